// Host5250 stands in for the IBM AS/400 host that the tn5250 program talks to over telnet
// (TN5250, RFC 1205 and RFC 2877). No such host can be had here, so this small console program
// listens on 127.0.0.1 and answers as the host would: the telnet negotiation, the 5250 query, a
// sign-on screen, and screens built from what the user typed. It is not part of the program.
//
// Usage: Host5250 <port> [--nvt] [--ssl] [--wide]
//   --nvt   refuses END-OF-RECORD and acts as a plain line-mode telnet host (text mode)
//   --ssl   the same over TLS, with a certificate for 127.0.0.1/localhost made at first start
//   --wide  the screens are sent for 27x132 (Clear Unit Alternate)

using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;

namespace Host5250
{
	class Program
	{
		public static bool opt_nvt = false;
		public static bool opt_ssl = false;
		public static bool opt_wide = false;
		public static X509Certificate2 cert = null;
		public static Encoding ebcdic;

		static int Main(string[] args)
		{
			int port = 0;

			foreach (string a in args)
			{
				if (a == "--nvt")
					opt_nvt = true;
				else if (a == "--ssl")
					opt_ssl = true;
				else if (a == "--wide")
					opt_wide = true;
				else if (!int.TryParse(a, out port) || port < 1 || port > 65535)
				{
					Console.WriteLine("usage: Host5250 <port> [--nvt] [--ssl] [--wide]");
					return 1;
				}
			}
			if (port == 0)
			{
				Console.WriteLine("usage: Host5250 <port> [--nvt] [--ssl] [--wide]");
				return 1;
			}

			Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
			ebcdic = Encoding.GetEncoding(37);

			if (opt_ssl)
				cert = load_certificate();

			TcpListener listener = new TcpListener(IPAddress.Loopback, port);
			listener.Start();
			Console.WriteLine("Host5250 (stand-in AS/400 host) listening on 127.0.0.1:" + port
				+ (opt_nvt ? " text (NVT) mode" : " 5250 mode") + (opt_ssl ? ", TLS" : "") + (opt_wide ? ", 27x132" : ""));

			int count = 0;
			while (true)
			{
				TcpClient client = listener.AcceptTcpClient();
				count++;
				Session s = new Session(client, count);
				Thread t = new Thread(s.run);
				t.IsBackground = true;
				t.Start();
			}
		}

		// The certificate is kept in ~/.host5250 (outside the repository), so that it stays the
		// same from one start to the next and need be trusted only once.
		static X509Certificate2 load_certificate()
		{
			string dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".host5250");
			string pfx = Path.Combine(dir, "host5250.pfx");
			string crt = Path.Combine(dir, "host5250.crt");

			if (!File.Exists(pfx))
			{
				Directory.CreateDirectory(dir);
				using (RSA rsa = RSA.Create(2048))
				{
					CertificateRequest req = new CertificateRequest("CN=localhost", rsa, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
					SubjectAlternativeNameBuilder san = new SubjectAlternativeNameBuilder();
					san.AddDnsName("localhost");
					san.AddIpAddress(IPAddress.Loopback);
					// Mono matches the host name only against DNS names, also when it is an address
					san.AddDnsName("127.0.0.1");
					req.CertificateExtensions.Add(san.Build());
					req.CertificateExtensions.Add(new X509BasicConstraintsExtension(false, false, 0, false));
					req.CertificateExtensions.Add(new X509KeyUsageExtension(X509KeyUsageFlags.DigitalSignature | X509KeyUsageFlags.KeyEncipherment | X509KeyUsageFlags.KeyCertSign, false));
					OidCollection eku = new OidCollection();
					eku.Add(new Oid("1.3.6.1.5.5.7.3.1"));
					req.CertificateExtensions.Add(new X509EnhancedKeyUsageExtension(eku, false));
					using (X509Certificate2 made = req.CreateSelfSigned(DateTimeOffset.Now.AddDays(-1), DateTimeOffset.Now.AddYears(5)))
					{
						File.WriteAllBytes(pfx, made.Export(X509ContentType.Pfx));
						File.WriteAllText(crt, made.ExportCertificatePem() + "\n");
					}
				}
				Console.WriteLine("made a certificate for 127.0.0.1 and localhost");
			}
			Console.WriteLine("certificate: " + crt);
			return X509CertificateLoader.LoadPkcs12FromFile(pfx, null);
		}
	}

