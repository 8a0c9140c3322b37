using System;
using System.Collections.Generic;

namespace tn5250.xvt
{
	// the records of the host: commands, orders and the replies the display station makes itself
	public partial class tn5250xvt
	{
		// record opcodes
		private const byte OP_NOOP = 0x00;
		private const byte OP_PUTGET = 0x03;
		private const byte OP_SAVE = 0x04;
		private const byte OP_READ_SCREEN = 0x08;
		private const byte OP_CANCEL_INVITE = 0x0A;
		private const byte OP_MSG_ON = 0x0B;
		private const byte OP_MSG_OFF = 0x0C;

		// commands, each after an escape byte
		private const byte ESC = 0x04;
		private const byte CMD_CLEAR_UNIT = 0x40;
		private const byte CMD_CLEAR_UNIT_ALT = 0x20;
		private const byte CMD_CLEAR_FORMAT = 0x50;
		private const byte CMD_WTD = 0x11;
		private const byte CMD_WEC = 0x21;
		private const byte CMD_WEC_WINDOW = 0x22;
		private const byte CMD_READ_INPUT = 0x42;
		private const byte CMD_READ_MDT = 0x52;
		private const byte CMD_READ_MDT_ALT = 0x82;
		private const byte CMD_READ_IMMEDIATE = 0x72;
		private const byte CMD_READ_IMMEDIATE_ALT = 0x83;
		private const byte CMD_READ_SCREEN = 0x62;
		private const byte CMD_SAVE_SCREEN = 0x02;
		private const byte CMD_RESTORE_SCREEN = 0x12;
		private const byte CMD_ROLL = 0x23;
		private const byte CMD_WSF = 0xF3;
		private const byte CMD_WSSF = 0xF4;

		// orders of write to display
		private const byte ORD_SOH = 0x01;
		private const byte ORD_RA = 0x02;
		private const byte ORD_EA = 0x03;
		private const byte ORD_TD = 0x10;
		private const byte ORD_SBA = 0x11;
		private const byte ORD_WEA = 0x12;
		private const byte ORD_IC = 0x13;
		private const byte ORD_MC = 0x14;
		private const byte ORD_WDSF = 0x15;
		private const byte ORD_SF = 0x1D;

		private int ic_pos = -1;					// insert cursor of the host, -1 when none
		private bool host_cursor = false;			// IC or MC placed the cursor in this record
		private int error_row = 24;					// row for error messages (start of header)
		private int fkey_mask = 0;					// F-keys that send no data, bit 0 = F1
		private byte read_cmd = CMD_READ_MDT;		// the last read command
		private bool read_pending = false;			// a read command waits for an AID
		private byte[] saved_error_line = null;		// the row under a host error message

		// carry out one 5250 record: the GDS header, then the data (IAC doubling already undone)
		public bool UpdateScreenWithPacket(ref byte[] rec, int len) {
			if ((rec == null) || (len > rec.Length)) {
				return false;
			}
			if (len < 10) {
				return has_output();
			}
			int start = 6 + rec[6];
			if (start > len) {
				start = len;
			}
			byte opcode = rec[9];
			host_cursor = false;

			switch (opcode) {
				case OP_CANCEL_INVITE:
					queue_record(0x00, OP_CANCEL_INVITE, null);
					break;
				case OP_MSG_ON:
					light_on();
					break;
				case OP_MSG_OFF:
					message_lightON = false;
					break;
			}
			do_commands(rec, start, len);

			// the keyboard is free again: sign on, keys typed ahead, the macro
			if ((!input_inhibited) && (outq.Count == 0)) {
				auto_login();
				replay_typeahead();
				if (macro_reader != null) {
					play_steps();
				}
			}
			render();
			return has_output();
		}

		private void light_on() {
			if ((!message_lightON) && m_form.param_message_bell) {
				beep();
			}
			message_lightON = true;
		}

