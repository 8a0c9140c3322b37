/*
 * Drives the Options dialog (settingsdialog) and the keyboard layout and keyboard mapping windows
 * against a real main form, then checks what reaches the form, its saved settings and the engine.
 * Controls are found by their field names through Priv, and handlers are called directly, so no
 * user input is needed. Modal dialogs run inside a Dialogs scope: its Shown list tells which
 * messages appeared, and its OnShow hook lets a test work a dialog before it closes. Key output is
 * checked through Recorded, which uses the engine's macro recorder as a log of what was sent.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace tn5250.Tests {
	public class OptionsTests {
		/// <summary>
		/// Shorthand for Priv.Get on a dialog's field, so the tests read as control lookups.
		/// </summary>
		static T Ctl<T>(object dlg, string name) {
			return Priv.Get<T>(dlg, name);
		}

		// records the key functions and data strings that reach xvt.ChangeKey, through the
		// engine's own macro recorder
		static string Recorded(Form1 form, Action act) {
			// A new temp file for each call means the recording holds only what act sent, and it
			// is deleted once read.
			string file = Path.GetTempFileName();
			form.xvt.macro_filename = file;
			form.xvt.macro_recording = true;
			act();
			form.xvt.macro_recording = false;
			string s = File.ReadAllText(file);
			File.Delete(file);
			return s;
		}

		[Fact]
		public void Options_show_the_current_values_and_apply_writes_them_back_and_saves() {
			Form1 form = Priv.NewForm();
			form.color_green = Color.Lime;
			form.param_bell = true;
			form.param_cursor_type = 0;
			form.param_typeahead = false;
			form.param_codepage = "273";
			// The values are set on the form before the dialog is built, so the asserts below show
			// that the dialog reads its starting state from the form.
			settingsdialog dlg = new settingsdialog(form);
			ListBox fonts = Ctl<ListBox>(dlg, "font_list_names");
			Assert.Equal(Color.Lime.ToArgb(), Ctl<FancyColorDialog.ColorButton>(dlg, "colorButton_green").ButtonColor.ToArgb());
			Assert.True(Ctl<CheckBox>(dlg, "checkBox_bell").Checked);
			Assert.True(Ctl<RadioButton>(dlg, "radioButton_full").Checked);
			Assert.Equal(2, Ctl<ListBox>(dlg, "listBox_language").SelectedIndex);		// 273

			// The name is taken before selecting, so the applied screen font can be compared with
			// it afterwards.
			string fname = (string) fonts.Items[fonts.Items.Count - 1];
			fonts.SelectedIndex = fonts.Items.Count - 1;
			Ctl<CheckBox>(dlg, "checkBox_bold").Checked = true;
			Ctl<FancyColorDialog.ColorButton>(dlg, "colorButton_green").ButtonColor = Color.Orange;
			Ctl<CheckBox>(dlg, "checkBox_default_encoding").Checked = false;
			// The encoding is found by its id in the dialog's encoding_id array rather than by a
			// fixed index, so the list's order does not matter; the default-encoding box is
			// cleared first and 1252 is expected to apply.
			Ctl<ListBox>(dlg, "listBox_encoding").SelectedIndex = Array.IndexOf(Priv.Get<int[]>(dlg, "encoding_id"), 1252);
			Ctl<CheckBox>(dlg, "checkBox_bell").Checked = false;
			Ctl<RadioButton>(dlg, "radioButton_line").Checked = true;
			Ctl<RadioButton>(dlg, "radio_blink_fast").Checked = true;
			Ctl<CheckBox>(dlg, "checkBox_typeahead").Checked = true;
			// Hotspots is flipped from whatever the form starts with, so the assert proves a
			// change whichever value is stored.
			Ctl<CheckBox>(dlg, "checkBox_hotspots").Checked = !form.param_hotspots;
			bool hotspots = !form.param_hotspots;
			using (Dialogs d = new Dialogs()) {
				// Onapply is called as its click handler would be, with a null sender; the Dialogs
				// scope shows that it raised no message.
				Priv.Call(dlg, "Onapply", null, EventArgs.Empty);
				Assert.Empty(d.Shown);
			}
			Assert.Equal(fname, form.font_screen.Name);
			Assert.True(form.font_screen.Bold);
			Assert.Equal(10f, form.font_screen.Size);			// stored at 10 px, the window sets the size
			Assert.Equal(Color.Orange.ToArgb(), form.color_green.ToArgb());
			Assert.Equal(1252, form.param_encoding);
			Assert.False(form.param_bell);
			Assert.Equal(2, form.param_cursor_type);
			// The line radio button maps to cursor type 2, and the fast-blink radio button sets
			// both blink flags.
			Assert.True(form.param_blink_cursor && form.param_blink_cursor_fast);
			Assert.True(form.param_typeahead);
			Assert.Equal(hotspots, form.param_hotspots);
			Assert.True(form.recalc_flag);						// the screen is laid out again with the new font

			// save_config copies the applied values into Properties.Settings.Default, which is
			// read here without a reload.
			Priv.Call(form, "save_config");
			Assert.Equal(fname, Properties.Settings.Default.font_screen.Name);
			Assert.Equal(Color.Orange.ToArgb(), Properties.Settings.Default.color_green.ToArgb());
			Assert.Equal(2, Properties.Settings.Default.param_cursor_type);
			dlg.Dispose();

			// no family selected keeps the stored one and applies the rest; under a comma-decimal
			// culture the comma key gives "1.5"
			Font print = form.font_print;
			// A second dialog starts from the values the first one applied, including the chosen
			// screen font.
			dlg = new settingsdialog(form);
			// -1 leaves both font lists with no family selected.
			Ctl<ListBox>(dlg, "font_list_names").SelectedIndex = -1;
			Ctl<ListBox>(dlg, "p_font_list_names").SelectedIndex = -1;
			Ctl<FancyColorDialog.ColorButton>(dlg, "colorButton_green").ButtonColor = Color.Red;
			Ctl<TextBox>(dlg, "p_top_margin").Text = "1.5";
			System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
			// de-DE uses a comma as its decimal separator, and the finally block restores the
			// culture so a failing apply cannot leak it into later tests.
			System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
			try {
				Priv.Call(dlg, "Onapply", null, EventArgs.Empty);
			} finally {
				System.Threading.Thread.CurrentThread.CurrentCulture = culture;
			}
			Assert.Equal(fname, form.font_screen.Name);
			Assert.Equal(print.Name, form.font_print.Name);
			Assert.Equal(Color.Red.ToArgb(), form.color_green.ToArgb());
			// Under de-DE a culture-bound parse would read "1.5" as 15, so this assert shows that
			// the margin is parsed independently of the thread culture.
			Assert.Equal(1.5f, form.p_top_margin);
			dlg.Dispose();
			form.Dispose();
		}

		[Fact]
		public void A_new_code_page_reloads_the_ebcdic_table() {
			Form1 form = Priv.NewForm();
			// 037 is loaded first and the same byte is read before and after the change, so the
			// asserts show a real switch of table.
			form.param_codepage = "037";
			form.load_ebcdic_file();
			Assert.Equal((byte) '@', form.xvt.to_ascii(0x7C));
			settingsdialog dlg = new settingsdialog(form);
			Ctl<ListBox>(dlg, "listBox_language").SelectedIndex = 2;
			using (Dialogs d = new Dialogs()) {
				Priv.Call(dlg, "Onapply", null, EventArgs.Empty);
				Assert.Empty(d.Shown);								// ebcdic.273 was found
			}
			Assert.Equal("273", form.param_codepage);
			Assert.Equal(0xA7, form.xvt.to_ascii(0x7C));			// the host's '@' is the German section sign
			Assert.Equal(0xDC, form.xvt.to_ascii(0x5A));			// and its '!' is 'Ü'
			// to_ebcdic is checked as well as to_ascii, so the new table is used in both
			// directions.
			Assert.Equal(0x7C, form.xvt.to_ebcdic(0xA7));			// typed text goes out in 273 too
			dlg.Dispose();
			form.Dispose();
		}

		[Fact]
		public void Font_lists_hold_fixed_pitch_fonts_only() {
			// The screen list must not be empty and must come up with a selection, DejaVu Sans
			// stands in as a proportional font that must be missing, and the printer list must
			// hold the same names in the same order.
			Form1 form = Priv.NewForm();
			settingsdialog dlg = new settingsdialog(form);
			ListBox fonts = Ctl<ListBox>(dlg, "font_list_names");
			Assert.NotEmpty(fonts.Items);
			Assert.NotEqual(-1, fonts.SelectedIndex);
			Assert.DoesNotContain("DejaVu Sans", fonts.Items.Cast<string>());
			Assert.Equal(fonts.Items.Cast<string>(), Ctl<ListBox>(dlg, "p_font_list_names").Items.Cast<string>());
			dlg.Dispose();
			form.Dispose();
		}

		[Fact]
		public void A_colour_button_takes_the_swatch_clicked_in_the_palette() {
			Form1 form = Priv.NewForm();
			settingsdialog dlg = new settingsdialog(form);
			FancyColorDialog.ColorButton cb = Ctl<FancyColorDialog.ColorButton>(dlg, "colorButton_red");
			using (Dialogs d = new Dialogs()) {
				// OnShow clicks at (5, 5) in the palette form, which lands on the first swatch,
				// and the assert checks the colour that click gives.
				d.OnShow = f => Priv.Call(f, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
				Priv.Call(dlg, "colorButton_Click", cb, EventArgs.Empty);
			}
			Assert.Equal(Color.FromArgb(0, 0, 0).ToArgb(), cb.ButtonColor.ToArgb());	// the first swatch
			using (new Dialogs(DialogResult.Cancel)) {							// Esc: no change
				Priv.Call(dlg, "colorButton_Click", cb, EventArgs.Empty);
			}
			Assert.Equal(Color.FromArgb(0, 0, 0).ToArgb(), cb.ButtonColor.ToArgb());
			cb.ButtonColor = Color.White;				// the designer writes white out
			// ShouldSerializeValue is true when a value differs from the property's default, so
			// white must not count as the default.
			Assert.True(System.ComponentModel.TypeDescriptor.GetProperties(cb)["ButtonColor"].ShouldSerializeValue(cb));
			dlg.Dispose();
			form.Dispose();
		}

		// Tools > Keyboard layout: pick a PC key, type its function, OK
		static void Layout(Form1 form, int key, string function) {
			// Any other dialog gets the Cancel result the scope was built with; only the
			// KeyboardLayoutForm is worked, by selecting row key in listView_keys, typing the
			// function and clicking OK.
			Dialogs d = new Dialogs(DialogResult.Cancel);
			d.OnShow = f => {
				if (f is KeyboardLayoutForm) {
					ListView lv = Priv.Get<ListView>(f, "listView_keys");
					lv.Items[key].Selected = true;
					Priv.Get<ComboBox>(f, "comboBox_function").Text = function;
					Priv.Get<Button>(f, "button_OK").PerformClick();
				}
			};
			Priv.Call(form, "keyboardLayoutToolStripMenuItem_Click", null, EventArgs.Empty);
			d.Dispose();
		}

		[Fact]
		public void A_remapped_key_sends_its_new_function_through_ChangeKey() {
			Form1 form = Priv.NewForm();
			// Index 8 holds f5, and the test uses index 9 for F6.
			Assert.Equal("f5", form.key_names[8]);
			Layout(form, 8, "ENTER");
			Assert.Equal("ENTER", form.key_array[8]);
			// A leading '#' marks a text string: the recorder logs it as #TEXT without the '#',
			// while a function name such as ENTER is logged as #KEY.
			Layout(form, 9, "#hello");
			Assert.Equal("#hello", form.key_array[9]);
			string s = Recorded(form, () => {
				Priv.Call(form, "OnKeyDown2", Keys.F5, false, false);
				Priv.Call(form, "OnKeyDown2", Keys.F6, false, false);
			});
			Assert.Equal("#KEY:ENTER" + Environment.NewLine + "#TEXT:hello" + Environment.NewLine, s);
			Priv.Call(form, "save_config");
			Assert.Equal("ENTER", Properties.Settings.Default.key_f5);
			form.Dispose();
		}

		[Fact]
		public void Keyboard_layout_refuses_a_name_that_is_no_5250_function() {
			Form1 form = Priv.NewForm();
			string before = form.key_array[8];
			KeyboardLayoutForm klf = new KeyboardLayoutForm(form);
			// Show opens the form without blocking, so the test can click OK itself instead of
			// working it from an OnShow hook.
			klf.Show();
			Priv.Get<ListView>(klf, "listView_keys").Items[8].Selected = true;
			Priv.Get<ComboBox>(klf, "comboBox_function").Text = "ENTR";
			using (Dialogs d = new Dialogs()) {
				Priv.Get<Button>(klf, "button_OK").PerformClick();
				Assert.Contains(d.Shown, s => s.Contains("is no 5250 function"));
			}
			Assert.Equal(before, form.key_array[8]);
			Assert.Equal(DialogResult.None, klf.DialogResult);		// the layout stays open
			klf.Close();
			form.Dispose();
		}

		[Fact]
		public void Keyboard_mapping_shows_the_shift_map_and_a_click_sends_the_key() {
			Form1 form = Priv.NewForm();
			// The button shows the string without its leading '#'.
			form.key_array[9] = "#hello";
			Priv.Call(form, "showKeyboardMappingToolStripMenuItem_Click", null, EventArgs.Empty);
			// The menu handler opens keymap without blocking, so it is found among
			// Application.OpenForms, and Single also shows that only one copy was opened.
			keymap km = Application.OpenForms.OfType<keymap>().Single();
			Assert.Equal("hello", Priv.Get<Button>(km, "button_f6").Text);
			Assert.Equal(form.key_array[4], Priv.Get<Button>(km, "button_f1").Text);
			// Holding Shift switches the buttons to the shift map: f1 shows key_array[4] and shift
			// f1 shows key_array[24], 20 entries on.
			Priv.Call(km, "OnKeyDown", new KeyEventArgs(Keys.ShiftKey | Keys.Shift));
			Assert.Equal(form.key_array[24], Priv.Get<Button>(km, "button_f1").Text);	// shift f1
			Priv.Call(km, "OnKeyUp", new KeyEventArgs(Keys.None));
			// With param_use_c_and_v off, pressing Ctrl on the map must raise exactly one message,
			// while Shift alone raises none.
			form.param_use_c_and_v = false;					// Ctrl is a key of its own
			using (Dialogs d = new Dialogs()) {
				Priv.Call(km, "OnKeyDown", new KeyEventArgs(Keys.ShiftKey | Keys.Shift));
				Assert.Empty(d.Shown);								// Shift alone says nothing of Ctrl
				Priv.Call(km, "OnKeyUp", new KeyEventArgs(Keys.None));
				Priv.Call(km, "OnKeyDown", new KeyEventArgs(Keys.ControlKey | Keys.Control));
				Assert.Single(d.Shown);
			}
			Priv.Call(km, "OnKeyUp", new KeyEventArgs(Keys.None));
			form.param_use_c_and_v = true;

			CheckBox virt = Priv.Get<CheckBox>(km, "checkBox_virtual");
			virt.Checked = true;
			// Setting Checked in code does not raise Click, so the click handler is called
			// directly to switch the map into sending keys.
			Priv.Call(km, "checkBox_virtual_Click", virt, EventArgs.Empty);
			// With the virtual box on, a button click sends its key's string, here the text hello,
			// through the same path a key press takes.
			string s = Recorded(form, () => Priv.Get<Button>(km, "button_f6").PerformClick());
			Assert.Equal("#TEXT:hello" + Environment.NewLine, s);
			km.Close();
			form.Dispose();
		}
	}
}