	class Session
	{
		const int IAC = 255;
		const int DONT = 254;
		const int DO = 253;
		const int WONT = 252;
		const int WILL = 251;
		const int SB = 250;
		const int NOP = 241;
		const int SE = 240;
		const int EOR = 239;

		const int OPT_BINARY = 0;
		const int OPT_ECHO = 1;
		const int OPT_SGA = 3;
		const int OPT_TERMTYPE = 24;
		const int OPT_EOR = 25;
		const int OPT_NEW_ENVIRON = 39;

		const int IS = 0;
		const int SEND = 1;
		const int VAR = 0;
		const int VALUE = 1;
		const int ESC = 2;
		const int USERVAR = 3;

		// what next_item returns
		const int K_EOF = 0;
		const int K_DATA = 1;
		const int K_EOR = 2;
		const int K_VERB = 3;
		const int K_SB = 4;
		const int K_OTHER = 5;

		TcpClient client;
		Stream net;
		string id;
		byte[] inbuf = new byte[4096];
		int inpos = 0;
		int inlen = 0;
		List<byte> sb = new List<byte>();
		bool[] asked = new bool[256];			// options this host asked for with DO or WILL

		string termtype = "";
		string devname = "";
		int rows = 24;
		int cols = 80;

		// what the user typed so far, by field
		bool signed_on = false;
		string user = "";
		string password = "";
		string number = "";
		string command = "";
		List<string> received = new List<string>();	// the fields of the last reply, as text

		// the input fields of the screen last sent: name, row, column, length
		List<string> f_name = new List<string>();
		List<int> f_row = new List<int>();
		List<int> f_col = new List<int>();

		public Session(TcpClient c, int n)
		{
			client = c;
			id = "[" + n + "] ";
		}

		void log(string s)
		{
			Console.WriteLine(id + s);
		}

		public void run()
		{
			try
			{
				log("connection from " + client.Client.RemoteEndPoint);
				net = client.GetStream();
				if (Program.opt_ssl)
				{
					SslStream ssl = new SslStream(net, false);
					ssl.AuthenticateAsServer(Program.cert, false, SslProtocols.None, false);
					log("TLS " + ssl.SslProtocol + " " + ssl.NegotiatedCipherSuite);
					net = ssl;
				}
				if (!negotiate())
					log("negotiation ended");
				else if (Program.opt_nvt)
					serve_nvt();
				else
					serve_5250();
			}
			catch (Exception e)
			{
				log("error: " + e.Message);
			}
			client.Close();
			log("closed");
		}

		// ---------------------------------------------------------------- telnet

		int read_byte()
		{
			if (inpos >= inlen)
			{
				inlen = net.Read(inbuf, 0, inbuf.Length);
				inpos = 0;
				if (inlen <= 0)
					return -1;
			}
			return inbuf[inpos++];
		}

		// Reads one telnet item. K_DATA: one data byte in val (IAC IAC gives 255). K_EOR: IAC EOR.
		// K_VERB: IAC WILL/WONT/DO/DONT, verb in val and option in opt. K_SB: a subnegotiation,
		// its bytes (option first) in sb.
		int next_item(out int val, out int opt)
		{
			opt = 0;
			val = read_byte();
			if (val < 0)
				return K_EOF;
			if (val != IAC)
				return K_DATA;

			val = read_byte();
			if (val < 0)
				return K_EOF;
			if (val == IAC)
				return K_DATA;
			if (val == EOR)
				return K_EOR;
			if (val >= WILL && val <= DONT)
			{
				opt = read_byte();
				if (opt < 0)
					return K_EOF;
				return K_VERB;
			}
			if (val == SB)
			{
				sb.Clear();
				while (true)
				{
					int c = read_byte();
					if (c < 0)
						return K_EOF;
					if (c == IAC)
					{
						c = read_byte();
						if (c < 0)
							return K_EOF;
						if (c == SE)
							return K_SB;
					}
					sb.Add((byte)c);
				}
			}
			return K_OTHER;
		}

