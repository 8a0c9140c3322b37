using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace tn5250.Tests {
	public class DisplayTests {
		// paints one cell through Form1's own OnPaint into a bitmap and tells which of the given
		// colours show inside the cell (text is drawn smoothed, so a pixel near a colour counts)
		static bool[] Paint(ulong cell, params Color[] look) {
			Form1 form = Priv.NewForm();
			form.param_blink_cursor = false;
			form.SetCell(cell, 2, 3);
			using (Bitmap bmp = new Bitmap(form.ClientSize.Width, form.ClientSize.Height))
			using (Graphics g = Graphics.FromImage(bmp)) {
				Priv.Call(form, "OnPaint", new PaintEventArgs(g, new Rectangle(Point.Empty, bmp.Size)));
				int cw = Priv.Get<int>(form, "charwidth"), ch = Priv.Get<int>(form, "charheight");
				int top = (int) Priv.Call(form, "screen_top");
				bool[] found = new bool[look.Length];
				for (int y = top + ch; y < top + 2 * ch; y++) {
					for (int x = 2 * cw; x < 3 * cw; x++) {
						for (int i = 0; i < look.Length; i++) {
							Color p = bmp.GetPixel(x, y);
							found[i] |= System.Math.Abs(p.R - look[i].R) < 100 && System.Math.Abs(p.G - look[i].G) < 100 && System.Math.Abs(p.B - look[i].B) < 100;
						}
					}
				}
				form.Dispose();
				return found;
			}
		}

		[Fact]
		public void Cell_bits_choose_colour_reverse_hiding_and_cursor() {
			Color green = Color.Lime, red = Color.Red, bg = Color.Black, cursor = Color.LightGray;
			Assert.Equal(new[] { true, true, false }, Paint(0x41, green, bg, red));			// green text on the background
			Assert.Equal(new[] { true, false }, Paint(0x41 | 0x200, red, green));				// colour index 2: red
			Assert.Equal(new[] { true, false }, Paint(0x20 | 0x100000, green, bg));			// reverse image: green behind
			Assert.Equal(new[] { false, true }, Paint(0x41 | 0x1000000, green, bg));			// non display: nothing drawn
			Assert.Equal(new[] { true }, Paint(0x20 | 0x200000, green));						// underline of a blank field
			Assert.Equal(new[] { true, false }, Paint(0x20 | 0x2000000, cursor, bg));			// full block cursor
		}
	}
}
