using System;
using System.Collections.Generic;

namespace tn5250.xvt
{
	// the keyboard: key functions, typing with the field rules, AID replies, type-ahead, auto sign-on
	public partial class tn5250xvt
	{
		// AID codes
		private const byte AID_ENTER = 0xF1;
		private const byte AID_HELP = 0xF3;
		private const byte AID_ROLL_DOWN = 0xF4;
		private const byte AID_ROLL_UP = 0xF5;
		private const byte AID_PRINT = 0xF6;
		private const byte AID_RECORD_BS = 0xF8;
		private const byte AID_CLEAR = 0xBD;

		// header flags
		private const byte FLAG_ATTN = 0x40;
		private const byte FLAG_SYSREQ = 0x04;
		private const byte FLAG_HELP = 0x01;

		// operator error codes
		private const int ERR_PROTECTED = 0x0005;
		private const int ERR_MANDATORY_ENTER = 0x0007;
		private const int ERR_ALPHA = 0x0008;
		private const int ERR_NUMERIC = 0x0009;
		private const int ERR_DIGITS = 0x0010;
		private const int ERR_SIGN = 0x0011;
		private const int ERR_NO_ROOM = 0x0012;
		private const int ERR_MANDATORY_FILL = 0x0014;
		private const int ERR_FIELD_MINUS = 0x0016;
		private const int ERR_EXIT = 0x0018;
		private const int ERR_DUP = 0x0019;
		private const int ERR_HEX = 0x0027;

		// every key function the engine carries out; HARDCOPY, SELECT... and CURSOR belong to the form
		private static readonly string[] key_functions = new string[] {
			"F1", "F2", "F3", "F4", "F5", "F6", "F7", "F8", "F9", "F10", "F11", "F12",
			"F13", "F14", "F15", "F16", "F17", "F18", "F19", "F20", "F21", "F22", "F23", "F24",
			"ATTN", "SYSREQ", "INSERT", "ERASEINPUT", "DUP", "LAST", "BEGIN", "END", "HELP", "CLEAR",
			"RECORD", "FIELDEXIT", "FIELD+", "FIELD-", "HEX", "PGUP", "PGDN", "RESET", "ENTER",
			"NEWLINE", "DELETE", "LEFTDELETE", "PRINT", "UP", "DOWN", "RIGHT", "LEFT", "NEXT",
			"PREVIOUS", "FIELDEXITENTER", "FASTUP", "FASTDOWN", "FASTLEFT", "FASTRIGHT", "ERASEEOF"
		};

		// a key typed while the keyboard is locked
		private class pending_key {
			public string name;				// key function, or null for a character
			public byte ch;
			public bool keypad;
		}

		private List<pending_key> typeahead = new List<pending_key>();
		private int error_code = 0;					// of the current operator error
		private int hex_state = 0;					// HEX key: 1 wants the first digit, 2 the second
		private int hex_high = 0;
		private int fer_pos = -1;					// a full field exit required field waits here for FIELDEXIT
		private object login_done_for = null;		// the connection that was signed on by itself

		// carry out a key function of tn5250_names, ERASEEOF, or "#text" (type the text); true when
		// output waits in SendToHost
		public bool ChangeKey(string function) {
			if ((function == null) || (function.Length == 0)) {
				return false;
			}
			if (function[0] == '#') {
				string text = function.Substring(1);
				macro_record(null, text);
				type_text(text);
			} else {
				if (Array.IndexOf(key_functions, function) < 0) {
					return false;
				}
				macro_record(function, null);
				do_key(function);
			}
			if (m_form.eor_state) {
				render();
			}
			return has_output();
		}

		// type one character (PC code) at the cursor; keypad: the key came from the numeric keypad (for
		// delswap); f2 is not used. True when output waits in SendToHost
		public bool put_char(byte pc, bool keypad, bool f2) {
			macro_record(null, ByteArrayToStr(new byte[] { pc }, 0, 1));
			type_char(pc, keypad);
			if (m_form.eor_state) {
				render();
			}
			return has_output();
		}

