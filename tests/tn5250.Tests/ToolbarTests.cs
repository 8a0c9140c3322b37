/*
 * Exercises the toolbar: which buttons do_toolbar builds from the names in toolbar_ary, how the
 * Customize dialog edits the bar, and how do_save_toolbar writes it to the numbered toolstrip
 * settings that load_configuration brings back. Layout fills toolbar_ary and rebuilds the bar, and
 * Names reads it back with every separator shown as "-", so tests compare plain string arrays. A
 * restart is simulated by save_config, disposal, Settings.Reload and a new form.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace tn5250.Tests {
	public class ToolbarTests {
		static ToolStrip Bar(Form1 form) {
			return Priv.Get<ToolStrip>(form, "toolStrip1");
		}
		// the names on the bar, separators as "-"
		static string[] Names(Form1 form) {
			// Separators have their own names, and those are mapped to "-" so that only their
			// positions are compared.
			return Bar(form).Items.Cast<ToolStripItem>().Select(i => i is ToolStripSeparator ? "-" : i.Name).ToArray();
		}
		// the bar built by do_toolbar from these names
		static void Layout(Form1 form, params string[] names) {
			string[] ary = Priv.Get<string[]>(form, "toolbar_ary");
			for (int i = 0; i < ary.Length; i++) {
				// Entries past the given names are blanked, so nothing from the stored layout
				// remains on the bar.
				ary[i] = i < names.Length ? names[i] : "";
			}
			Priv.Call(form, "do_toolbar");
		}

		[Fact]
		public void Customize_removes_adds_and_moves_buttons_and_the_bar_is_as_left_after_a_restart() {
			Form1 form = Priv.NewForm();
			// "ToolStripSeparator" is the name do_toolbar reads as a separator.
			Layout(form, "connectToolStripButton", "disconnectToolStripButton", "ToolStripSeparator", "copyToolStripButton", "pasteToolStripButton");
			using (Dialogs d = new Dialogs()) {
				d.OnShow = f => {
					ListBox current = Priv.Get<ListBox>(f, "listBox_current");
					ListBox available = Priv.Get<ListBox>(f, "listBox_available");
					// Trace of the edits: [Connect, Disconnect, sep, Copy, Paste], then removing
					// index 1 gives [Connect, sep, Copy, Paste], adding F3 at the end gives
					// [Connect, sep, Copy, Paste, F3], and moving index 2 up gives [Connect, Copy,
					// sep, Paste, F3], which is the list checked in left.
					current.SelectedIndex = 1;								// Disconnect off the bar
					Priv.Call(f, "button_remove_Click", null, EventArgs.Empty);
					current.SelectedIndex = current.Items.Count - 1;		// F3 on, at the end
					available.SelectedItem = available.Items.Cast<ToolStripItem>().First(i => i.Name == "f3ToolStripButton");
					Priv.Call(f, "button_add_Click", null, EventArgs.Empty);
					current.SelectedIndex = 2;								// Copy one up
					Priv.Call(f, "button_up_Click", null, EventArgs.Empty);
					Priv.Call(f, "button_OK_Click", null, EventArgs.Empty);
				};
				Priv.Call(form, "OncustomizeToolStripMenuItem_Click", null, EventArgs.Empty);
				Assert.Single(d.Shown);
			}
			string[] left = { "connectToolStripButton", "copyToolStripButton", "-", "pasteToolStripButton", "f3ToolStripButton" };
			Assert.Equal(left, Names(form));

			// The bar is stored, then the form is disposed and the settings reloaded, so the new
			// form can only rebuild the bar from what was saved.
			Priv.Call(form, "save_config");				// as at close
			form.Dispose();
			Properties.Settings.Default.Reload();
			Form1 again = Priv.NewForm();
			Assert.Equal(left, Names(again));
			again.Dispose();
		}

		[Fact]
		public void The_dialog_offers_every_item_tool_element_names_and_cancel_leaves_the_bar() {
			Form1 form = Priv.NewForm();
			Layout(form, "connectToolStripButton");
			ToolStripItem[] offered = null;
			using (Dialogs d = new Dialogs(DialogResult.Cancel)) {
				d.OnShow = f => {
					offered = Priv.Get<ListBox>(f, "listBox_available").Items.Cast<ToolStripItem>().ToArray();
					Priv.Get<ListBox>(f, "listBox_current").SelectedIndex = 0;
					Priv.Call(f, "button_remove_Click", null, EventArgs.Empty);
				};
				Priv.Call(form, "OncustomizeToolStripMenuItem_Click", null, EventArgs.Empty);
			}
			// The list is captured before Connect is removed, so it holds every button but the one
			// on the bar.
			Assert.Equal(38, offered.Count(i => i is ToolStripButton));		// all 39 but Connect
			Assert.Equal(7, offered.Count(i => i is ToolStripSeparator));
			foreach (ToolStripItem i in offered.Where(i => i is ToolStripButton)) {
				// tool_element looks an item up by name, and its first result must be the very
				// instance offered, not a copy.
				Assert.Same(i, ((ToolStripItem[]) Priv.Call(form, "tool_element", i.Name))[0]);
			}
			// Cancel discards the removal made in the dialog.
			Assert.Equal(new[] { "connectToolStripButton" }, Names(form));
			form.Dispose();
		}

		[Fact]
		public void Separators_are_saved_by_count_without_4_come_back_and_stay_in_the_menus_too() {
			Form1 form = Priv.NewForm();
			Properties.Settings p = Properties.Settings.Default;
			ToolStrip bar = Bar(form);
			bar.Items.Clear();
			bar.Items.Add(Priv.Get<ToolStripButton>(form, "connectToolStripButton"));
			// The seven separators are added in scrambled order, and each one is saved by its
			// position rather than by its own name.
			foreach (string s in new[] { "toolStripSeparator7", "toolStripSeparator", "toolStripSeparator1", "toolStripSeparator2", "toolStripSeparator3", "toolStripSeparator5", "toolStripSeparator6" }) {
				bar.Items.Add(Priv.Get<ToolStripSeparator>(form, s));
			}
			p.toolstrip30 = "f1ToolStripButton";		// left from a longer bar
			Priv.Call(form, "do_save_toolbar");
			// Trace: the first separator becomes "ToolStripSeparator" and the next ones 1, 2, 3,
			// then 5, 6, 7, with 4 skipped; the slot after the last item is blank.
			Assert.Equal(new[] { "connectToolStripButton", "ToolStripSeparator", "ToolStripSeparator1", "ToolStripSeparator2", "ToolStripSeparator3", "ToolStripSeparator5", "ToolStripSeparator6", "ToolStripSeparator7", "" },
				new[] { p.toolstrip0, p.toolstrip1, p.toolstrip2, p.toolstrip3, p.toolstrip4, p.toolstrip5, p.toolstrip6, p.toolstrip7, p.toolstrip8 });
			// A slot left over from a longer bar is cleared, so it cannot add a button on the next
			// load.
			Assert.Equal("", p.toolstrip30);

			// all seven come back, and the menus keep separators of their own
			Priv.Call(form, "load_configuration");
			Priv.Call(form, "do_toolbar");
			// One button and seven separators, with Distinct showing that no separator instance is
			// used twice.
			Assert.Equal(8, bar.Items.Count);
			Assert.Equal(7, bar.Items.OfType<ToolStripSeparator>().Distinct().Count());
			// The menus still hold their own separators, so loading the bar did not take them out
			// of the menus.
			Assert.Equal(3, Priv.Get<ToolStripMenuItem>(form, "fileToolStripMenuItem1").DropDownItems.OfType<ToolStripSeparator>().Count());
			Assert.Single(Priv.Get<ToolStripMenuItem>(form, "editToolStripMenuItem").DropDownItems.OfType<ToolStripSeparator>());
			Assert.Single(Priv.Get<ToolStripMenuItem>(form, "helpToolStripMenuItem").DropDownItems.OfType<ToolStripSeparator>());

			// an item without a name is saved as a separator
			bar.Items.Clear();
			bar.Items.Add(new ToolStripButton("x"));
			Priv.Call(form, "do_save_toolbar");
			Assert.Equal("ToolStripSeparator", p.toolstrip0);
			form.Dispose();
		}

		[Fact]
		public void View_toggles_hide_and_show_the_bars_and_save_config_keeps_what_they_leave() {
			Form1 form = Priv.NewForm();
			// Show brings up a licence notice, which is answered with Cancel; Priv.Until waits for
			// it to appear before the scope ends.
			using (Dialogs d = new Dialogs(DialogResult.Cancel)) {		// the licence notice at start
				form.Show();
				Priv.Until(() => d.Shown.Count > 0);
			}
			// Each toggle flips its bar, and save_config stores the current visibility in
			// param_toolStrip1 and param_statusStrip1.
			Priv.Call(form, "Ontoolbartoggle", null, EventArgs.Empty);
			Priv.Call(form, "Onstatusbartoggle", null, EventArgs.Empty);
			Assert.False(Bar(form).Visible);
			Assert.False(Priv.Get<StatusStrip>(form, "statusStrip1").Visible);
			Priv.Call(form, "save_config");
			Assert.False(Properties.Settings.Default.param_toolStrip1);
			Assert.False(Properties.Settings.Default.param_statusStrip1);

			Priv.Call(form, "Ontoolbartoggle", null, EventArgs.Empty);
			Priv.Call(form, "Onstatusbartoggle", null, EventArgs.Empty);
			Assert.True(Bar(form).Visible);
			Priv.Call(form, "save_config");
			Assert.True(Properties.Settings.Default.param_toolStrip1);
			Assert.True(Properties.Settings.Default.param_statusStrip1);
			form.Dispose();
		}
	}
}