		void send(byte[] b)
		{
			net.Write(b, 0, b.Length);
			net.Flush();
		}

		void send_verb(int verb, int opt)
		{
			if (verb == DO || verb == WILL)
				asked[opt] = true;
			send(new byte[] { IAC, (byte)verb, (byte)opt });
		}

		static string verb_name(int v)
		{
			switch (v)
			{
			case WILL: return "WILL";
			case WONT: return "WONT";
			case DO: return "DO";
			case DONT: return "DONT";
			}
			return v.ToString();
		}

		static string opt_name(int o)
		{
			switch (o)
			{
			case OPT_BINARY: return "BINARY";
			case OPT_ECHO: return "ECHO";
			case OPT_SGA: return "SUPPRESS-GO-AHEAD";
			case OPT_TERMTYPE: return "TERMINAL-TYPE";
			case OPT_EOR: return "END-OF-RECORD";
			case OPT_NEW_ENVIRON: return "NEW-ENVIRON";
			}
			return o.ToString();
		}

		// An offer or request this host did not make is refused; an answer to its own is not
		// answered again.
		void other_verb(int verb, int opt)
		{
			log("client: " + verb_name(verb) + " " + opt_name(opt));
			if (asked[opt])
				return;
			if (verb == WILL)
				send(new byte[] { IAC, DONT, (byte)opt });
			if (verb == DO)
				send(new byte[] { IAC, WONT, (byte)opt });
		}

		// NEW-ENVIRON first, then TERMINAL-TYPE (the client answers DO TERMINAL-TYPE only after
		// it has sent its NEW-ENVIRON reply), then END-OF-RECORD and BINARY both ways.
		bool negotiate()
		{
			bool env_done = false;
			bool type_done = false;
			int val;
			int opt;

			send_verb(DO, OPT_NEW_ENVIRON);
			send_verb(DO, OPT_TERMTYPE);
			while (!env_done || !type_done)
			{
				int k = next_item(out val, out opt);
				if (k == K_EOF)
					return false;
				if (k == K_VERB && val == WILL && opt == OPT_NEW_ENVIRON)
				{
					log("client: WILL NEW-ENVIRON");
					// VAR and USERVAR with no name ask for all variables
					send(new byte[] { IAC, SB, OPT_NEW_ENVIRON, SEND, VAR, USERVAR, IAC, SE });
				}
				else if (k == K_VERB && val == WONT && opt == OPT_NEW_ENVIRON)
				{
					log("client: WONT NEW-ENVIRON (no device name)");
					env_done = true;
				}
				else if (k == K_VERB && val == WILL && opt == OPT_TERMTYPE)
				{
					log("client: WILL TERMINAL-TYPE");
					send(new byte[] { IAC, SB, OPT_TERMTYPE, SEND, IAC, SE });
				}
				else if (k == K_VERB && val == WONT && opt == OPT_TERMTYPE)
				{
					log("client: WONT TERMINAL-TYPE");
					type_done = true;
				}
				else if (k == K_SB && sb.Count >= 2 && sb[0] == OPT_NEW_ENVIRON && sb[1] == IS)
				{
					read_environ();
					env_done = true;
				}
				else if (k == K_SB && sb.Count >= 2 && sb[0] == OPT_TERMTYPE && sb[1] == IS)
				{
					termtype = Encoding.ASCII.GetString(sb.ToArray(), 2, sb.Count - 2);
					log("terminal type: " + termtype);
					type_done = true;
				}
				else if (k == K_VERB)
					other_verb(val, opt);
				else if (k == K_DATA)
					log("data byte during negotiation: " + val.ToString("X2"));
			}

			if (Program.opt_nvt)
			{
				// plain line mode: the host echoes, and END-OF-RECORD is never agreed
				send_verb(WILL, OPT_ECHO);
				send_verb(WILL, OPT_SGA);
				return true;
			}

			bool will_eor = false;
			bool do_eor = false;
			bool will_bin = false;
			bool do_bin = false;
			send_verb(DO, OPT_EOR);
			send_verb(WILL, OPT_EOR);
			send_verb(DO, OPT_BINARY);
			send_verb(WILL, OPT_BINARY);
			while (!will_eor || !do_eor || !will_bin || !do_bin)
			{
				int k = next_item(out val, out opt);
				if (k == K_EOF)
					return false;
				if (k != K_VERB)
					continue;
				log("client: " + verb_name(val) + " " + opt_name(opt));
				if (val == WONT || val == DONT)
				{
					if (opt == OPT_EOR || opt == OPT_BINARY)
					{
						log("the client refuses " + opt_name(opt) + ": no 5250 session");
						return false;
					}
				}
				else if (opt == OPT_EOR && val == WILL)
					will_eor = true;
				else if (opt == OPT_EOR && val == DO)
					do_eor = true;
				else if (opt == OPT_BINARY && val == WILL)
					will_bin = true;
				else if (opt == OPT_BINARY && val == DO)
					do_bin = true;
				else
					other_verb(val, opt);
			}
			log("END-OF-RECORD and BINARY agreed both ways");
			return true;
		}

