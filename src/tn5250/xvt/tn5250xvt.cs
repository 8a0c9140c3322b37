using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace tn5250.xvt
{
	/// <summary>
	/// The 5250 display station of one session. It keeps the 5250 screen buffer (EBCDIC, the bytes
	/// 0x20-0x3F are field attributes) and the format table, carries out the records of the host
	/// (tn5250xvt.DataStream.cs), the keys of the operator (tn5250xvt.Keyboard.cs), the text of a host that does
	/// not talk 5250 and the macros (tn5250xvt.TextModeAndMacros.cs), and pushes every changed cell into the form.
	/// </summary>
	public partial class tn5250xvt
	{
		// largest screen: 27 rows of 132 columns
		private const int MAX_ROWS = 27;
		private const int MAX_COLS = 132;

		// bits of a screen cell of the form (see the form's vram)
		private const ulong CELL_CS = 0x800UL;				// column separator
		private const ulong CELL_HI = 0x1000UL;				// high intensity
		private const ulong CELL_RI = 0x100000UL;			// reverse image
		private const ulong CELL_UL = 0x200000UL;			// underline
		private const ulong CELL_BL = 0x400000UL;			// blink
		private const ulong CELL_ATTR = 0x800000UL;			// field attribute position
		private const ulong CELL_ND = 0x1000000UL;			// non display
		// bits the form owns: cursor, mouse selection and hotspot
		private const ulong CELL_FORM = 0x2000000UL | 0x4000000UL | 0x20000000UL;

		// colour index of the 5250 attributes 0x20-0x3F: 0 green 1 white 2 red 3 turquoise 4 yellow 5 pink 6 blue
		private static readonly int[] attr_colour = new int[32] {
			0, 0, 1, 1, 0, 0, 1, 0,
			2, 2, 2, 2, 2, 2, 2, 0,
			3, 3, 4, 4, 3, 3, 4, 0,
			5, 5, 6, 6, 5, 5, 6, 0
		};

		// built-in EBCDIC 037 to Windows 1252 table, used when no ebcdic.<codepage> file loads
		private static readonly byte[] default_e2a = new byte[256] {
			0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20,	// 00
			0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20,	// 10
			0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20,	// 20
			0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20,	// 30
			0x20, 0xA0, 0xE2, 0xE4, 0xE0, 0xE1, 0xE3, 0xE5, 0xE7, 0xF1, 0xA2, 0x2E, 0x3C, 0x28, 0x2B, 0x7C,	// 40
			0x26, 0xE9, 0xEA, 0xEB, 0xE8, 0xED, 0xEE, 0xEF, 0xEC, 0xDF, 0x21, 0x24, 0x2A, 0x29, 0x3B, 0xAC,	// 50
			0x2D, 0x2F, 0xC2, 0xC4, 0xC0, 0xC1, 0xC3, 0xC5, 0xC7, 0xD1, 0xA6, 0x2C, 0x25, 0x5F, 0x3E, 0x3F,	// 60
			0xF8, 0xC9, 0xCA, 0xCB, 0xC8, 0xCD, 0xCE, 0xCF, 0xCC, 0x60, 0x3A, 0x23, 0x40, 0x27, 0x3D, 0x22,	// 70
			0xD8, 0x61, 0x62, 0x63, 0x64, 0x65, 0x66, 0x67, 0x68, 0x69, 0xAB, 0xBB, 0xF0, 0xFD, 0xFE, 0xB1,	// 80
			0xB0, 0x6A, 0x6B, 0x6C, 0x6D, 0x6E, 0x6F, 0x70, 0x71, 0x72, 0xAA, 0xBA, 0xE6, 0xB8, 0xC6, 0xA4,	// 90
			0xB5, 0x7E, 0x73, 0x74, 0x75, 0x76, 0x77, 0x78, 0x79, 0x7A, 0xA1, 0xBF, 0xD0, 0xDD, 0xDE, 0xAE,	// A0
			0x5E, 0xA3, 0xA5, 0xB7, 0xA9, 0xA7, 0xB6, 0xBC, 0xBD, 0xBE, 0x5B, 0x5D, 0xAF, 0xA8, 0xB4, 0xD7,	// B0
			0x7B, 0x41, 0x42, 0x43, 0x44, 0x45, 0x46, 0x47, 0x48, 0x49, 0xAD, 0xF4, 0xF6, 0xF2, 0xF3, 0xF5,	// C0
			0x7D, 0x4A, 0x4B, 0x4C, 0x4D, 0x4E, 0x4F, 0x50, 0x51, 0x52, 0xB9, 0xFB, 0xFC, 0xF9, 0xFA, 0xFF,	// D0
			0x5C, 0xF7, 0x53, 0x54, 0x55, 0x56, 0x57, 0x58, 0x59, 0x5A, 0xB2, 0xD4, 0xD6, 0xD2, 0xD3, 0xD5,	// E0
			0x30, 0x31, 0x32, 0x33, 0x34, 0x35, 0x36, 0x37, 0x38, 0x39, 0xB3, 0xDB, 0xDC, 0xD9, 0xDA, 0x20	// F0
		};

		// one input field of the format table
		private class field_t {
			public int start;				// buffer address of the first position (after the attribute)
			public int len;					// number of positions
			public byte ffw1;				// field format word
			public byte ffw2;
			public List<int> fcw = new List<int>();	// field control words, as sent
			public byte attr;				// the start attribute
			public bool mdt;				// modified data tag
		}

		private tn5250.Form1 m_form;

		// the screen buffer and the format table
		private int rows = 24;
		private int cols = 80;
		private byte[] buf = new byte[MAX_ROWS * MAX_COLS];
		private List<field_t> fields = new List<field_t>();

		// translation
		private byte[] e2a = new byte[256];					// EBCDIC -> PC byte
		private byte[] a2e = new byte[256];					// PC byte -> EBCDIC, made from e2a
		private bool a2e_dirty = true;
		private Encoding enc = null;							// single byte PC code page
		private int enc_cp = -1;								// param_encoding that enc was made for

		// output for the host: whole 5250 records, and raw bytes in text mode
		private List<byte[]> outq = new List<byte[]>();
		private List<byte> vtq = new List<byte>();

		// the cursor (1-based) and the write position of the engine
		public int cursor_x = 1;								// column
		public int cursor_y = 1;								// row
		public int rowpos;
		public int colpos;
		public int cpos;										// buffer address, 0-based: (row-1)*cols+(col-1)
		public int last_cpos;

		// indicators read by the form's status bar
		public bool input_inhibited = true;					// keyboard locked by the host (X SYSTEM)
		public bool error_lightOn = false;					// operator error, needs RESET
		public bool symbol_error = false;					// the operator error is a wrong character for the field
		public bool cursor_ok = true;						// false while input waits for the host
		public bool message_waitingON = false;				// a host message (write error code) waits for RESET
		public bool message_lightON = false;				// message waiting indicator
		public bool insert_modeON = false;
		public bool convert_request = false;
		public string last_key = "";

		// macros
		public bool macro_recording = false;
		public string macro_filename = null;
		public StreamReader macro_reader = null;

		public tn5250xvt(tn5250.Form1 form) {
			m_form = form;
			reset_ebcdic();
			clear_unit(24, 80);
		}

		//////////////////////////////////////////////////////////////////////
		// translation
		//////////////////////////////////////////////////////////////////////

		// back to the built-in table, before an ebcdic.<codepage> file is read
		public void reset_ebcdic() {
			Array.Copy(default_e2a, e2a, 256);
			a2e_dirty = true;
		}

		// one line of an ebcdic.<codepage> file: EBCDIC byte and PC byte, both hex ("C1 41")
		public void save_ebcdic(string s1, string s2) {
			int e = hex_value(s1);
			int p = hex_value(s2);
			if ((e < 0) || (e > 255) || (p < 0) || (p > 255)) {
				return;
			}
			e2a[e] = (byte) p;
			a2e_dirty = true;
		}

		private int hex_value(string s) {
			try {
				return Convert.ToInt32(s.Trim(), 16);
			} catch (Exception) {
				return -1;
			}
		}

		public byte to_ascii(byte ebcdic) {
			return e2a[ebcdic];
		}

		public byte to_ebcdic(byte pc) {
			if (a2e_dirty) {
				make_a2e();
			}
			return a2e[pc];
		}

		// the reverse table: a PC byte goes back to the first EBCDIC character showing it,
		// characters (0x40 and up) before control codes; unknown bytes become a blank
		private void make_a2e() {
			bool[] done = new bool[256];
			int i;
			for (i = 0; i < 256; i++) {
				a2e[i] = 0x40;
			}
			for (i = 0x40; i < 0xFF; i++) {
				if (!done[e2a[i]]) {
					a2e[e2a[i]] = (byte) i;
					done[e2a[i]] = true;
				}
			}
			for (i = 0; i < 256; i++) {
				if (!done[e2a[i]]) {
					a2e[e2a[i]] = (byte) i;
					done[e2a[i]] = true;
				}
			}
			a2e_dirty = false;
		}

		// the single byte code page of the PC side: param_encoding, 0 = the system's ANSI code page
		private Encoding get_encoding() {
			int cp = m_form.param_encoding;
			if ((enc != null) && (cp == enc_cp)) {
				return enc;
			}
			enc = null;
			enc_cp = cp;
			if (cp != 0) {
				try {
					enc = Encoding.GetEncoding(cp);
				} catch (Exception) {
					enc = null;
				}
			}
			if ((enc == null) || (!enc.IsSingleByte)) {
				try {
					enc = Encoding.GetEncoding(CultureInfo.CurrentCulture.TextInfo.ANSICodePage);
				} catch (Exception) {
					enc = null;
				}
			}
			if ((enc == null) || (!enc.IsSingleByte)) {
				enc = Encoding.GetEncoding(1252);
			}
			return enc;
		}

		public byte[] StrToByteArray(string s) {
			if (s == null) {
				return new byte[0];
			}
			return get_encoding().GetBytes(s);
		}

		public string ByteArrayToStr(byte[] b, int off, int n) {
			if ((b == null) || (off < 0) || (n <= 0) || (off >= b.Length)) {
				return "";
			}
			if (off + n > b.Length) {
				n = b.Length - off;
			}
			return get_encoding().GetString(b, off, n);
		}

		// the settings changed: take the new encoding and code page and show the screen again
		public void set_symbols() {
			enc = null;
			enc_cp = -1;
			a2e_dirty = true;
			if (m_form.eor_state) {
				render();
			}
		}

		//////////////////////////////////////////////////////////////////////
		// the screen
		//////////////////////////////////////////////////////////////////////

		private int screen_size() {
			return rows * cols;
		}

		private static bool is_attr(byte b) {
			return (b >= 0x20) && (b <= 0x3F);
		}

		// the cell bits of characters under a 5250 attribute
		private static ulong attr_bits(byte a) {
			ulong v = ((ulong) attr_colour[a - 0x20]) << 8;
			if ((a & 0x07) == 0x07) {					// non display
				return v | CELL_ND;
			}
			if ((a & 0x01) != 0) {
				v |= CELL_RI;
			}
			if ((a & 0x04) != 0) {
				v |= CELL_UL;
			}
			if ((a & 0x02) != 0) {
				v |= CELL_HI;
			}
			if ((a >= 0x28) && (a <= 0x2F) && ((a & 0x02) != 0)) {
				v |= CELL_BL;
			}
			if ((a >= 0x30) && (a <= 0x33)) {
				v |= CELL_CS;
			}
			return v;
		}

		// push every cell that differs into the form's screen
		private void render() {
			int r, c, p;
			if ((m_form.vt_height != rows) || (m_form.vt_width != cols)) {
				m_form.setheight(rows, cols);
			}
			// an attribute holds until the next one, across the end of the screen
			byte a = 0x20;
			for (p = screen_size() - 1; p >= 0; p--) {
				if (is_attr(buf[p])) {
					a = buf[p];
					break;
				}
			}
			p = 0;
			for (r = 1; r <= rows; r++) {
				for (c = 1; c <= cols; c++) {
					byte b = buf[p++];
					ulong v;
					if (is_attr(b)) {
						a = b;
						v = 0x20UL | CELL_ATTR;
					} else {
						v = attr_bits(a);
						if ((v & CELL_ND) != 0) {
							v |= 0x20UL;
						} else if (b == 0x1C) {				// DUP shows as an asterisk
							v |= (ulong) '*';
						} else {
							v |= e2a[b];
						}
					}
					if ((m_form.GetCell(r, c) & ~CELL_FORM) != v) {
						m_form.SetCell(v, r, c);
					}
				}
			}
			m_form.rewrite_small();
		}

		// the current buffer address of the host's writing
		private void set_addr(int a) {
			int n = screen_size();
			a = ((a % n) + n) % n;
			last_cpos = cpos;
			cpos = a;
			rowpos = a / cols + 1;
			colpos = a % cols + 1;
		}

		// the cursor as a buffer address
		private int cur_pos() {
			if (cursor_y < 1) {
				cursor_y = 1;
			}
			if (cursor_y > rows) {
				cursor_y = rows;
			}
			if (cursor_x < 1) {
				cursor_x = 1;
			}
			if (cursor_x > cols) {
				cursor_x = cols;
			}
			return (cursor_y - 1) * cols + cursor_x - 1;
		}

		private void set_pos(int p) {
			int n = screen_size();
			p = ((p % n) + n) % n;
			cursor_y = p / cols + 1;
			cursor_x = p % cols + 1;
		}

		// buffer address of (row, col); -1 when outside the screen
		private int address(int row, int col) {
			if ((row < 1) || (row > rows) || (col < 1) || (col > cols)) {
				return -1;
			}
			return (row - 1) * cols + col - 1;
		}

		//////////////////////////////////////////////////////////////////////
		// the format table
		//////////////////////////////////////////////////////////////////////

		// index of the field that holds the address, -1 when none
		private int field_index(int p) {
			for (int i = 0; i < fields.Count; i++) {
				if ((p >= fields[i].start) && (p < fields[i].start + fields[i].len)) {
					return i;
				}
			}
			return -1;
		}

		private static bool is_bypass(field_t f) {
			return (f.ffw1 & 0x20) != 0;
		}

		private static int shift_type(field_t f) {
			return f.ffw1 & 0x07;
		}

		// a signed numeric field keeps its last position for the sign
		private static int data_end(field_t f) {
			if ((shift_type(f) == 7) && (f.len > 1)) {
				return f.start + f.len - 2;
			}
			return f.start + f.len - 1;
		}

		private int count_input_fields() {
			int n = 0;
			foreach (field_t f in fields) {
				if (!is_bypass(f)) {
					n++;
				}
			}
			return n;
		}

		// first position of the next field the operator may type in, wrapping; p when none
		private int next_field_pos(int p) {
			foreach (field_t f in fields) {
				if ((!is_bypass(f)) && (f.start > p)) {
					return f.start;
				}
			}
			foreach (field_t f in fields) {
				if (!is_bypass(f)) {
					return f.start;
				}
			}
			return p;
		}

		// start of this field, or of the previous one when already there, wrapping
		private int prev_field_pos(int p) {
			int i = field_index(p);
			if ((i >= 0) && (!is_bypass(fields[i])) && (p > fields[i].start)) {
				return fields[i].start;
			}
			for (i = fields.Count - 1; i >= 0; i--) {
				if ((!is_bypass(fields[i])) && (fields[i].start < p)) {
					return fields[i].start;
				}
			}
			for (i = fields.Count - 1; i >= 0; i--) {
				if (!is_bypass(fields[i])) {
					return fields[i].start;
				}
			}
			return p;
		}

		// the home position: the insert cursor of the host, else the first input field, else row 1 column 1
		private int home_pos() {
			if (ic_pos >= 0) {
				return ic_pos;
			}
			foreach (field_t f in fields) {
				if (!is_bypass(f)) {
					return f.start;
				}
			}
			return 0;
		}

		//////////////////////////////////////////////////////////////////////
		// small public members
		//////////////////////////////////////////////////////////////////////

		// move the cursor to column x, row y (1-based); nothing goes to the host
		public void set_cursor(int x, int y) {
			cursor_x = x;
			cursor_y = y;
			cur_pos();
			fer_pos = -1;
		}

		public void MoveCursor(int row, int col) {
			set_cursor(col, row);
		}

		// the field at column x, row y: 1-based number in the format table, 0 outside the fields
		public int field_at(int x, int y) {
			int p = address(y, x);
			if (p < 0) {
				return 0;
			}
			return field_index(p) + 1;
		}

		public bool IsConnected() {
			return (m_form.mytcp != null) && m_form.mytcp.has_connection();
		}

		// number of keys typed ahead while the keyboard is locked
		public int typeahead_count() {
			if (!m_form.param_typeahead) {
				return 0;
			}
			return typeahead.Count;
		}

		// the next record for the host (the form frames it), or the text mode bytes; empty when none
		public byte[] SendToHost() {
			byte[] b;
			if (outq.Count > 0) {
				b = outq[0];
				outq.RemoveAt(0);
				return b;
			}
			b = vtq.ToArray();
			vtq.Clear();
			return b;
		}

		private bool has_output() {
			return (outq.Count > 0) || (vtq.Count > 0);
		}

		// queue one record: GDS header, then the data
		private void queue_record(byte flags, byte opcode, List<byte> data) {
			int n = (data == null) ? 0 : data.Count;
			byte[] r = new byte[10 + n];
			r[0] = (byte) ((10 + n) >> 8);
			r[1] = (byte) (10 + n);
			r[2] = 0x12;
			r[3] = 0xA0;
			r[4] = 0x00;
			r[5] = 0x00;
			r[6] = 0x04;
			r[7] = flags;
			r[8] = 0x00;
			r[9] = opcode;
			for (int i = 0; i < n; i++) {
				r[10 + i] = data[i];
			}
			outq.Add(r);
		}

		private void beep() {
			try {
				System.Media.SystemSounds.Beep.Play();
			} catch (Exception) {
			}
		}
	}
}