		private void type_text(string s) {
			byte[] b = StrToByteArray(s);
			for (int i = 0; i < b.Length; i++) {
				type_char(b[i], false);
			}
		}

		private void add_typeahead(string name, byte ch, bool keypad) {
			if (m_form.param_typeahead && IsConnected()) {
				pending_key k = new pending_key();
				k.name = name;
				k.ch = ch;
				k.keypad = keypad;
				typeahead.Add(k);
			}
		}

		// the keys typed ahead, until one sends an AID
		private void replay_typeahead() {
			while ((typeahead.Count > 0) && (!input_inhibited) && (outq.Count == 0)) {
				pending_key k = typeahead[0];
				typeahead.RemoveAt(0);
				if (k.name != null) {
					do_key(k.name);
				} else {
					type_char(k.ch, k.keypad);
				}
			}
		}

		private void op_error(int code, bool symbol) {
			error_lightOn = true;
			symbol_error = symbol;
			error_code = code;
			hex_state = 0;
		}

		//////////////////////////////////////////////////////////////////////
		// typing
		//////////////////////////////////////////////////////////////////////

		private void type_char(byte pc, bool keypad) {
			if (!m_form.eor_state) {				// text mode: the byte goes out as it is
				vtq.Add(pc);
				return;
			}
			if (input_inhibited) {
				add_typeahead(null, pc, keypad);
				return;
			}
			if (error_lightOn || message_waitingON) {
				return;
			}
			int pos = cur_pos();
			int fi = field_index(pos);
			if ((fi < 0) || is_bypass(fields[fi])) {
				op_error(ERR_PROTECTED, false);
				return;
			}
			field_t f = fields[fi];
			int last = data_end(f);
			if (pos > last) {						// the sign position of a signed numeric field
				op_error(ERR_SIGN, false);
				return;
			}
			if (pos == fer_pos) {
				op_error(ERR_EXIT, false);
				return;
			}
			byte e;
			if (hex_state > 0) {
				int h = hex_digit(pc);
				if (h < 0) {
					op_error(ERR_HEX, true);
					return;
				}
				if (hex_state == 1) {
					hex_high = h;
					hex_state = 2;
					return;
				}
				hex_state = 0;
				e = (byte) (hex_high * 16 + h);
			} else {
				if (keypad && m_form.delswap) {
					if (pc == (byte) ',') {
						pc = (byte) '.';
					} else if (pc == (byte) '.') {
						pc = (byte) ',';
					}
				}
				string s = ByteArrayToStr(new byte[] { pc }, 0, 1);
				if ((f.ffw2 & 0x20) != 0) {			// monocase
					byte[] u = StrToByteArray(s.ToUpper());
					if (u.Length == 1) {
						pc = u[0];
						s = s.ToUpper();
					}
				}
				int err = check_shift(f, s);
				if (err != 0) {
					op_error(err, true);
					return;
				}
				e = to_ebcdic(pc);
			}
			if (insert_modeON) {
				if ((buf[last] != 0x00) && (buf[last] != 0x40)) {
					op_error(ERR_NO_ROOM, false);
					return;
				}
				for (int k = last; k > pos; k--) {
					buf[k] = buf[k - 1];
				}
			}
			buf[pos] = e;
			f.mdt = true;
			if (pos < last) {
				set_pos(pos + 1);
				return;
			}
			// the field is full
			if (((f.ffw2 & 0x40) != 0) && m_form.param_fieldexit) {
				fer_pos = pos;
			} else if ((f.ffw2 & 0x80) != 0) {
				send_aid(AID_ENTER, "ENTER");
			} else {
				set_pos(next_field_pos(pos));
			}
		}