		// IS, then type/name/VALUE/value entries (RFC 1572); ESC quotes the next byte.
		void read_environ()
		{
			string text = "";
			string name = "";
			string value = "";
			bool in_value = false;
			int type = -1;

			for (int i = 2; i <= sb.Count; i++)
			{
				int c = (i < sb.Count) ? sb[i] : -1;
				if (c == VAR || c == USERVAR || c < 0)
				{
					if (type >= 0)
					{
						text += (type == VAR ? " VAR " : " USERVAR ") + name + "=" + value;
						if (type == USERVAR && name == "DEVNAME")
							devname = value;
					}
					type = c;
					name = "";
					value = "";
					in_value = false;
					continue;
				}
				if (c == VALUE)
				{
					in_value = true;
					continue;
				}
				if (c == ESC && i + 1 < sb.Count)
					c = sb[++i];
				if (in_value)
					value += (char)c;
				else
					name += (char)c;
			}
			log("environment:" + text);
			log("device name: " + (devname.Length > 0 ? devname : "(none)"));
		}

		// ---------------------------------------------------------------- 5250 records

		// One record from the client, IAC IAC undone, without IAC EOR; null at the end of the
		// connection. Telnet commands between records are logged (IAC NOP is the keep-alive).
		byte[] read_record()
		{
			List<byte> rec = new List<byte>();
			int val;
			int opt;

			while (true)
			{
				int k = next_item(out val, out opt);
				if (k == K_EOF)
					return null;
				if (k == K_DATA)
					rec.Add((byte)val);
				else if (k == K_EOR)
					break;
				else if (k == K_VERB)
					other_verb(val, opt);
				else if (k == K_SB)
					log("client: subnegotiation " + opt_name(sb.Count > 0 ? sb[0] : -1));
				else if (val != NOP)
					log("client: IAC " + val);
			}
			byte[] r = rec.ToArray();
			log("record in (" + r.Length + " bytes): " + BitConverter.ToString(r).Replace("-", " "));
			return r;
		}

		// Header LL LL 12 A0 00 00 04 flags 00 opcode, then the data; 0xFF doubled, IAC EOR after.
		void send_record(List<byte> data, byte opcode)
		{
			int len = 10 + data.Count;
			List<byte> o = new List<byte>();
			byte[] hdr = new byte[] { (byte)(len >> 8), (byte)len, 0x12, 0xA0, 0x00, 0x00, 0x04, 0x00, 0x00, opcode };

			foreach (byte b in hdr)
			{
				o.Add(b);
				if (b == IAC)
					o.Add(b);
			}
			foreach (byte b in data)
			{
				o.Add(b);
				if (b == IAC)
					o.Add(b);
			}
			o.Add(IAC);
			o.Add(EOR);
			send(o.ToArray());
		}