		private void do_commands(byte[] d, int i, int end) {
			while (i < end) {
				if (d[i] != ESC) {
					i++;
					continue;
				}
				i++;
				if (i >= end) {
					break;
				}
				byte cmd = d[i++];
				switch (cmd) {
					case CMD_CLEAR_UNIT:
						clear_unit(24, 80);
						break;
					case CMD_CLEAR_UNIT_ALT:
						if (i < end) {
							if (d[i] == 0x00) {
								clear_unit(MAX_ROWS, MAX_COLS);
							} else {
								clear_unit(24, 80);
							}
							i++;
						}
						break;
					case CMD_CLEAR_FORMAT:
						clear_fields();
						input_inhibited = true;
						break;
					case CMD_WTD:
						i = write_to_display(d, i, end);
						break;
					case CMD_WEC:
					case CMD_WEC_WINDOW:
						i = write_error_code(d, i, end, cmd);
						break;
					case CMD_READ_INPUT:
					case CMD_READ_MDT:
					case CMD_READ_MDT_ALT:
						i = read_command(d, i, end, cmd);
						break;
					case CMD_READ_IMMEDIATE:
					case CMD_READ_IMMEDIATE_ALT:
						read_immediate();
						break;
					case CMD_READ_SCREEN:
						read_screen();
						break;
					case CMD_SAVE_SCREEN:
						save_screen();
						break;
					case CMD_RESTORE_SCREEN:
						// the commands that follow (from our own save) build the screen again
						break;
					case CMD_ROLL:
						if (i + 2 < end) {
							roll(d[i], d[i + 1], d[i + 2]);
						}
						i += 3;
						break;
					case CMD_WSF:
						i = write_structured_field(d, i, end);
						break;
					case CMD_WSSF:
						i = skip_length(d, i, end);
						break;
					default:
						// not supported: go on at the next escape
						break;
				}
			}
		}

		// clear unit: an empty screen of the given size, no fields, keyboard locked
		private void clear_unit(int r, int c) {
			rows = r;
			cols = c;
			Array.Clear(buf, 0, buf.Length);
			clear_fields();
			error_row = rows;
			fkey_mask = 0;
			saved_error_line = null;
			read_pending = false;
			set_addr(0);
			cursor_x = 1;
			cursor_y = 1;
			input_inhibited = true;
			error_lightOn = false;
			symbol_error = false;
			message_waitingON = false;
			insert_modeON = false;
			hex_state = 0;
			fer_pos = -1;
		}

		private void clear_fields() {
			fields.Clear();
			ic_pos = -1;
		}

		// CC1 of write to display and of the read commands: lock, reset MDT, null fields
		private void apply_cc1(byte cc1) {
			int k = cc1 & 0xE0;
			if (k == 0) {
				return;
			}
			input_inhibited = true;
			switch (k) {
				case 0x40:
					reset_mdt(false);
					break;
				case 0x60:
					reset_mdt(true);
					break;
				case 0x80:
					null_fields(true);
					break;
				case 0xA0:
					null_fields(true);
					reset_mdt(false);
					break;
				case 0xC0:
					reset_mdt(false);
					null_fields(false);
					break;
				case 0xE0:
					reset_mdt(true);
					null_fields(false);
					break;
			}
		}

		private void reset_mdt(bool all) {
			foreach (field_t f in fields) {
				if (all || (!is_bypass(f))) {
					f.mdt = false;
				}
			}
		}

		// null the non-bypass fields, only those with MDT on when asked
		private void null_fields(bool only_mdt) {
			foreach (field_t f in fields) {
				if ((!is_bypass(f)) && ((!only_mdt) || f.mdt)) {
					for (int p = f.start; p < f.start + f.len; p++) {
						buf[p] = 0x00;
					}
				}
			}
		}

		// CC2: alarm, message light, unlock
		private void apply_cc2(byte cc2) {
			if (((cc2 & 0x04) != 0) && m_form.param_bell) {
				beep();
			}
			if ((cc2 & 0x02) != 0) {
				message_lightON = false;
			}
			if ((cc2 & 0x01) != 0) {
				light_on();
			}
			if ((cc2 & 0x08) != 0) {
				unlock_keyboard((cc2 & 0x40) != 0);
			}
		}

		// the keyboard is free: the cursor goes home unless the host placed it or asked to keep it
		private void unlock_keyboard(bool keep_cursor) {
			if ((!keep_cursor) && (!host_cursor)) {
				set_pos(home_pos());
			}
			input_inhibited = false;
			cursor_ok = true;
		}