		private static int hex_digit(byte b) {
			if ((b >= '0') && (b <= '9')) {
				return b - '0';
			}
			if ((b >= 'A') && (b <= 'F')) {
				return b - 'A' + 10;
			}
			if ((b >= 'a') && (b <= 'f')) {
				return b - 'a' + 10;
			}
			return -1;
		}

		// the characters a field takes by its shift type; 0 or the error code
		private static int check_shift(field_t f, string s) {
			if (s.Length != 1) {
				return 0;
			}
			char c = s[0];
			switch (shift_type(f)) {
				case 1:							// alphabetic only
					if (char.IsLetter(c) || (c == ' ') || (c == ',') || (c == '.') || (c == '-')) {
						return 0;
					}
					return ERR_ALPHA;
				case 3:							// numeric only
					if (((c >= '0') && (c <= '9')) || (c == ' ') || (c == ',') || (c == '.') || (c == '-') || (c == '+')) {
						return 0;
					}
					return ERR_NUMERIC;
				case 5:							// digits only
				case 7:							// signed numeric
					if ((c >= '0') && (c <= '9')) {
						return 0;
					}
					return ERR_DIGITS;
			}
			return 0;
		}

		//////////////////////////////////////////////////////////////////////
		// key functions
		//////////////////////////////////////////////////////////////////////

		private void do_key(string name) {
			if (!m_form.eor_state) {
				vt_key(name);
				return;
			}
			if (Array.IndexOf(key_functions, name) < 0) {
				return;
			}
			switch (name) {
				case "ATTN":
					send_flag(FLAG_ATTN, name);
					return;
				case "SYSREQ":
					send_flag(FLAG_SYSREQ, name);
					return;
				case "RESET":
					reset_key();
					return;
			}
			if (input_inhibited) {
				add_typeahead(name, 0, false);
				return;
			}
			if (error_lightOn || message_waitingON) {
				if (name == "HELP") {
					help_key();
				}
				return;
			}
			int pos = cur_pos();
			bool was_fer = (pos == fer_pos);
			fer_pos = -1;

			if ((name.Length >= 2) && (name[0] == 'F') && char.IsDigit(name[1])) {
				int k = int.Parse(name.Substring(1));
				byte aid = (k <= 12) ? (byte) (0x30 + k) : (byte) (0xB0 + k - 12);
				send_aid(aid, name);
				return;
			}
			switch (name) {
				case "ENTER":
					enter_key();
					break;
				case "HELP":
					send_aid(AID_HELP, name);
					break;
				case "CLEAR":
					send_aid(AID_CLEAR, name);
					break;
				case "PRINT":
					send_aid(AID_PRINT, name);
					break;
				case "PGUP":
					send_aid(AID_ROLL_DOWN, name);
					break;
				case "PGDN":
					send_aid(AID_ROLL_UP, name);
					break;
				case "RECORD":
					if (pos == home_pos()) {
						send_aid(AID_RECORD_BS, name);
					} else {
						set_pos(home_pos());
					}
					break;
				case "INSERT":
					insert_modeON = !insert_modeON;
					break;
				case "HEX":
					hex_state = 1;
					break;
				case "UP":
					set_pos(pos - cols);
					break;
				case "DOWN":
					set_pos(pos + cols);
					break;
				case "LEFT":
					set_pos(pos - 1);
					break;
				case "RIGHT":
					set_pos(pos + 1);
					break;
				case "FASTUP":
					set_pos(pos - 4 * cols);
					break;
				case "FASTDOWN":
					set_pos(pos + 4 * cols);
					break;
				case "FASTLEFT":
					set_pos(pos - 8);
					break;
				case "FASTRIGHT":
					set_pos(pos + 8);
					break;
				case "NEXT":
					set_pos(next_field_pos(pos));
					break;
				case "PREVIOUS":
					set_pos(prev_field_pos(pos));
					break;
				case "NEWLINE":
					newline_key(pos);
					break;
				case "BEGIN":
				case "END":
				case "LAST":
					field_move(name, pos);
					break;
				case "DELETE":
					delete_key(pos);
					break;
				case "LEFTDELETE":
					left_delete_key(pos);
					break;
				case "ERASEEOF":
					erase_eof(pos);
					break;
				case "ERASEINPUT":
					erase_input();
					break;
				case "DUP":
					dup_key(pos, was_fer);
					break;
				case "FIELDEXIT":
				case "FIELD+":
					field_exit(pos, 0, was_fer);
					break;
				case "FIELD-":
					field_exit(pos, -1, was_fer);
					break;
				case "FIELDEXITENTER":
					if (field_index(pos) >= 0) {
						field_exit(pos, 0, was_fer);
					}
					if ((!error_lightOn) && (!input_inhibited)) {
						enter_key();
					}
					break;
			}
		}

