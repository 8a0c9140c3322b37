/*
 * Exercises Form1's session connection against a TcpListener on the loopback address, with the
 * test playing the host by hand. It writes raw telnet bytes, closes or resets the socket, or
 * refuses the connection. Dialogs are captured in a Dialogs scope that answers with a given result
 * and records the text shown, so tests assert on messages instead of clicking. Session builds a
 * form whose session 1 points at the listener's port, and private members are called and set by
 * name through Priv. Further tests start the program as a child process to read its start
 * switches, round-trip session profiles through the settings, and check the license key handling.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using RegistryKeys = Localization.RegistryKeys;

namespace tn5250.Tests {
	public class ConnectTests {
		// a form whose session 1 is the listener on 127.0.0.1
		static Form1 Session(TcpListener host, bool exit_on_session) {
			Form1 form = Priv.NewForm();
			IntPtr handle = form.Handle;		// the link calls back through Invoke
			form.param_log_traffic = false;
			form.my_session = 1;
			// The listener was bound to port 0, so the port is read back from LocalEndpoint and
			// tests never collide on a fixed one. confirm_exit is always on here; only
			// exit_on_session varies.
			form.connect_ary[1] = new Form1.connect_t { inuse = true, name = "stand-in", ip = "127.0.0.1",
				port = ((IPEndPoint) host.LocalEndpoint).Port, termtype = "IBM-3179-2", devicename = "",
				confirm_exit = true, exit_on_session = exit_on_session };
			return form;
		}

		[Fact]
		public void Do_connect_reaches_the_host_keeps_alive_asks_on_exit_and_tells_when_the_host_closes() {
			TcpListener host = new TcpListener(IPAddress.Loopback, 0);
			host.Start();
			Form1 form = Session(host, false);
			// Every dialog in this scope answers No. That is what keeps the program open at
			// menuExit_Click below.
			using (Dialogs d = new Dialogs(DialogResult.No)) {
				TcpClient server = Priv.Connect(form, host);
				ToolStripStatusLabel online = Priv.Get<ToolStripStatusLabel>(form, "status_online");
				// The window title takes the session name once connected.
				Assert.Equal("stand-in", form.Text);
				server.GetStream().Write(Encoding.ASCII.GetBytes("hello"), 0, 5);		// text before EOR is agreed
				// The status reads online only after the host has sent data.
				Assert.True(Priv.Until(() => online.Text == "online"));

				// keep-alive: IAC NOP every KEEP_ALIVE_INTERVAL timer ticks once EOR is agreed
				form.connect_ary[1].send_keep_alive = true;
				// Set directly instead of negotiated, so the keep-alive condition holds without a
				// DO EOR exchange.
				form.eor_state = true;
				// Ten ticks must cover at least one keep-alive interval for the reads below to see
				// the bytes.
				for (int i = 0; i < 10; i++) {
					Priv.Call(form, "OnTimer", null, EventArgs.Empty);
				}
				// Without a timeout, a missing keep-alive would hang the test instead of failing
				// it.
				server.GetStream().ReadTimeout = 3000;
				// IAC is 0xFF and NOP is 241 in telnet.
				Assert.Equal(0xFF, server.GetStream().ReadByte());
				Assert.Equal(241, server.GetStream().ReadByte());

				// the session asks before exit; No keeps the program
				Priv.Call(form, "menuExit_Click", null, EventArgs.Empty);
				Assert.False(form.IsDisposed);

				// the host ends a session that has run for a while: the lost-session message
				Priv.Set(form, "connect_start_tick", DateTime.Now.Ticks - 30000000);
				server.Close();
				Assert.True(Priv.Until(() => form.Text == "tn5250 - offline"));
				// Comparing whole arrays also proves that no other dialog was shown.
				Assert.Equal(new[] { RegistryKeys.CO() + ": " + RegistryKeys.fb(), RegistryKeys.ag() + ": " + RegistryKeys.Fy() }, d.Shown);
				Assert.Equal("offline", online.Text);
				form.Dispose();
			}
			host.Stop();
		}

		[Fact]
		public void Host_closing_at_once_is_a_failed_connect_and_exit_on_session_closes_without_asking() {
			TcpListener host = new TcpListener(IPAddress.Loopback, 0);
			host.Start();
			Form1 form = Session(host, false);
			using (Dialogs d = new Dialogs(DialogResult.No)) {
				// connect_start_tick is left as connecting set it, so the host closing at once
				// counts as a failed connect and gives a single message.
				Priv.Connect(form, host).Close();
				// Waits because the close is noticed on the link's side and not within this call.
				Assert.True(Priv.Until(() => d.Shown.Count > 0));
				Assert.Equal(new[] { RegistryKeys.ag() + ": " + RegistryKeys.FY() }, d.Shown);
			}
			form.Dispose();

			// A second form on the same listener, now with exit_on_session on.
			form = Session(host, true);
			bool closed = false;
			// The FormClosed handler sets the flag that the wait below polls.
			form.FormClosed += delegate { closed = true; };
			using (Dialogs d = new Dialogs(DialogResult.No)) {
				TcpClient server = Priv.Connect(form, host);
				Priv.Set(form, "connect_start_tick", DateTime.Now.Ticks - 30000000);
				server.Close();
				Assert.True(Priv.Until(() => closed));
				Assert.Empty(d.Shown);		// confirm_exit is set, but the session is over
			}
			host.Stop();
		}

		[Fact]
		public void A_reset_from_the_host_ends_the_session_as_a_close_does() {
			TcpListener host = new TcpListener(IPAddress.Loopback, 0);
			host.Start();
			Form1 form = Session(host, false);
			using (Dialogs d = new Dialogs()) {
				TcpClient server = Priv.Connect(form, host);
				Priv.Set(form, "connect_start_tick", DateTime.Now.Ticks - 30000000);
				server.GetStream().Write(new byte[] { 255, 253, 25 }, 0, 3);		// DO EOR: a close with the reply unread resets
				// Waits until the reply to DO EOR sits unread on the client socket. Closing before
				// it arrives would be an ordinary close.
				Assert.True(Priv.Until(() => server.Available > 0));
				// A zero timeout closes the socket at once with the reply still unread.
				server.Client.Close(0);
				Assert.True(Priv.Until(() => form.Text == "tn5250 - offline"));
				// Gives the same message as the host's ordinary close in the first test, so a
				// reset and a close end the session alike.
				Assert.Equal(new[] { RegistryKeys.ag() + ": " + RegistryKeys.Fy() }, d.Shown);
			}
			form.Dispose();
			host.Stop();
		}

		// each DO of the host gets its WILL next, whatever telnet commands came before it
		[Fact]
		public void Negotiation_stays_in_step_after_a_nop_a_data_mark_and_a_long_subnegotiation() {
			TcpListener host = new TcpListener(IPAddress.Loopback, 0);
			host.Start();
			Form1 form = Session(host, false);
			NetworkStream s = Priv.Connect(form, host).GetStream();
			s.ReadTimeout = 3000;
			// IAC SB, option 99, ninety bytes of text and IAC SE. The long body has to be skipped
			// as a whole for the next DO to be read.
			byte[] sb = new byte[] { 255, 250, 99 }.Concat(Enumerable.Repeat((byte) 'A', 90)).Concat(new byte[] { 255, 240 }).ToArray();
			var steps = new[] { (new byte[0], 25), (new byte[] { 255, 241 }, 0), (new byte[] { 255, 242 }, 3), (sb, 6) };	// then DO EOR, BINARY, SUPPRESS-GA, TIMING-MARK
			foreach ((byte[] before, int option) in steps) {
				byte[] send = before.Concat(new byte[] { 255, 253, (byte) option }).ToArray();
				s.Write(send, 0, send.Length);
				byte[] reply = new byte[3];
				// Loops until all three bytes are in, because Read may return fewer than asked.
				for (int n = 0; n < 3; n += s.Read(reply, n, 3 - n)) { }
				// 253 is DO and 251 is WILL.
				Assert.Equal(new byte[] { 255, 251, (byte) option }, reply);
			}
			form.Dispose();
			host.Stop();
		}

		[Fact]
		public void A_refused_connection_gives_the_failure_message() {
			TcpListener host = new TcpListener(IPAddress.Loopback, 0);
			host.Start();
			Form1 form = Session(host, false);
			host.Stop();				// nothing listens on the port now
			using (Dialogs d = new Dialogs()) {
				form.do_connect(false);
				// Waits for both the message and the status text, since the failure is reported
				// after do_connect returns.
				Assert.True(Priv.Until(() => d.Shown.Count > 0 && form.status_menutext.Text == RegistryKeys.W()));
				Assert.Equal(RegistryKeys.ag() + ": Sorry, cannot create a connection to the selected IBM Mainframe.", d.Shown[0]);
			}
			// A refused attempt leaves no connection open.
			Assert.False(form.mytcp.has_connection());
			form.Dispose();
		}

		// the start switches, read from the program's own command line: a child process against a
		// listener that asks for the device name (NEW-ENVIRON) the way the host does
		[Theory]
		[InlineData("/h 127.0.0.1 /p 1 /P {0} /d DEV7", "DEVNAME DEV7")]		// lower case; the last /P counts
		[InlineData("/H 127.0.0.1 /P {0} /D", "WONT")]							// a value switch at the end is dropped
		[InlineData("/SSL /H 127.0.0.1 /P {0}", "TLS")]							// TLS on the port given
		public void Start_switches(string args, string seen) {
			TcpListener host = new TcpListener(IPAddress.Loopback, 0);
			host.Start();
			// A data folder unique to this run. It is given to the child as XDG_DATA_HOME and
			// deleted in the finally block.
			string data = Path.Combine(Path.GetTempPath(), "tn5250-switches-" + Guid.NewGuid());
			string exe = new Uri(typeof(Form1).Assembly.CodeBase).LocalPath;		// not the shadow copy: the ebcdic files are beside it
			// Runs the program under mono, with the listener's port put in place of {0} in the
			// switches.
			ProcessStartInfo psi = new ProcessStartInfo("mono", "\"" + exe + "\" " + string.Format(args, ((IPEndPoint) host.LocalEndpoint).Port));
			psi.UseShellExecute = false;
			psi.EnvironmentVariables["XDG_DATA_HOME"] = data;
			Process child = Process.Start(psi);
			try {
				var accept = host.AcceptTcpClientAsync();
				// Allows thirty seconds for the child to start and connect; a timeout fails the
				// test instead of hanging it.
				Assert.True(accept.Wait(30000));
				NetworkStream s = accept.Result.GetStream();
				s.ReadTimeout = 10000;
				string got;
				if (seen == "TLS") {
					got = s.ReadByte() == 0x16 ? "TLS" : "plain";			// a TLS handshake record
				} else {
					s.Write(new byte[] { 255, 253, 39 }, 0, 3);				// IAC DO NEW-ENVIRON
					byte[] b = new byte[3];
					s.Read(b, 0, 3);
					// 252 is WONT. Any reply other than WONT or WILL (251) leaves got empty, and
					// the Contains check then fails.
					got = b[1] == 252 ? "WONT" : "";
					if (b[1] == 251) {
						s.Write(new byte[] { 255, 250, 39, 1, 0, 3, 255, 240 }, 0, 8);	// SEND VAR USERVAR
						StringBuilder sb = new StringBuilder();
						int c;
						// Reads the child's subnegotiation up to byte 240 (SE). Unprintable bytes
						// become spaces, so Contains can look for text such as DEVNAME DEV7.
						while ((c = s.ReadByte()) >= 0 && c != 240) {
							sb.Append(c >= 32 && c < 127 ? (char) c : ' ');
						}
						got = sb.ToString();
					}
				}
				Assert.Contains(seen, got);
			} finally {
				// Killed whatever the outcome, then waited on before its data folder is removed.
				child.Kill();
				child.WaitForExit();
				host.Stop();
				if (Directory.Exists(data)) {
					Directory.Delete(data, true);
				}
			}
		}

		// fills the connect dialog and presses Apply
		static void Edit(connectdialog dlg, string name, string device, bool flags) {
			Priv.Get<ComboBox>(dlg, "comboBox_name").Text = name;
			Priv.Get<TextBox>(dlg, "textBox_ip").Text = "127.0.0.1";
			Priv.Get<TextBox>(dlg, "textBox_port").Text = "8023";
			Priv.Get<TextBox>(dlg, "textBox_device_name").Text = device;
			Priv.Get<TextBox>(dlg, "textBox_user").Text = "user";
			Priv.Get<TextBox>(dlg, "textBox_password").Text = "secret";
			// flags picks one of two terminal radio buttons and sets all five check boxes. The
			// test below expects IBM-3179-2 from the flags-true choice.
			Priv.Get<RadioButton>(dlg, flags ? "radioButton_2480" : "radioButton_27132").Checked = true;
			foreach (string box in new[] { "checkBox_ssl", "checkBox_exit_on_session_termination", "checkBox_confirm_exit", "checkBox_keep_alive", "checkBox_autologin" }) {
				Priv.Get<CheckBox>(dlg, box).Checked = flags;
			}
			// Onapply stores the filled fields as a session in the form's list.
			Priv.Call(dlg, "Onapply", null, EventArgs.Empty);
		}

		[Fact]
		public void Sessions_edited_and_deleted_in_the_dialog_are_saved_and_loaded() {
			Form1 form = Priv.NewForm();
			connectdialog dlg = new connectdialog(form);
			Edit(dlg, "profile test", "DEV5", true);
			Edit(dlg, "deleted", "", false);
			// Selects the second profile by name so OnDelete removes that one.
			Priv.Get<ComboBox>(dlg, "comboBox_name").Text = "deleted";
			Priv.Call(dlg, "OnDelete", null, EventArgs.Empty);
			dlg.Dispose();
			// Saves, then replaces the list with an empty one of 20 and reloads the settings.
			// load_configuration can then find only what was saved.
			Priv.Call(form, "save_config");
			form.connect_ary = new Form1.connect_t[20];
			Properties.Settings.Default.Reload();
			Priv.Call(form, "load_configuration");
			Form1.connect_t s = form.connect_ary.Single(c => c.inuse && c.name == "profile test");
			Assert.Equal("127.0.0.1", s.ip);
			Assert.Equal(8023, s.port);
			Assert.Equal("IBM-3179-2", s.termtype);
			Assert.Equal("DEV5", s.devicename);
			Assert.Equal("user", s.auto_user);
			Assert.Equal("secret", s.auto_password);
			// All five boxes were checked, and each lands in its own flag.
			Assert.True(s.is_ssl && s.exit_on_session && s.confirm_exit && s.send_keep_alive && s.auto_login);
			// Edit sets no box for use_as_default_host, so it stays false.
			Assert.False(s.use_as_default_host);
			Assert.DoesNotContain(form.connect_ary, c => c.inuse && c.name == "deleted");
			form.Dispose();
		}

		[Fact]
		public void Check_license_rejects_a_wrong_and_a_short_key() {
			Form1 form = Priv.NewForm();
			form.param_company = "Acme Corp";
			form.param_lickey = "1234567";
			// A seven-character key that does not match the company.
			Assert.False((bool) Priv.Call(form, "check_license"));
			// A five-character key is the short case.
			form.param_lickey = "12345";
			Assert.False((bool) Priv.Call(form, "check_license"));
			// The same key with a one-letter company fails too.
			form.param_company = "A";
			form.param_lickey = "1234567";
			Assert.False((bool) Priv.Call(form, "check_license"));
			// A failed check leaves lictype empty.
			Assert.Equal("", Priv.Get<string>(form, "lictype"));
			form.Dispose();
		}

		[Fact]
		public void Unlicensed_the_notice_shows_at_start_and_from_about_and_a_key_entered_is_kept_and_checked() {
			Form1 form = Priv.NewForm();
			form.param_company = "";
			form.param_lickey = "";
			using (Dialogs d = new Dialogs(DialogResult.Cancel)) {
				// Showing the form brings up the license notice once; Cancel closes it.
				form.Show();
				Assert.True(Priv.Until(() => d.Shown.Count == 1));
				Priv.Call(form, "about_Click", null, EventArgs.Empty);
				Assert.Equal(new[] { "License: license", "License: license" }, d.Shown);
			}
			using (Dialogs d = new Dialogs(DialogResult.OK)) {
				// OnShow fills the license dialog's boxes before the dialog is answered with OK.
				d.OnShow = f => {
					license l = f as license;
					if (l != null) {
						l.textBox_company.Text = " Acme Corp ";
						l.textBox_key.Text = "1234567";
					}
				};
				Priv.Call(form, "licenseToolStripMenuItem_Click", null, EventArgs.Empty);
				// The company comes back without its surrounding spaces.
				Assert.Equal("Acme Corp", form.param_company);
				Assert.Equal("1234567", form.param_lickey);
				// After one timer tick a second dialog has been shown: the wrong-key message for
				// the key just entered.
				Priv.Call(form, "OnTimer", null, EventArgs.Empty);
				Assert.Equal(2, d.Shown.Count);
				Assert.EndsWith(": Wrong license key. Please check the spelling", d.Shown[1]);
			}
			form.Dispose();
		}
	}
}
