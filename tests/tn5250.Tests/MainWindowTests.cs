/*
 * Checks that a newly built main form is complete and that its settings survive a save and a load.
 * Each test makes its own form with Priv.NewForm, reaches private controls and methods by name
 * through Priv, and disposes the form at the end. The settings test stores values with
 * save_config, overwrites the live ones, reloads the stored settings and reads them back through
 * load_configuration.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace tn5250.Tests {
	public class MainWindowTests {
		[Fact]
		public void Constructor_builds_menus_tool_bar_status_bar_and_engine() {
			Form1 form = Priv.NewForm();
			MenuStrip menu = Priv.Get<MenuStrip>(form, "menuStrip1");
			Assert.Equal(new[] { "&File", "&Edit", "&View", "&Connection", "&Tools", "&Help" }, menu.Items.Cast<ToolStripItem>().Select(i => i.Text));
			ToolStrip bar = Priv.Get<ToolStrip>(form, "toolStrip1");
			Assert.Equal("connectToolStripButton", bar.Items[0].Name);
			// More than ten items shows that the default bar was filled, not just its first
			// button.
			Assert.True(bar.Items.Count > 10);
			Assert.NotNull(Priv.Get<StatusStrip>(form, "statusStrip1"));
			Assert.Equal((byte) 'A', form.xvt.to_ascii(0xC1));		// ebcdic.037 was loaded
			form.Dispose();
		}

		[Fact]
		public void Help_file_that_the_form_names_is_built_with_the_topics_page() {
			Form1 form = Priv.NewForm();
			string chm = Encoding.ASCII.GetString(File.ReadAllBytes(form.helpProvider1.HelpNamespace));
			Assert.StartsWith("ITSF", chm);		// a compiled HTML Help file
			Assert.Contains("/menus.htm", chm);	// the page that every Help button opens
			form.Dispose();
		}

		[Fact]
		public void Settings_survive_save_config_then_load_configuration() {
			Form1 form = Priv.NewForm();
			form.Size = new Size(700, 500);
			form.color_red = Color.Orange;
			form.connect_ary[3].inuse = true;
			form.connect_ary[3].name = "test";
			form.connect_ary[3].ip = "127.0.0.1";
			form.param_codepage = "273";
			Priv.Call(form, "save_config");
			// Every value is changed before loading, so the asserts below can only pass if
			// load_configuration restores what was saved.
			form.Size = new Size(300, 200);
			form.color_red = Color.Red;
			form.connect_ary[3].ip = "";
			form.param_codepage = "037";
			// Reload throws away the in-memory settings values and rereads the stored ones, so
			// load_configuration sees only what save_config wrote.
			Properties.Settings.Default.Reload();
			Priv.Call(form, "load_configuration");
			Assert.Equal(new Size(700, 500), form.Size);
			Assert.Equal(Color.Orange.ToArgb(), form.color_red.ToArgb());
			Assert.Equal("127.0.0.1", form.connect_ary[3].ip);
			Assert.Equal("273", form.param_codepage);
			form.Dispose();
		}
	}
}