		private void reset_key() {
			error_lightOn = false;
			symbol_error = false;
			error_code = 0;
			hex_state = 0;
			insert_modeON = false;
			typeahead.Clear();
			if (message_waitingON) {
				restore_error_line();
				message_waitingON = false;
			}
		}

		// HELP in an operator error asks the host for help on the error code, unless the settings
		// say to ignore that state
		private void help_key() {
			if (error_lightOn && (!m_form.ignorexhelp)) {
				List<byte> b = new List<byte>();
				b.Add((byte) (error_code >> 8));
				b.Add((byte) error_code);
				queue_record(FLAG_HELP, OP_NOOP, b);
				error_lightOn = false;
				symbol_error = false;
				input_inhibited = true;
				cursor_ok = false;
				last_key = "HELP";
				return;
			}
			reset_key();
			send_aid(AID_HELP, "HELP");
		}

		// ENTER: mandatory enter and mandatory fill fields are checked first
		private void enter_key() {
			foreach (field_t f in fields) {
				if (is_bypass(f)) {
					continue;
				}
				if (((f.ffw2 & 0x08) != 0) && (!f.mdt)) {
					set_pos(f.start);
					op_error(ERR_MANDATORY_ENTER, false);
					return;
				}
				if (((f.ffw2 & 0x07) == 7) && f.mdt) {
					int used = 0;
					for (int p = f.start; p <= data_end(f); p++) {
						if (buf[p] != 0x00) {
							used++;
						}
					}
					if ((used > 0) && (used < data_end(f) - f.start + 1)) {
						set_pos(f.start);
						op_error(ERR_MANDATORY_FILL, false);
						return;
					}
				}
			}
			send_aid(AID_ENTER, "ENTER");
		}

		// ATTN and SYSREQ: a record with only the header flag
		private void send_flag(byte flag, string name) {
			queue_record(flag, OP_NOOP, null);
			input_inhibited = true;
			cursor_ok = false;
			last_key = name;
		}

		// an AID reply: cursor, AID and the fields the last read command asks for; the keyboard
		// stays locked until the host frees it
		private void send_aid(byte aid, string name) {
			List<byte> b = new List<byte>();
			b.Add((byte) cursor_y);
			b.Add((byte) cursor_x);
			b.Add(aid);
			if (aid_sends_data(aid)) {
				add_fields(b, read_cmd);
			}
			queue_record(0x00, OP_PUTGET, b);
			if (message_waitingON) {
				restore_error_line();
				message_waitingON = false;
			}
			read_pending = false;
			input_inhibited = true;
			cursor_ok = false;
			last_key = name;
		}

		private bool aid_sends_data(byte aid) {
			if ((aid == AID_CLEAR) || (aid == AID_HELP) || (aid == AID_PRINT) || (aid == AID_RECORD_BS)) {
				return false;
			}
			int k = 0;
			if ((aid >= 0x31) && (aid <= 0x3C)) {
				k = aid - 0x30;
			} else if ((aid >= 0xB1) && (aid <= 0xBC)) {
				k = aid - 0xB0 + 12;
			}
			if ((k > 0) && ((fkey_mask & (1 << (k - 1))) != 0)) {
				return false;
			}
			return true;
		}