		// a data byte: orders are taken before, other control bytes become nulls
		private static byte data_byte(byte b) {
			if ((b < 0x20) && (b != 0x00) && (b != 0x1C) && (b != 0x1E)) {
				return 0x00;
			}
			return b;
		}

		private void put_data(byte b) {
			buf[cpos] = data_byte(b);
			set_addr(cpos + 1);
		}

		private int write_to_display(byte[] d, int i, int end) {
			if (i + 1 >= end) {
				return end;
			}
			byte cc1 = d[i];
			byte cc2 = d[i + 1];
			i += 2;
			apply_cc1(cc1);
			while ((i < end) && (d[i] != ESC)) {
				int p;
				switch (d[i]) {
					case ORD_SOH:
						i = start_of_header(d, i, end);
						break;
					case ORD_SBA:
						if (i + 2 < end) {
							p = address(d[i + 1], d[i + 2]);
							if (p >= 0) {
								set_addr(p);
							}
						}
						i += 3;
						break;
					case ORD_IC:
						if (i + 2 < end) {
							p = address(d[i + 1], d[i + 2]);
							if (p >= 0) {
								ic_pos = p;
								set_pos(p);
								host_cursor = true;
							}
						}
						i += 3;
						break;
					case ORD_MC:
						if (i + 2 < end) {
							p = address(d[i + 1], d[i + 2]);
							if (p >= 0) {
								set_pos(p);
								host_cursor = true;
							}
						}
						i += 3;
						break;
					case ORD_RA:
						if (i + 3 < end) {
							p = address(d[i + 1], d[i + 2]);
							if (p >= cpos) {
								byte ch = data_byte(d[i + 3]);
								while (cpos < p) {
									buf[cpos++] = ch;
								}
								buf[p] = ch;
								set_addr(p + 1);
							}
						}
						i += 4;
						break;
					case ORD_EA:
						if (i + 3 < end) {
							p = address(d[i + 1], d[i + 2]);
							if (p >= cpos) {
								while (cpos < p) {
									buf[cpos++] = 0x00;
								}
								buf[p] = 0x00;
								set_addr(p + 1);
							}
							// the length byte counts itself and the attribute types after it
							i += 3 + Math.Max((int) d[i + 3], 1);
						} else {
							i = end;
						}
						break;
					case ORD_TD:
						if (i + 2 < end) {
							int n = (d[i + 1] << 8) | d[i + 2];
							i += 3;
							while ((n > 0) && (i < end)) {
								put_data(d[i]);
								i++;
								n--;
							}
						} else {
							i = end;
						}
						break;
					case ORD_WEA:
						i += 3;
						break;
					case ORD_WDSF:
						i = skip_length(d, i + 1, end);
						break;
					case ORD_SF:
						i = start_of_field(d, i + 1, end);
						break;
					default:
						put_data(d[i]);
						i++;
						break;
				}
			}
			apply_cc2(cc2);
			return i;
		}

		// skip a structured field whose two length bytes count themselves
		private int skip_length(byte[] d, int i, int end) {
			if (i + 1 >= end) {
				return end;
			}
			int n = (d[i] << 8) | d[i + 1];
			if (n < 2) {
				return end;
			}
			return Math.Min(i + n, end);
		}

		// start of header: a new format; error row and the F-keys that send no data
		private int start_of_header(byte[] d, int i, int end) {
			if (i + 1 >= end) {
				return end;
			}
			int n = d[i + 1];
			byte[] h = new byte[7];
			for (int k = 0; (k < n) && (k < 7) && (i + 2 + k < end); k++) {
				h[k] = d[i + 2 + k];
			}
			clear_fields();
			error_row = ((h[3] >= 1) && (h[3] <= rows)) ? h[3] : rows;
			// byte 4 holds F24-F17, byte 5 F16-F9, byte 6 F8-F1
			fkey_mask = (h[4] << 16) | (h[5] << 8) | h[6];
			return i + 2 + n;
		}

