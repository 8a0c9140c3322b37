using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using Xunit;
using RegistryKeys = Localization.RegistryKeys;

namespace tn5250.Tests {
	// Printing needs a printer (CUPS with the cups-pdf queue, see README) and ghostscript to
	// read the page back; mail needs the stand-in libmapi32.so beside tn5250.exe.
	public class PrintTests {
		// a screen with "X" at row 1, a non-display "HIDE" at row 3 and an underlined empty
		// field at row 5
		static Form1 ScreenForm() {
			Form1 form = Priv.NewForm();
			form.init_vram();
			form.SetCell('X', 1, 1);
			for (int x = 1; x <= 4; x++) {
				form.SetCell((ulong) "HIDE"[x - 1] | 0x1000000UL, 3, x);
				form.SetCell(' ' | 0x200000UL, 5, x);
			}
			form.font_print = new Font("Courier New", 12f, FontStyle.Regular, GraphicsUnit.Point);
			form.p_left_margin = 1.0f;
			form.p_top_margin = 0.5f;
			return form;
		}

		// is any pixel in the rectangle darker than mid grey
		static bool Ink(Bitmap b, int x1, int y1, int x2, int y2) {
			for (int y = y1; y < y2; y++) {
				for (int x = x1; x < x2; x++) {
					Color c = b.GetPixel(x, y);
					if ((c.A > 127) && (c.GetBrightness() < 0.5f)) {
						return true;
					}
				}
			}
			return false;
		}

		// the landscape page of a print through the print button, with the print dialog (answered
		// OK) and without it, read back at 72 dpi (one pixel a point)
		[Theory]
		[InlineData(true)]
		[InlineData(false)]
		public void Print_puts_the_screen_at_the_margins_in_font_print(bool dialog) {
			Form1 form = ScreenForm();
			form.p_showprintdialog = dialog;
			form.p_landscape = true;
			string ps = Path.GetTempFileName();
			PrintDocument doc = Priv.Get<PrintDocument>(form, "printDocument");
			doc.PrinterSettings.PrintToFile = true;
			doc.PrinterSettings.PrintFileName = ps;
			using (Dialogs d = new Dialogs()) {
				form.printButton_Click(null, EventArgs.Empty);
				Assert.Equal(dialog ? 1 : 0, d.Shown.Count);
			}
			Assert.True(form.p_landscape);									// the dialog keeps it
			string png = ps + ".png";
			Process gs = Process.Start(new ProcessStartInfo("gs", "-q -dNOPAUSE -dBATCH -sDEVICE=png16m -r72 -sOutputFile=" + png + " " + ps) { UseShellExecute = false });
			gs.WaitForExit();
			using (Bitmap page = new Bitmap(png)) {
				Assert.True(page.Width > page.Height);						// landscape
				Assert.False(Ink(page, 0, 0, page.Width, 36));				// top margin 0.5 inch
				Assert.False(Ink(page, 0, 0, 70, page.Height));				// left margin 1 inch (glyphs may start a point early)
				Assert.True(Ink(page, 70, 36, 80, 50));						// "X", 12 points: 7.2 a column
				Assert.False(Ink(page, 80, 36, 300, 60));					// nothing else on row 1
				Assert.False(Ink(page, 72, 58, 110, 72));					// row 3 is not displayed
				Assert.True(Ink(page, 72, 84, 100, 100));					// row 5: the field's underline
			}
			File.Delete(ps);
			File.Delete(png);
			form.Dispose();
		}

		// the preview page is a bitmap drawn in its own pixels
		[Fact]
		public void Preview_draws_the_screen_at_the_margins() {
			Form1 form = ScreenForm();
			PrintDocument doc = Priv.Get<PrintDocument>(form, "printDocument");
			PreviewPrintController preview = new PreviewPrintController();
			doc.PrintController = preview;
			doc.Print();
			using (Image image = preview.GetPreviewPageInfo()[0].Image) {
				Bitmap page = (Bitmap) image;
				float dpi;
				using (Graphics g = Graphics.FromImage(page)) {
					dpi = g.DpiX;
				}
				int x = (int) dpi, y = (int) (dpi / 2);
				Assert.False(Ink(page, 0, 0, x - 2, page.Height));
				Assert.False(Ink(page, 0, 0, page.Width, y));
				Assert.True(Ink(page, x - 2, y, x + (int) (dpi / 10), y + (int) (dpi / 5)));
			}
			form.Dispose();
		}

		// with param_mapi_mail the screen's lines go to MAPISendMail (the stand-in writes them
		// into TN5250_MAIL_DIR); without it the mail program is started from a hidden text
		[Fact]
		public void Mail_hands_the_screen_text_to_mapi_or_starts_the_mail_program() {
			Form1 form = ScreenForm();
			form.SetCell('Y', 24, 80);
			string dir = Path.Combine(Path.GetTempPath(), "tn5250-mail-" + Guid.NewGuid());
			Directory.CreateDirectory(dir);
			Environment.SetEnvironmentVariable("TN5250_MAIL_DIR", dir);
			form.param_mapi_mail = true;
			using (Dialogs d = new Dialogs()) {
				Priv.Call(form, "menuMail_Click", null, EventArgs.Empty);
				Assert.Empty(d.Shown);
			}
			string[] mail = Directory.GetFiles(dir);
			Assert.Single(mail);
			string blank = new string(' ', 79);
			Assert.Equal("Subject: " + RegistryKeys.W() + "\nFlags: 0x9\nRecipients: 0\n\n" + RegistryKeys.W()
				+ "X" + blank + RegistryKeys.fC() + blank + "Y" + RegistryKeys.fC(), File.ReadAllText(mail[0]));
			Directory.Delete(dir, true);

			form.param_mapi_mail = false;
			using (Dialogs d = new Dialogs()) {
				Priv.Call(form, "menuMail_Click", null, EventArgs.Empty);
				Assert.Equal(new[] { ": " + RegistryKeys.fc() }, d.Shown);
			}
			form.Dispose();
		}

		// HARDCOPY (Ctrl+P in the default layout) prints as the print button does
		[Fact]
		public void Ctrl_P_prints_the_screen() {
			Form1 form = ScreenForm();
			form.p_showprintdialog = false;
			string ps = Path.GetTempFileName();
			PrintDocument doc = Priv.Get<PrintDocument>(form, "printDocument");
			doc.PrinterSettings.PrintToFile = true;
			doc.PrinterSettings.PrintFileName = ps;
			Priv.Call(form, "OnKeyDown", new KeyEventArgs(Keys.P | Keys.Control));
			Assert.Contains("%!PS", File.ReadAllText(ps));
			File.Delete(ps);
			form.Dispose();
		}
	}
}
