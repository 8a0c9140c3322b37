using System;
using System.IO;
using System.Text;

namespace tn5250.xvt
{
	// text from a host that does not talk 5250 records, and the macros
	public partial class tn5250xvt
	{
		// macro step lines: "#KEY:ENTER" and "#TEXT:typed text"
		private const string MACRO_KEY = "#KEY:";
		private const string MACRO_TEXT = "#TEXT:";

		private int vt_esc = 0;						// 1 after ESC, 2 inside ESC [
		private string vt_csi = "";

		// the text line being recorded, so that typed characters join one line
		private string macro_text = "";
		private long macro_text_start = -1;
		private long macro_text_end = -1;
		private string macro_text_file = null;

		//////////////////////////////////////////////////////////////////////
		// text mode
		//////////////////////////////////////////////////////////////////////

		// write text of the host at rowpos/colpos: CR, LF (scrolls at the bottom), BS, TAB, BEL
		// and a few ESC [ sequences
		public void send_packet(ref byte[] data, int len) {
			if (data == null) {
				return;
			}
			if (len > data.Length) {
				len = data.Length;
			}
			for (int i = 0; i < len; i++) {
				vt_byte(data[i]);
			}
			cursor_y = rowpos;
			cursor_x = Math.Min(colpos, m_form.vt_width);
		}

		private void vt_byte(byte b) {
			int h = m_form.vt_height;
			int w = m_form.vt_width;
			if ((rowpos < 1) || (rowpos > h)) {
				rowpos = (rowpos < 1) ? 1 : h;
			}
			if (colpos < 1) {
				colpos = 1;
			}
			if (vt_esc == 1) {
				if (b == (byte) '[') {
					vt_esc = 2;
					vt_csi = "";
				} else {
					vt_esc = 0;
				}
				return;
			}
			if (vt_esc == 2) {
				if ((b >= 0x40) && (b <= 0x7E)) {
					vt_esc = 0;
					vt_sequence((char) b, h, w);
				} else if (vt_csi.Length < 32) {
					vt_csi += (char) b;
				} else {
					vt_esc = 0;
				}
				return;
			}
			switch (b) {
				case 27:
					vt_esc = 1;
					return;
				case 13:
					colpos = 1;
					return;
				case 10:
					vt_linefeed(h);
					return;
				case 8:
					if (colpos > 1) {
						colpos--;
					}
					return;
				case 9:
					colpos = ((colpos - 1) / 8 + 1) * 8 + 1;
					if (colpos > w) {
						colpos = w;
					}
					return;
				case 7:
					if (m_form.param_bell) {
						beep();
					}
					return;
			}
			if ((b < 32) || (b == 127)) {
				return;
			}
			if (colpos > w) {
				colpos = 1;
				vt_linefeed(h);
			}
			m_form.SetCell((ulong) b, rowpos, colpos);
			colpos++;
		}

		private void vt_linefeed(int h) {
			if (rowpos < h) {
				rowpos++;
			} else {
				m_form.ScrollUp();
			}
		}

		// ESC [ ... x: cursor position and moves, erase, whole screen inverse (?5h / ?5l)
		private void vt_sequence(char x, int h, int w) {
			bool priv = vt_csi.StartsWith("?");
			string[] s = vt_csi.TrimStart('?').Split(';');
			int p1 = vt_param(s, 0);
			int p2 = vt_param(s, 1);
			int r, c;
			switch (x) {
				case 'H':
				case 'f':
					rowpos = Math.Min(Math.Max(p1, 1), h);
					colpos = Math.Min(Math.Max(p2, 1), w);
					break;
				case 'A':
					rowpos = Math.Max(rowpos - Math.Max(p1, 1), 1);
					break;
				case 'B':
					rowpos = Math.Min(rowpos + Math.Max(p1, 1), h);
					break;
				case 'C':
					colpos = Math.Min(colpos + Math.Max(p1, 1), w);
					break;
				case 'D':
					colpos = Math.Max(colpos - Math.Max(p1, 1), 1);
					break;
				case 'J':
					for (r = 1; r <= h; r++) {
						for (c = 1; c <= w; c++) {
							bool after = (r > rowpos) || ((r == rowpos) && (c >= colpos));
							if ((p1 == 2) || ((p1 == 1) && (!after)) || ((p1 <= 0) && after)) {
								m_form.SetCell(32UL, r, c);
							}
						}
					}
					break;
				case 'K':
					for (c = 1; c <= w; c++) {
						if ((p1 == 2) || ((p1 == 1) && (c <= colpos)) || ((p1 <= 0) && (c >= colpos))) {
							m_form.SetCell(32UL, rowpos, c);
						}
					}
					break;
				case 'h':
				case 'l':
					if (priv && (p1 == 5)) {
						m_form.setscreenmode(x == 'h');
					}
					break;
			}
		}

