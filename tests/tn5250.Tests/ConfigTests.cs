using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace tn5250.Tests {
	public class ConfigTests {
		// a settings file holding only the background colour
		const string NAVY = "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<configuration>\n<configSections>\n" +
			"<sectionGroup name=\"userSettings\" type=\"System.Configuration.UserSettingsGroup, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089\">\n" +
			"<section name=\"tn5250.Properties.Settings\" type=\"System.Configuration.ClientSettingsSection, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089\" requirePermission=\"false\" />\n" +
			"</sectionGroup>\n</configSections>\n<userSettings><tn5250.Properties.Settings>\n" +
			"<setting name=\"color_bg\" serializeAs=\"String\"><value>Navy</value></setting>\n" +
			"</tn5250.Properties.Settings></userSettings>\n</configuration>\n";

		static string TempDir() {
			string dir = Path.Combine(Path.GetTempPath(), "tn5250-config-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			return dir;
		}

		// types the path into Mono's file dialog and presses its Save/Open button
		static void Answer(Form f, string path) {
			Control[] all = All(f).ToArray();
			ComboBox name = all.OfType<ComboBox>().FirstOrDefault(c => c.Text == "user.config");
			if (name == null) {
				return;
			}
			name.Text = path;
			all.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
		}
		static System.Collections.Generic.IEnumerable<Control> All(Control c) {
			foreach (Control x in c.Controls) {
				yield return x;
				foreach (Control y in All(x)) {
					yield return y;
				}
			}
		}

		// a setting as the file holds it
		static string Value(string file, string setting) {
			return XDocument.Load(file).Descendants("setting").Where(s => (string) s.Attribute("name") == setting).Select(s => s.Element("value").Value).Single();
		}

		[Fact]
		public void Export_a_colour_change_it_import_and_the_old_colour_is_back() {
			string dir = TempDir();
			string file = Path.Combine(dir, "exported.config");
			Form1 form = Priv.NewForm();
			form.color_bg = Color.Navy;
			// Mono's file dialog opens in the folder of its last use, kept in this file; once that
			// folder is gone it turns to a missing ~/Desktop and stops on an error box
			File.Delete(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), ".mono", "mwf_config"));
			using (Dialogs d = new Dialogs()) {
				d.OnShow = f => Answer(f, file);
				Priv.Call(form, "exportToolStripMenuItem_Click", null, EventArgs.Empty);
				Assert.Equal("Navy", Value(file, "color_bg"));

				form.color_bg = Color.Olive;
				Priv.Call(form, "save_config");
				Priv.Call(form, "importToolStripMenuItem_Click", null, EventArgs.Empty);
				Assert.Equal(Color.Navy.ToArgb(), form.color_bg.ToArgb());
				Assert.Equal(Color.Navy.ToArgb(), Properties.Settings.Default.color_bg.ToArgb());
				Assert.Equal(2, d.Shown.Count(s => s == "Information: File copy completed"));
				Assert.DoesNotContain(d.Shown, s => s.Contains("failed"));
			}
			form.Dispose();
			Directory.Delete(dir, true);
		}

		[Fact]
		public void Details_shows_the_file_the_settings_are_saved_to() {
			Form1 form = Priv.NewForm();
			string conf = null, app = null;
			using (Dialogs d = new Dialogs()) {
				d.OnShow = f => {
					conf = ((ConnectionPropertiesForm) f).conf_file_path.Text;
					app = ((ConnectionPropertiesForm) f).app_file_path.Text;
				};
				Priv.Call(form, "detailsToolStripMenuItem_Click", null, EventArgs.Empty);
			}
			string mark = Guid.NewGuid().ToString();
			Properties.Settings.Default.printheader = mark;
			Properties.Settings.Default.Save();
			Assert.Equal(mark, Value(conf, "printheader"));
			Assert.Equal(typeof(Form1).Assembly.Location, app);
			form.Dispose();
		}

		[Fact]
		public void Reset_brings_the_defaults_back_keeps_the_key_and_is_refused_in_secure_mode_and_while_connected() {
			Form1 form = Priv.NewForm();
			IntPtr handle = form.Handle;			// the link calls back through Invoke
			form.color_bg = Color.Olive;
			form.param_unregister = "F12";
			Priv.Call(form, "save_config");

			Priv.Set(form, "command_flag_S", true);
			using (Dialogs d = new Dialogs(DialogResult.Yes)) {
				Priv.Call(form, "resetToolStripMenuItem_Click", null, EventArgs.Empty);
				Assert.Equal(new[] { "Warning: Program is started in secure mode. It is not possible to change the configuration" }, d.Shown);
			}
			Priv.Set(form, "command_flag_S", false);

			TcpListener host = new TcpListener(IPAddress.Loopback, 0);
			host.Start();
			form.mytcp.connect("127.0.0.1", ((IPEndPoint) host.LocalEndpoint).Port);
			TcpClient server = host.AcceptTcpClient();
			Priv.Until(() => form.mytcp.has_connection());
			using (Dialogs d = new Dialogs(DialogResult.Yes)) {
				Priv.Call(form, "resetToolStripMenuItem_Click", null, EventArgs.Empty);
				Assert.Single(d.Shown);
				Assert.StartsWith("Warning: A session with the AS/400 exist", d.Shown[0]);
			}
			Assert.Equal(Color.Olive.ToArgb(), form.color_bg.ToArgb());
			Priv.Call(form, "menuDisconnect_Click", null, EventArgs.Empty);
			server.Close();
			host.Stop();

			form.recalc_flag = false;
			using (Dialogs d = new Dialogs(DialogResult.Yes)) {
				Priv.Call(form, "resetToolStripMenuItem_Click", null, EventArgs.Empty);
				Assert.Equal(new[] { "Warning: Do you really want to restore factory settings for program tn5250" }, d.Shown);
			}
			Assert.Equal(Color.Black.ToArgb(), form.color_bg.ToArgb());
			Assert.Equal(Color.Black.ToArgb(), Properties.Settings.Default.color_bg.ToArgb());
			Assert.Equal("connectToolStripButton", Priv.Get<ToolStrip>(form, "toolStrip1").Items[0].Name);
			Assert.Equal("F12", form.param_unregister);
			Assert.Equal("F12", Properties.Settings.Default.keyevent);
			Assert.True(form.recalc_flag);			// the screen is drawn again in the factory font and colours
			form.Dispose();
		}

		// the program started with these switches and its own settings folder; it must end by itself
		static void Start(string data, params string[] args) {
			string exe = new Uri(typeof(Form1).Assembly.CodeBase).LocalPath;		// not the shadow copy: the ebcdic files are beside it
			ProcessStartInfo psi = new ProcessStartInfo("mono", "\"" + exe + "\" " + string.Join(" ", args.Select(a => "\"" + a + "\"")));
			psi.UseShellExecute = false;
			psi.EnvironmentVariables["XDG_DATA_HOME"] = data;
			psi.EnvironmentVariables["XDG_CONFIG_HOME"] = Path.Combine(data, "config");
			using (Process p = Process.Start(psi)) {
				if (!p.WaitForExit(60000)) {
					p.Kill();
					Assert.Fail("tn5250 " + string.Join(" ", args) + " did not end");
				}
			}
		}
		static string UserConfig(string data) {
			return Directory.GetFiles(data, "user.config", SearchOption.AllDirectories).Single();
		}

		[Fact]
		public void Switches_X_Y_Z_Zempty_and_U_act_on_the_file_the_settings_use() {
			string dir = TempDir();
			string navy = Path.Combine(dir, "navy.config");
			File.WriteAllText(navy, NAVY);

			// /X loads the file before the settings are read; /Zempty closes at once, saving them
			string data = Path.Combine(dir, "x");
			Start(data, "/X", navy, "/Zempty");
			Assert.Equal("Navy", Value(UserConfig(data), "color_bg"));
			Assert.Equal("connectToolStripButton", Value(UserConfig(data), "toolstrip0"));

			// /Y loads the file and writes the settings back to it at close
			string y = Path.Combine(dir, "y.config");
			File.WriteAllText(y, NAVY);
			Start(Path.Combine(dir, "y"), "/Y", y, "/Zempty");
			Assert.Equal("Navy", Value(y, "color_bg"));
			Assert.Equal("connectToolStripButton", Value(y, "toolstrip0"));

			// /Z loads the file and closes before the window is used, also glued to its value
			data = Path.Combine(dir, "z");
			Start(data, "/Z", navy);
			Assert.Equal("Navy", Value(UserConfig(data), "color_bg"));
			data = Path.Combine(dir, "z2");
			Start(data, "/Z" + navy);
			Assert.Equal("Navy", Value(UserConfig(data), "color_bg"));

			// /U is a switch: no "Invalid parameters" message stops the start
			Start(Path.Combine(dir, "u"), "/U", "/Zempty");
			Directory.Delete(dir, true);
		}
	}
}