		// start of field: [FFW] [FCW...] attribute, length; the field begins after the attribute
		private int start_of_field(byte[] d, int i, int end) {
			bool input = false;
			byte ffw1 = 0;
			byte ffw2 = 0;
			List<int> fcw = new List<int>();
			if ((i + 1 < end) && ((d[i] & 0xC0) == 0x40)) {
				input = true;
				ffw1 = d[i];
				ffw2 = d[i + 1];
				i += 2;
				while ((i + 1 < end) && ((d[i] & 0xC0) == 0x80)) {
					fcw.Add((d[i] << 8) | d[i + 1]);
					i += 2;
				}
			}
			if (i + 2 >= end) {
				return end;
			}
			byte attr = d[i];
			int len = (d[i + 1] << 8) | d[i + 2];
			i += 3;
			if (!is_attr(attr)) {
				attr = 0x20;
			}
			buf[cpos] = attr;
			int start = (cpos + 1) % screen_size();
			int k = find_field(start);
			if (input && (len > 0)) {
				if (len > screen_size() - start) {
					len = screen_size() - start;
				}
				field_t f;
				if (k >= 0) {
					f = fields[k];
				} else {
					f = new field_t();
					f.start = start;
					k = 0;
					while ((k < fields.Count) && (fields[k].start < start)) {
						k++;
					}
					fields.Insert(k, f);
				}
				f.len = len;
				f.ffw1 = ffw1;
				f.ffw2 = ffw2;
				f.fcw = fcw;
				f.attr = attr;
				f.mdt = (ffw1 & 0x08) != 0;
				// an attribute after the field ends its look, where the host left none
				int e = start + len;
				if ((e < screen_size()) && (buf[e] == 0x00)) {
					buf[e] = 0x20;
				}
			} else if (k >= 0) {
				fields.RemoveAt(k);
			}
			set_addr(start);
			return i;
		}

		private int find_field(int start) {
			for (int k = 0; k < fields.Count; k++) {
				if (fields[k].start == start) {
					return k;
				}
			}
			return -1;
		}

		// write error code: a host message on the error row until RESET
		private int write_error_code(byte[] d, int i, int end, byte cmd) {
			if (cmd == CMD_WEC_WINDOW) {
				i += 2;
			}
			int p = (error_row - 1) * cols;
			int stop = p + cols;
			if (saved_error_line == null) {
				saved_error_line = new byte[cols];
				Array.Copy(buf, p, saved_error_line, 0, cols);
			}
			for (int k = p; k < stop; k++) {
				buf[k] = 0x00;
			}
			while ((i < end) && (d[i] != ESC)) {
				if ((d[i] == ORD_IC) && (i + 2 < end)) {
					int c = address(d[i + 1], d[i + 2]);
					if (c >= 0) {
						set_pos(c);
						host_cursor = true;
					}
					i += 3;
					continue;
				}
				if (p < stop) {
					buf[p++] = data_byte(d[i]);
				}
				i++;
			}
			message_waitingON = true;
			input_inhibited = false;
			cursor_ok = true;
			return i;
		}

		private void restore_error_line() {
			if (saved_error_line != null) {
				Array.Copy(saved_error_line, 0, buf, (error_row - 1) * cols, Math.Min(cols, saved_error_line.Length));
				saved_error_line = null;
			}
		}

		// read input fields / read MDT fields: wait for an AID key with the keyboard free
		private int read_command(byte[] d, int i, int end, byte cmd) {
			byte cc1 = 0;
			byte cc2 = 0;
			if (i + 1 < end) {
				cc1 = d[i];
				cc2 = d[i + 1];
				i += 2;
			}
			read_cmd = (cmd == CMD_READ_INPUT) ? CMD_READ_INPUT : CMD_READ_MDT;
			read_pending = true;
			apply_cc1(cc1);
			apply_cc2(cc2);
			if (input_inhibited) {
				unlock_keyboard((cc2 & 0x40) != 0);
			}
			return i;
		}

		// read immediate: the modified fields now, without an AID key
		private void read_immediate() {
			List<byte> b = new List<byte>();
			b.Add((byte) cursor_y);
			b.Add((byte) cursor_x);
			b.Add(0x00);
			add_fields(b, CMD_READ_MDT);
			queue_record(0x00, OP_PUTGET, b);
		}