		private static int vt_param(string[] s, int i) {
			int v;
			if ((i < s.Length) && int.TryParse(s[i], out v)) {
				return v;
			}
			return 0;
		}

		// a key function in text mode: the bytes a line mode host expects
		private void vt_key(string name) {
			switch (name) {
				case "ENTER":
				case "NEWLINE":
				case "FIELDEXIT":
				case "FIELDEXITENTER":
					if (m_form.param_proxy_crlf) {
						vtq.Add(13);
					}
					vtq.Add(10);
					break;
				case "NEXT":
					vtq.Add(9);
					break;
				case "LEFTDELETE":
					vtq.Add(8);
					break;
				case "DELETE":
					vtq.Add(127);
					break;
				case "UP":
					vtq.AddRange(new byte[] { 27, (byte) '[', (byte) 'A' });
					break;
				case "DOWN":
					vtq.AddRange(new byte[] { 27, (byte) '[', (byte) 'B' });
					break;
				case "RIGHT":
					vtq.AddRange(new byte[] { 27, (byte) '[', (byte) 'C' });
					break;
				case "LEFT":
					vtq.AddRange(new byte[] { 27, (byte) '[', (byte) 'D' });
					break;
			}
		}

		//////////////////////////////////////////////////////////////////////
		// macros
		//////////////////////////////////////////////////////////////////////

		// while recording, append a key function (key) or typed text (text) to macro_filename;
		// text typed in a row stays on one line
		private void macro_record(string key, string text) {
			if ((!macro_recording) || (macro_filename == null) || (macro_filename.Length == 0)) {
				return;
			}
			if ((key == null) && string.IsNullOrEmpty(text)) {
				return;
			}
			try {
				using (FileStream fs = new FileStream(macro_filename, FileMode.OpenOrCreate, FileAccess.ReadWrite)) {
					long at = fs.Length;
					string line;
					if (key != null) {
						line = MACRO_KEY + key;
						macro_text_start = -1;
					} else {
						if ((macro_text_start >= 0) && (macro_text_file == macro_filename) && (macro_text_end == fs.Length)) {
							at = macro_text_start;
							macro_text += text;
						} else {
							macro_text = text;
						}
						macro_text_start = at;
						line = MACRO_TEXT + macro_text;
					}
					byte[] b = new UTF8Encoding(false).GetBytes(line + Environment.NewLine);
					fs.SetLength(at);
					fs.Seek(at, SeekOrigin.Begin);
					fs.Write(b, 0, b.Length);
					macro_text_end = fs.Length;
					macro_text_file = macro_filename;
				}
			} catch (Exception) {
			}
		}

		// play the macro in macro_reader until a step sends an AID; it goes on by itself after the
		// next host screen that frees the keyboard
		public void play_macro() {
			play_steps();
			if (m_form.eor_state) {
				render();
			}
		}

		private void play_steps() {
			while (macro_reader != null) {
				if (m_form.eor_state && (input_inhibited || (outq.Count > 0))) {
					return;
				}
				string line;
				try {
					line = macro_reader.ReadLine();
				} catch (Exception) {
					line = null;
				}
				if (line == null) {
					end_of_macro();
					return;
				}
				if (line.StartsWith(MACRO_KEY)) {
					do_key(line.Substring(MACRO_KEY.Length).Trim());
				} else if (line.StartsWith(MACRO_TEXT)) {
					type_text(line.Substring(MACRO_TEXT.Length));
				}
				end_of_macro();
			}
		}

		// close the reader as soon as the last line is read
		private void end_of_macro() {
			bool eof = true;
			try {
				eof = macro_reader.Peek() < 0;
			} catch (Exception) {
			}
			if (eof) {
				try {
					macro_reader.Close();
				} catch (Exception) {
				}
				macro_reader = null;
			}
		}
	}
}