		void serve_5250()
		{
			if (Program.opt_wide)
			{
				rows = 27;
				cols = 132;
			}

			// 5250 Query (Write Structured Field), then the client's query reply
			List<byte> q = new List<byte>();
			q.AddRange(new byte[] { 0x04, 0xF3, 0x00, 0x05, 0xD9, 0x70, 0x00 });
			send_record(q, 0x03);
			log("sent 5250 query");
			byte[] r = read_record();
			if (r == null)
				return;
			read_query_reply(r);

			send_signon("");
			while (true)
			{
				r = read_record();
				if (r == null)
					return;
				if (!answer(r))
					return;
			}
		}

		// Reply: row col 88, then 00 3A D9 70 80 06 00 01 01 00, 16 reserved bytes, 01, the
		// device type (4 EBCDIC digits) and model (3 EBCDIC characters).
		void read_query_reply(byte[] r)
		{
			int p = 6 + (r.Length > 6 ? r[6] : 4);
			if (r.Length < p + 3 || r[p + 2] != 0x88)
			{
				log("no query reply (expected AID 88)");
				return;
			}
			p += 3;
			if (r.Length >= p + 34 && r[p + 2] == 0xD9 && r[p + 3] == 0x70)
				log("query reply: device " + Program.ebcdic.GetString(r, p + 27, 4) + "-" + Program.ebcdic.GetString(r, p + 31, 3).Trim());
			else
				log("query reply (" + (r.Length - p) + " bytes after the AID)");
		}

		static string aid_name(int aid)
		{
			if (aid >= 0x31 && aid <= 0x3C)
				return "F" + (aid - 0x30);
			if (aid >= 0xB1 && aid <= 0xBC)
				return "F" + (aid - 0xB0 + 12);
			switch (aid)
			{
			case 0x00: return "no AID (read immediate)";
			case 0x3F: return "Auto Enter";
			case 0x88: return "query reply";
			case 0xBD: return "Clear";
			case 0xF1: return "Enter";
			case 0xF3: return "Help";
			case 0xF4: return "Roll Down (Page Up)";
			case 0xF5: return "Roll Up (Page Down)";
			case 0xF6: return "Print";
			case 0xF8: return "Record Backspace";
			}
			return "unknown AID";
		}

		// Decodes an AID reply and answers it. False ends the session.
		bool answer(byte[] r)
		{
			if (r.Length < 10)
			{
				log("short record");
				return true;
			}

			int flags = r[7];
			int p = 6 + r[6];
			string key;
			int aid = -1;
			int crow = 0;
			int ccol = 0;

			if ((flags & 0x40) != 0)
				key = "Attention";
			else if ((flags & 0x04) != 0)
				key = "System Request";
			else if (r.Length >= p + 3)
			{
				crow = r[p];
				ccol = r[p + 1];
				aid = r[p + 2];
				p += 3;
				key = aid_name(aid) + " (AID " + aid.ToString("X2") + ")";
				if ((flags & 0x01) != 0)
					key += " in error state";
			}
			else
			{
				log("record without AID");
				return true;
			}
			log("key: " + key + (aid >= 0 ? ", cursor row " + crow + " column " + ccol : ""));

			// the modified fields: 11 row col data
			received.Clear();
			if (aid >= 0)
			{
				while (p + 2 < r.Length && r[p] == 0x11)
				{
					int frow = r[p + 1];
					int fcol = r[p + 2];
					int start = p + 3;
					p = start;
					while (p < r.Length && r[p] != 0x11)
						p++;
					string text = Program.ebcdic.GetString(r, start, p - start).Replace('\0', ' ').TrimEnd();
					string name = "row " + frow + " column " + fcol;
					for (int i = 0; i < f_name.Count; i++)
					{
						if (f_row[i] == frow && f_col[i] == fcol)
						{
							name = f_name[i];
							if (name == "user")
								user = text;
							else if (name == "password")
								password = text;
							else if (name == "number")
								number = text;
							else if (name == "command")
								command = text;
						}
					}
					log("field " + name + ": \"" + text + "\"");
					received.Add(name + ": \"" + text + "\"");
				}
			}

			string info = "Received " + key;
			if (aid >= 0)
				info += ", cursor row " + crow + " column " + ccol + ", " + received.Count + " field(s)";
			if (aid == 0x33)
			{
				log("F3: signing off " + (signed_on ? user : "(not signed on)"));
				return false;
			}
			if (aid == 0xF1 && !signed_on)
			{
				if (user.Trim().Length == 0)
				{
					send_error("No user typed: type a user and press Enter (Reset unlocks the keyboard)");
					return true;
				}
				signed_on = true;
				log("signed on: " + user);
			}
			if (signed_on)
				send_main(info);
			else
				send_signon(info);
			return true;
		}