		// the first input field on a later row, else the first one, else the next row
		private void newline_key(int pos) {
			int row = pos / cols;
			foreach (field_t f in fields) {
				if ((!is_bypass(f)) && (f.start / cols > row)) {
					set_pos(f.start);
					return;
				}
			}
			foreach (field_t f in fields) {
				if (!is_bypass(f)) {
					set_pos(f.start);
					return;
				}
			}
			set_pos((row + 1) * cols);
		}

		// BEGIN: first position of the field, END: its last, LAST: after the last character
		private void field_move(string name, int pos) {
			int fi = field_index(pos);
			if (fi < 0) {
				return;
			}
			field_t f = fields[fi];
			int last = data_end(f);
			if (name == "BEGIN") {
				set_pos(f.start);
			} else if (name == "END") {
				set_pos(last);
			} else {
				int p = last;
				while ((p >= f.start) && ((buf[p] == 0x00) || (buf[p] == 0x40))) {
					p--;
				}
				set_pos(Math.Min(p + 1, last));
			}
		}

		// the input field under the cursor for an editing key, or an operator error
		private field_t edit_field(int pos) {
			int fi = field_index(pos);
			if ((fi < 0) || is_bypass(fields[fi]) || (pos > data_end(fields[fi]))) {
				op_error(ERR_PROTECTED, false);
				return null;
			}
			return fields[fi];
		}

		private void delete_key(int pos) {
			field_t f = edit_field(pos);
			if (f == null) {
				return;
			}
			int last = data_end(f);
			for (int p = pos; p < last; p++) {
				buf[p] = buf[p + 1];
			}
			buf[last] = 0x00;
			f.mdt = true;
		}

		// backspace that deletes: left one position in the field, then DELETE
		private void left_delete_key(int pos) {
			field_t f = edit_field(pos);
			if (f == null) {
				return;
			}
			if (pos > f.start) {
				set_pos(pos - 1);
				delete_key(pos - 1);
			}
		}

		private void erase_eof(int pos) {
			field_t f = edit_field(pos);
			if (f == null) {
				return;
			}
			for (int p = pos; p <= data_end(f); p++) {
				buf[p] = 0x00;
			}
			f.mdt = true;
		}

		private void erase_input() {
			foreach (field_t f in fields) {
				if (!is_bypass(f)) {
					for (int p = f.start; p < f.start + f.len; p++) {
						buf[p] = 0x00;
					}
					f.mdt = false;
				}
			}
			int p0 = next_field_pos(-1);
			set_pos((p0 < 0) ? 0 : p0);
		}

		private void dup_key(int pos, bool was_fer) {
			field_t f = edit_field(pos);
			if (f == null) {
				return;
			}
			if ((f.ffw1 & 0x10) == 0) {
				op_error(ERR_DUP, false);
				return;
			}
			if (!was_fer) {
				for (int p = pos; p <= data_end(f); p++) {
					buf[p] = 0x1C;
				}
			}
			f.mdt = true;
			leave_field(f, pos);
		}