		// read screen: the whole buffer
		private void read_screen() {
			List<byte> b = new List<byte>();
			for (int p = 0; p < screen_size(); p++) {
				b.Add(buf[p]);
			}
			queue_record(0x00, OP_READ_SCREEN, b);
		}

		// the input fields for an AID reply: the modified fields with their address (read MDT), or
		// all fields one after the other when one is modified (read input)
		private void add_fields(List<byte> b, byte cmd) {
			if (cmd == CMD_READ_INPUT) {
				bool any = false;
				foreach (field_t f in fields) {
					if (f.mdt) {
						any = true;
					}
				}
				if (!any) {
					return;
				}
				foreach (field_t f in fields) {
					b.AddRange(field_data(f, false));
				}
				return;
			}
			foreach (field_t f in fields) {
				if (f.mdt) {
					b.Add(ORD_SBA);
					b.Add((byte) (f.start / cols + 1));
					b.Add((byte) (f.start % cols + 1));
					b.AddRange(field_data(f, true));
				}
			}
		}

		// the data of a field; a negative signed numeric field has the zone D in its last digit
		private List<byte> field_data(field_t f, bool strip) {
			List<byte> v = new List<byte>();
			int last = data_end(f);
			for (int p = f.start; p <= last; p++) {
				v.Add(buf[p]);
			}
			if (strip) {
				while ((v.Count > 0) && (v[v.Count - 1] == 0x00)) {
					v.RemoveAt(v.Count - 1);
				}
			}
			for (int k = 0; k < v.Count; k++) {
				if (v[k] == 0x00) {
					v[k] = 0x40;
				}
			}
			if ((shift_type(f) == 7) && (buf[f.start + f.len - 1] == 0x60)) {
				for (int k = v.Count - 1; k >= 0; k--) {
					if ((v[k] >= 0xF0) && (v[k] <= 0xF9)) {
						v[k] = (byte) (0xD0 | (v[k] & 0x0F));
						break;
					}
				}
			}
			return v;
		}

		// save screen: reply with the commands that build this screen again; the host sends
		// them back with restore screen
		private void save_screen() {
			List<byte> b = new List<byte>();
			b.Add(ESC);
			b.Add(CMD_RESTORE_SCREEN);
			b.Add(ESC);
			if (rows == MAX_ROWS) {
				b.Add(CMD_CLEAR_UNIT_ALT);
				b.Add(0x00);
			} else {
				b.Add(CMD_CLEAR_UNIT);
			}
			b.Add(ESC);
			b.Add(CMD_WTD);
			b.Add(0x00);
			b.Add(0x00);
			b.Add(ORD_SOH);
			b.Add(0x07);
			b.Add(0x00);
			b.Add(0x00);
			b.Add(0x00);
			b.Add((byte) error_row);
			b.Add((byte) (fkey_mask >> 16));
			b.Add((byte) (fkey_mask >> 8));
			b.Add((byte) fkey_mask);
			foreach (field_t f in fields) {
				int a = (f.start + screen_size() - 1) % screen_size();
				b.Add(ORD_SBA);
				b.Add((byte) (a / cols + 1));
				b.Add((byte) (a % cols + 1));
				b.Add(ORD_SF);
				b.Add((byte) (f.mdt ? (f.ffw1 | 0x08) : (f.ffw1 & ~0x08)));
				b.Add(f.ffw2);
				foreach (int w in f.fcw) {
					b.Add((byte) (w >> 8));
					b.Add((byte) w);
				}
				b.Add(is_attr(buf[a]) ? buf[a] : f.attr);
				b.Add((byte) (f.len >> 8));
				b.Add((byte) f.len);
			}
			b.Add(ORD_SBA);
			b.Add(0x01);
			b.Add(0x01);
			for (int p = 0; p < screen_size(); p++) {
				b.Add(buf[p]);
			}
			if (ic_pos >= 0) {
				b.Add(ORD_IC);
				b.Add((byte) (ic_pos / cols + 1));
				b.Add((byte) (ic_pos % cols + 1));
			}
			// the cursor stays where it is when the keyboard is free again
			b.Add(ORD_MC);
			b.Add((byte) cursor_y);
			b.Add((byte) cursor_x);
			if (read_pending) {
				b.Add(ESC);
				b.Add(read_cmd);
				b.Add(0x00);
				b.Add(0x00);
			}
			queue_record(0x00, OP_SAVE, b);
		}