		// ---------------------------------------------------------------- screens

		void sba(List<byte> d, int row, int col)
		{
			d.Add(0x11);
			d.Add((byte)row);
			d.Add((byte)col);
		}

		// Text at row/col (col 2 or more): an attribute byte in the column before it, and a
		// normal attribute after it.
		void line(List<byte> d, int row, int col, byte attr, string s)
		{
			if (s.Length > cols - col)
				s = s.Substring(0, cols - col);
			sba(d, row, col - 1);
			d.Add(attr);
			d.AddRange(Program.ebcdic.GetBytes(s));
			d.Add(0x20);
		}

		// Start Of Field at the column before the field: FFW (two bytes), attribute, length. The
		// initial text goes into the field; an attribute after it ends the field.
		void field(List<byte> d, string name, int row, int col, int len, byte ffw1, byte ffw2, byte attr, string init)
		{
			sba(d, row, col - 1);
			d.Add(0x1D);
			d.Add(ffw1);
			d.Add(ffw2);
			d.Add(attr);
			d.Add((byte)(len >> 8));
			d.Add((byte)len);
			if (init.Length > len)
				init = init.Substring(0, len);
			d.AddRange(Program.ebcdic.GetBytes(init));
			if (col + len <= cols)
			{
				sba(d, row, col + len);
				d.Add(0x20);
			}
			f_name.Add(name);
			f_row.Add(row);
			f_col.Add(col);
		}

		// Clear Unit (or Clear Unit Alternate for 27x132), Write To Display with CC2 0x08 (unlock
		// the keyboard), Start Of Header with the error line on the last row.
		List<byte> start_screen()
		{
			List<byte> d = new List<byte>();
			if (Program.opt_wide)
				d.AddRange(new byte[] { 0x04, 0x20, 0x00 });
			else
				d.AddRange(new byte[] { 0x04, 0x40 });
			d.AddRange(new byte[] { 0x04, 0x11, 0x00, 0x08 });
			d.AddRange(new byte[] { 0x01, 0x07, 0x00, 0x00, 0x00, (byte)rows, 0x00, 0x00, 0x00 });
			f_name.Clear();
			f_row.Clear();
			f_col.Clear();
			return d;
		}

		// Insert Cursor, then Read MDT Fields so that the client may send.
		void end_screen(List<byte> d, int row, int col)
		{
			d.Add(0x13);
			d.Add((byte)row);
			d.Add((byte)col);
			d.AddRange(new byte[] { 0x04, 0x52, 0x00, 0x00 });
			send_record(d, 0x03);
		}

		void send_signon(string info)
		{
			List<byte> d = start_screen();
			string title = "Sign On";

			line(d, 1, (cols - title.Length) / 2, 0x22, title);
			line(d, 2, 48, 0x20, "Display  . . . . :   " + (devname.Length > 0 ? devname : "(none)"));
			line(d, 3, 48, 0x20, "Terminal type  . :   " + termtype);
			line(d, 4, 48, 0x20, "Screen . . . . . :   " + rows + " x " + cols);
			line(d, 6, 17, 0x20, "User . . . . . . . . . . . . . .");
			line(d, 7, 17, 0x20, "Password . . . . . . . . . . . .");
			line(d, 8, 17, 0x20, "Number (digits only) . . . . . .");
			field(d, "user", 6, 53, 10, 0x40, 0x00, 0x24, user);
			field(d, "password", 7, 53, 10, 0x40, 0x00, 0x27, password);
			field(d, "number", 8, 53, 6, 0x43, 0x00, 0x24, number);
			if (info.Length > 0)
				line(d, 11, 2, 0x20, info);
			line(d, rows - 1, 2, 0x3A, "Enter=Sign on   F3=Sign off   Other keys=Show the key received");
			end_screen(d, 6, 53);
			log("sent sign-on screen (" + rows + "x" + cols + ")");
		}

