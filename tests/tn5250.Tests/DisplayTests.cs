using System.Linq;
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
		// the pixels of an area that hold ink brighter than the background, row by row
		static string Ink(Bitmap bmp, Rectangle area) {
			string s = "";
			for (int y = area.Top; y < area.Bottom; y++) {
				for (int x = area.Left; x < area.Right; x++) {
					s += bmp.GetPixel(x, y).G > 10 ? '#' : '.';
				}
				s += "\n";
			}
			return s;
		}

		[Fact]
		public void Wide_screen_cell_shows_the_whole_character_of_the_font_chosen() {
			Form1 form = Priv.NewForm();
			form.setheight(27, 132);
			form.SetCell((ulong) 'O', 2, 3);
			using (Bitmap bmp = new Bitmap(form.ClientSize.Width, form.ClientSize.Height))
			using (Bitmap alone = new Bitmap(100, 100))
			using (Graphics g = Graphics.FromImage(bmp))
			using (Graphics ga = Graphics.FromImage(alone)) {
				Priv.Call(form, "OnPaint", new PaintEventArgs(g, new Rectangle(Point.Empty, bmp.Size)));
				int cw = Priv.Get<int>(form, "charwidth"), ch = Priv.Get<int>(form, "charheight");
				int top = (int) Priv.Call(form, "screen_top");
				// what the chosen font draws for the character with room around it, from a cell's
				// corner at (cw, 0)
				ga.Clear(Color.Black);
				TextRenderer.DrawText(ga, "O", Priv.Get<Font>(form, "font_display"), new Rectangle(cw, 0, 100, 100), Color.Lime, TextFormatFlags.NoPrefix | TextFormatFlags.NoPadding);
				string drawn = Ink(alone, new Rectangle(0, 0, 2 * cw, ch));
				string[] rows = drawn.Split('\n');
				int left = rows.Min(r => r.Contains('#') ? r.IndexOf('#') : 99), right = rows.Max(r => r.LastIndexOf('#'));
				Assert.True(right - left < cw, "the font draws wider than its cell:\n" + drawn);
				// the cell and the one before it (a glyph may start a pixel early) show all of it
				Assert.Equal(drawn, Ink(bmp, new Rectangle(cw, top + ch, 2 * cw, ch)));
			}
			form.Dispose();
		}

		// CURSOR (Pause in the default layout) switches the crosshair as the options do
		[Fact]
		public void Pause_switches_between_the_normal_and_the_crosshair_cursor() {
			Form1 form = Priv.NewForm();
			Priv.Call(form, "OnKeyDown", new KeyEventArgs(Keys.Pause));
			Assert.True(form.crosshair);
			Priv.Call(form, "save_config");
			Assert.True(Properties.Settings.Default.crosshair);
			Priv.Call(form, "OnKeyDown", new KeyEventArgs(Keys.Pause));
			Assert.False(form.crosshair);
			form.Dispose();
		}
	}
}