		// roll: move the rows top..bot up or down, new rows empty
		private void roll(byte dir, byte top, byte bot) {
			int n = dir & 0x1F;
			int r;
			if ((n == 0) || (top < 1) || (bot > rows) || (top > bot)) {
				return;
			}
			byte[] old = (byte[]) buf.Clone();
			for (r = top; r <= bot; r++) {
				int from = ((dir & 0x80) != 0) ? r - n : r + n;
				if ((from >= top) && (from <= bot)) {
					Array.Copy(old, (from - 1) * cols, buf, (r - 1) * cols, cols);
				} else {
					Array.Clear(buf, (r - 1) * cols, cols);
				}
			}
		}

		// write structured field: the 5250 query is answered, everything else is skipped
		private int write_structured_field(byte[] d, int i, int end) {
			if (i + 3 < end) {
				int n = (d[i] << 8) | d[i + 1];
				if ((n >= 4) && (d[i + 2] == 0xD9) && (d[i + 3] == 0x70)) {
					query_reply();
				}
			}
			return skip_length(d, i, end);
		}

		// the query reply: a display station of the session's terminal type
		private void query_reply() {
			byte[] q = new byte[61];
			string type = "3477";
			string model = "FC";
			string tt = null;
			int s = m_form.my_session;
			if ((m_form.connect_ary != null) && (s >= 0) && (s < m_form.connect_ary.Length)) {
				tt = m_form.connect_ary[s].termtype;
			}
			if (tt != null) {
				string[] parts = tt.Split('-');
				if ((parts.Length >= 3) && (parts[1].Length > 0) && (parts[2].Length > 0)) {
					type = parts[1];
					model = parts[2];
				}
			}
			type = (type + "0000").Substring(0, 4);
			bool digits = true;
			foreach (char ch in model) {
				if ((ch < '0') || (ch > '9')) {
					digits = false;
				}
			}
			if (digits) {
				model = model.PadLeft(3, '0');
			} else {
				model = model.PadRight(3, ' ');
			}
			model = model.Substring(0, 3);

			q[0] = 0x00;				// cursor row and column
			q[1] = 0x00;
			q[2] = 0x88;				// AID: inbound write structured field
			q[3] = 0x00;				// length of the query reply
			q[4] = 0x3A;
			q[5] = 0xD9;				// class
			q[6] = 0x70;				// type: query
			q[7] = 0x80;				// flags
			q[8] = 0x06;				// controller hardware class
			q[9] = 0x00;
			q[10] = 0x01;				// controller code level
			q[11] = 0x01;
			q[12] = 0x00;
			q[29] = 0x01;				// device: display
			for (int k = 0; k < 4; k++) {
				q[30 + k] = ebcdic_plain(type[k]);
			}
			for (int k = 0; k < 3; k++) {
				q[34 + k] = ebcdic_plain(model[k]);
			}
			q[37] = 0x02;				// keyboard: standard
			q[40] = 0x00;				// serial number
			q[41] = 0x61;
			q[42] = 0x50;
			q[43] = 0x00;
			q[44] = 0x01;				// maximum number of input fields: 256
			q[45] = 0x00;
			queue_record(0x00, OP_NOOP, new List<byte>(q));
		}

		// EBCDIC of a digit, a capital letter or a blank, the same in every code page
		private static byte ebcdic_plain(char ch) {
			if ((ch >= '0') && (ch <= '9')) {
				return (byte) (0xF0 + ch - '0');
			}
			if ((ch >= 'A') && (ch <= 'I')) {
				return (byte) (0xC1 + ch - 'A');
			}
			if ((ch >= 'J') && (ch <= 'R')) {
				return (byte) (0xD1 + ch - 'J');
			}
			if ((ch >= 'S') && (ch <= 'Z')) {
				return (byte) (0xE2 + ch - 'S');
			}
			return 0x40;
		}
	}
}