		void send_main(string info)
		{
			List<byte> d = start_screen();
			string title = "Signed on as " + user;
			int row = 3;

			line(d, 1, (cols - title.Length) / 2, 0x22, title);
			line(d, row++, 2, 0x20, "User . . . . . . :   " + user);
			line(d, row++, 2, 0x20, "Password . . . . :   " + password + "  (" + password.Length + " characters)");
			line(d, row++, 2, 0x20, "Number . . . . . :   " + number);
			line(d, row++, 2, 0x20, "Display  . . . . :   " + (devname.Length > 0 ? devname : "(none)"));
			line(d, row++, 2, 0x20, "Terminal type  . :   " + termtype);
			line(d, row++, 2, 0x20, "Command  . . . . :   " + command);
			row++;
			line(d, row++, 2, 0x22, info);
			foreach (string s in received)
			{
				if (row >= rows - 4)
					break;
				line(d, row++, 4, 0x20, s);
			}
			line(d, rows - 3, 2, 0x20, "===>");
			field(d, "command", rows - 3, 7, cols - 10, 0x40, 0x00, 0x24, "");
			line(d, rows - 1, 2, 0x3A, "Enter=Show the fields typed   F3=Sign off   Other keys=Show the key received");
			end_screen(d, rows - 3, 7);
			log("sent screen for " + user);
		}

		// Write Error Code: the text on the error line, keyboard locked until Reset; then Read
		// MDT Fields for the next reply.
		void send_error(string text)
		{
			List<byte> d = new List<byte>();
			d.AddRange(new byte[] { 0x04, 0x21, 0x22 });
			d.AddRange(Program.ebcdic.GetBytes(text));
			d.Add(0x20);
			d.AddRange(new byte[] { 0x04, 0x52, 0x00, 0x00 });
			send_record(d, 0x03);
			log("sent error: " + text);
		}

		// ---------------------------------------------------------------- text (NVT) mode

		void send_text(string s)
		{
			send(Encoding.ASCII.GetBytes(s));
		}

		// Each byte is echoed as it comes; at the end of a line the line is answered and a new
		// prompt is sent. "quit" closes the connection.
		void serve_nvt()
		{
			List<byte> ln = new List<byte>();
			bool last_cr = false;
			int val;
			int opt;

			send_text("Host5250 text mode\r\n");
			send_text("Terminal type: " + termtype + "\r\n");
			send_text("Device name: " + (devname.Length > 0 ? devname : "(none)") + "\r\n");
			send_text("Lines typed are echoed; quit closes the connection.\r\n> ");
			log("sent text greeting");
			while (true)
			{
				int k = next_item(out val, out opt);
				if (k == K_EOF)
					return;
				if (k == K_VERB)
				{
					other_verb(val, opt);
					continue;
				}
				if (k != K_DATA)
					continue;
				if (val == 13 || val == 10)
				{
					if (val == 10 && last_cr)
					{
						last_cr = false;
						continue;
					}
					last_cr = (val == 13);
					string s = Encoding.Latin1.GetString(ln.ToArray());
					log("line: \"" + s + "\"");
					if (s.Trim() == "quit")
						return;
					List<byte> o = new List<byte>(Encoding.ASCII.GetBytes("\r\nreceived " + ln.Count + " characters: "));
					foreach (byte b in ln)
					{
						o.Add(b);
						if (b == IAC)
							o.Add(b);
					}
					o.AddRange(Encoding.ASCII.GetBytes("\r\n> "));
					send(o.ToArray());
					ln.Clear();
					continue;
				}
				last_cr = false;
				if (val == 0)
					continue;
				if (val == 8 || val == 127)
				{
					if (ln.Count > 0)
					{
						ln.RemoveAt(ln.Count - 1);
						send(new byte[] { 8, 32, 8 });
					}
					continue;
				}
				ln.Add((byte)val);
				if (val == IAC)
					send(new byte[] { IAC, IAC });
				else
					send(new byte[] { (byte)val });
			}
		}
	}
}
