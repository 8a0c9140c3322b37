using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using RegistryKeys = Localization.RegistryKeys;

namespace tn5250.Tests {
	public class LogTests {
		// one logged block as WriteTrafficLog writes it: a line of who and time, then 16 bytes a
		// line (the bytes, then their characters), the last line padded
		static string Block(string who, byte[] b, Form1 form) {
			string s = RegistryKeys.fC() + who + RegistryKeys.ff() + RegistryKeys.fG();
			for (int i = 0; i < b.Length; i += 16) {
				int n = Math.Min(16, b.Length - i);
				s += string.Concat(Enumerable.Repeat(RegistryKeys.fg(), n)) + string.Concat(Enumerable.Repeat(RegistryKeys.fH(), 16 - n)) + RegistryKeys.Fm();
				for (int j = i; j < i + n; j++) {
					byte ch = form.xvt.to_ascii(b[j]);
					s += ch >= 0x20 ? form.xvt.ByteArrayToStr(new byte[] { ch }, 0, 1) : RegistryKeys.Fd();
				}
				s += RegistryKeys.fC();
			}
			return s;
		}

		// logging on: do_connect warns, the link hands what the host sent and what the program
		// answered to Onlogdata, and the log starts anew; logging off writes nothing
		[Fact]
		public void A_connections_bytes_reach_the_log_file_through_Onlogdata() {
			TcpListener host = new TcpListener(IPAddress.Loopback, 0);
			host.Start();
			string log = Path.GetTempFileName();
			File.WriteAllText(log, "an old log");
			Form1 form = Priv.NewForm();
			IntPtr handle = form.Handle;						// the link calls back through Invoke
			form.param_log_traffic = true;
			form.param_logfilename = log;
			form.vtlogstart = true;
			form.my_session = 1;
			form.connect_ary[1] = new Form1.connect_t { inuse = true, name = "stand-in", ip = "127.0.0.1",
				port = ((IPEndPoint) host.LocalEndpoint).Port, termtype = "IBM-3179-2", devicename = "" };
			byte[] sent = { 0xFF, 0xFD, 0x18 };					// IAC DO TERMINAL-TYPE
			byte[] answer = new byte[3];
			using (Dialogs d = new Dialogs()) {
				form.do_connect(false);
				Assert.Equal(new[] { RegistryKeys.CP() + ": " + RegistryKeys.FZ() }, d.Shown);
			}
			TcpClient server = host.AcceptTcpClient();
			server.GetStream().Write(sent, 0, sent.Length);
			DateTime end = DateTime.Now.AddSeconds(10);
			int got = 0;
			server.GetStream().ReadTimeout = 100;
			while (got < answer.Length && DateTime.Now < end) {
				Application.DoEvents();
				try {
					got += server.GetStream().Read(answer, got, answer.Length - got);
				} catch (IOException) {
				}
			}
			Application.DoEvents();
			Assert.Equal(new byte[] { 0xFF, 0xFB, 0x18 }, answer);		// IAC WILL TERMINAL-TYPE
			string text = File.ReadAllText(log);
			Assert.Equal(Block("IBM", sent, form) + Block("PC", answer, form), text);

			form.param_log_traffic = false;
			form.Onlogdata("PC", sent, 0, sent.Length);
			Assert.Equal(text, File.ReadAllText(log));
			server.Close();
			host.Stop();
			form.Dispose();
			File.Delete(log);
		}
	}
}
