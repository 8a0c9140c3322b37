using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// every test builds a Form1 and WinForms under Mono is not safe for forms on parallel threads
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace tn5250.Tests {
	// Answers the modal dialogs and message boxes that the code under test opens (a WinForms timer
	// runs inside their modal loop) and keeps their captions and texts.
	class Dialogs : IDisposable {
		private Timer timer = new Timer();
		public List<string> Shown = new List<string>();
		public DialogResult Answer;
		public Action<Form> OnShow;

		public Dialogs(DialogResult answer = DialogResult.OK) {
			Answer = answer;
			timer.Interval = 30;
			timer.Tick += delegate {
				foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) {
					if (f.Modal && f.Visible) {
						FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
						Shown.Add(f.Text + ": " + (text != null ? text.GetValue(f) : f.GetType().Name));
						if (OnShow != null) {
							OnShow(f);
						}
						f.DialogResult = Answer;
					}
				}
			};
			timer.Start();
		}
		public void Dispose() {
			timer.Dispose();
		}
	}

	static class Priv {
		const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

		public static object Call(object o, string name, params object[] args) {
			return o.GetType().GetMethod(name, All).Invoke(o, args);
		}
		public static T Get<T>(object o, string name) {
			return (T) o.GetType().GetField(name, All).GetValue(o);
		}
		public static void Set(object o, string name, object value) {
			o.GetType().GetField(name, All).SetValue(o, value);
		}
		// pumps the form's messages (the link calls back through Invoke) until done() or 10 s
		public static bool Until(Func<bool> done) {
			DateTime end = DateTime.Now.AddSeconds(10);
			while (!done() && DateTime.Now < end) {
				Application.DoEvents();
				System.Threading.Thread.Sleep(10);
			}
			return done();
		}
		// points the form's session at a listener on 127.0.0.1 and connects through do_connect;
		// gives the host's end
		public static TcpClient Connect(Form1 form, TcpListener host) {
			int s = form.my_session;
			form.connect_ary[s].inuse = true;
			form.connect_ary[s].ip = "127.0.0.1";
			form.connect_ary[s].port = ((IPEndPoint) host.LocalEndpoint).Port;
			form.connect_ary[s].is_ssl = false;
			form.do_connect(false);
			TcpClient server = host.AcceptTcpClient();
			Assert.True(Until(() => form.mytcp.has_connection()));
			return server;
		}
		// EBCDIC of capital letters, digits, '=' and blanks
		public static byte[] E(string s) {
			return s.Select(c => c == ' ' ? (byte) 0x40 : c == '=' ? (byte) 0x7E : c <= '9' ? (byte) (0xF0 + c - '0') : c <= 'I' ? (byte) (0xC1 + c - 'A') : c <= 'R' ? (byte) (0xD1 + c - 'J') : (byte) (0xE2 + c - 'S')).ToArray();
		}
		// types through the engine, a character at a time
		public static void Type(Form1 form, string s) {
			foreach (char c in s) {
				form.xvt.put_char((byte) c, false, false);
			}
		}
		// the characters of n cells of a row
		public static string Row(Form1 form, int row, int col, int n) {
			return new string(Enumerable.Range(col, n).Select(c => (char) (form.GetCell(row, c) & 0xFF)).ToArray());
		}
		// the main window made by its real constructor, from the factory settings (every test
		// starts from the same ones); the test host's own arguments give the program's "invalid
		// parameters" message, which is answered
		public static Form1 NewForm() {
			Properties.Settings.Default.Reset();
			using (new Dialogs()) {
				return new Form1();
			}
		}
	}
}