		// FIELDEXIT (sign 0), FIELD+ and FIELD- (sign -1): null the rest of the field, set the sign,
		// adjust to the right if the field asks, then the next field or ENTER for an auto enter field
		private void field_exit(int pos, int sign, bool was_fer) {
			field_t f = edit_field(pos);
			if (f == null) {
				return;
			}
			int shift = shift_type(f);
			int last = data_end(f);
			if ((sign < 0) && (shift != 3) && (shift != 5) && (shift != 7)) {
				op_error(ERR_FIELD_MINUS, true);
				return;
			}
			if (!was_fer) {
				for (int p = pos; p <= last; p++) {
					buf[p] = 0x00;
				}
			}
			if ((shift == 7) && (f.len > 1)) {
				buf[f.start + f.len - 1] = (byte) ((sign < 0) ? 0x60 : 0x00);
			} else if (sign < 0) {
				// numeric field: the last digit takes the negative zone
				for (int p = last; p >= f.start; p--) {
					if ((buf[p] >= 0xF0) && (buf[p] <= 0xF9)) {
						buf[p] = (byte) (0xD0 | (buf[p] & 0x0F));
						break;
					}
					if (buf[p] != 0x00) {
						break;
					}
				}
			}
			int adjust = f.ffw2 & 0x07;
			if ((adjust >= 5) || (shift == 7)) {
				right_adjust(f, (adjust == 5) ? (byte) 0xF0 : (byte) 0x40);
			}
			f.mdt = true;
			leave_field(f, pos);
		}

		// move the data of a field to its right end, filling the left with fill
		private void right_adjust(field_t f, byte fill) {
			int last = data_end(f);
			int p = last;
			while ((p >= f.start) && (buf[p] == 0x00)) {
				p--;
			}
			int n = p - f.start + 1;
			if (n <= 0) {
				return;
			}
			byte[] v = new byte[n];
			Array.Copy(buf, f.start, v, 0, n);
			int s = last - n + 1;
			for (p = f.start; p < s; p++) {
				buf[p] = fill;
			}
			Array.Copy(v, 0, buf, s, n);
			for (p = s; p <= last; p++) {
				if (buf[p] == 0x00) {
					buf[p] = fill;
				}
			}
		}

		private void leave_field(field_t f, int pos) {
			if ((f.ffw2 & 0x80) != 0) {
				send_aid(AID_ENTER, "ENTER");
			} else {
				set_pos(next_field_pos(pos));
			}
		}

		//////////////////////////////////////////////////////////////////////
		// auto sign-on
		//////////////////////////////////////////////////////////////////////

		// on the first free screen with input fields of a connection: user, NEXT, password, ENTER
		private void auto_login() {
			int s = m_form.my_session;
			if ((m_form.connect_ary == null) || (s < 0) || (s >= m_form.connect_ary.Length)) {
				return;
			}
			if (!m_form.connect_ary[s].auto_login) {
				return;
			}
			string user = m_form.connect_ary[s].auto_user;
			string password = m_form.connect_ary[s].auto_password;
			if ((user == null) || (user.Length == 0) || (m_form.mytcp == null)) {
				return;
			}
			// a connection has its own telnet negotiation object
			object conn = m_form.mytcp.m_netop;
			if ((conn == null) || (conn == login_done_for) || (count_input_fields() == 0)) {
				return;
			}
			login_done_for = conn;
			if (error_lightOn || message_waitingON) {
				return;
			}
			int fi = field_index(cur_pos());
			if ((fi < 0) || is_bypass(fields[fi])) {
				set_pos(next_field_pos(cur_pos()));
				fi = field_index(cur_pos());
			}
			type_in_field(user, fi);
			if (fi >= 0) {
				set_pos(fields[fi].start);
			}
			do_key("NEXT");
			type_in_field(password, field_index(cur_pos()));
			do_key("ENTER");
		}

		// type a text, but no further than the end of the field
		private void type_in_field(string s, int fi) {
			if ((s == null) || (fi < 0)) {
				return;
			}
			field_t f = fields[fi];
			byte[] b = StrToByteArray(s);
			for (int i = 0; (i < b.Length) && (cur_pos() >= f.start) && (cur_pos() <= data_end(f)) && (cur_pos() != fer_pos); i++) {
				int before = cur_pos();
				type_char(b[i], false);
				if ((cur_pos() == before) || error_lightOn || (outq.Count > 0)) {
					break;
				}
			}
			fer_pos = -1;
			error_lightOn = false;
			symbol_error = false;
		}
	}
}
