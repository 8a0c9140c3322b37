/*
 * Drives the 5250 screen engine in xvt with host records built byte by byte. It then checks screen
 * rows, the cursor, keyboard state and the bytes queued for the host. Rec wraps data in a record
 * header with its length and opcode, and Field and Text build orders. Screen wraps those orders in
 * a clear-and-write sequence that puts the insert cursor on the first field. Engine starts a form
 * with eor_state set, as the negotiation would leave it, and feeds it one screen. Keys then go in
 * through Priv.Type, ChangeKey or the form's own key handlers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;

namespace tn5250.Tests {
	public class EngineTests {
		// a host record: header with the opcode, then the data
		static byte[] Rec(byte op, params byte[] data) {
			// The length counts the ten header bytes too. Three data bytes give 13, written high
			// byte first as 0x00 0x0D.
			int n = 10 + data.Length;
			return new byte[] { (byte) (n >> 8), (byte) n, 0x12, 0xA0, 0x00, 0x00, 0x04, 0x00, 0x00, op }.Concat(data).ToArray();
		}
		// Start Of Field at the column before (row, col): FFW, attribute, length
		static byte[] Field(int row, int col, int len, byte ffw1, byte ffw2, byte attr = 0x24) {
			// Column col-1 holds the attribute byte, so the field's first character lands at col.
			// The length goes out as 0x00 then len.
			return new byte[] { 0x11, (byte) row, (byte) (col - 1), 0x1D, ffw1, ffw2, attr, 0x00, (byte) len };
		}
		// Set Buffer Address, then text
		static byte[] Text(int row, int col, string s) {
			return new byte[] { 0x11, (byte) row, (byte) col }.Concat(Priv.E(s)).ToArray();
		}
		// clear unit, write to display that unlocks, the orders, insert cursor at the first field, read MDT
		static byte[] Screen(params byte[][] orders) {
			List<byte> d = new List<byte> { 0x04, 0x40, 0x04, 0x11, 0x00, 0x08, 0x01, 0x07, 0x00, 0x00, 0x00, 0x18, 0x00, 0x00, 0x00 };
			foreach (byte[] o in orders) {
				d.AddRange(o);
			}
			// The insert cursor goes to the first order's row and its column plus one. For a Field
			// that is the field's first column, so Screen expects a Field first.
			d.AddRange(new byte[] { 0x13, orders[0][1], (byte) (orders[0][2] + 1), 0x04, 0x52, 0x00, 0x00 });
			return Rec(0x03, d.ToArray());
		}
		static bool Feed(Form1 form, byte[] rec) {
			return form.xvt.UpdateScreenWithPacket(ref rec, rec.Length);
		}
		static Form1 Engine(params byte[][] orders) {
			Form1 form = Priv.NewForm();
			form.eor_state = true;
			Feed(form, Screen(orders));
			return form;
		}
		static string Hex(IEnumerable<byte> b) {
			return BitConverter.ToString(b.ToArray()).Replace("-", " ");
		}

		[Fact]
		public void Sign_on_record_in_keys_typed_reply_out_through_the_form() {
			Form1 form = Priv.NewForm();
			TcpListener host = new TcpListener(IPAddress.Loopback, 0);
			host.Start();
			TcpClient client = Priv.Connect(form, host);
			form.eor_state = true;				// as the telnet negotiation of END-OF-RECORD leaves it

			// The second field differs only in attribute 0x27, which keeps its typed text off the
			// row checked below.
			byte[] rec = Screen(Field(6, 53, 10, 0x40, 0x00), Field(7, 53, 10, 0x40, 0x00, 0x27), Field(8, 53, 6, 0x43, 0x00), Text(6, 17, "USER"));
			form.Onterminal_data(rec, 0, rec.Length);
			Assert.Equal("USER", Priv.Row(form, 6, 17, 4));
			// cursor_x is the column and cursor_y the row, so the cursor sits on the first field
			// at row 6, column 53.
			Assert.Equal(new[] { 53, 6 }, new[] { form.xvt.cursor_x, form.xvt.cursor_y });
			Assert.False(form.xvt.input_inhibited);

			// Characters go through OnKeyPress and special keys through OnKeyDown, as the form
			// receives them. Tab moves to the next field and Return sends.
			foreach (object k in new object[] { 'j', 'o', 'e', Keys.Tab, 'p', 'w', Keys.Tab, '4', '2', Keys.Return }) {
				if (k is char) {
					Priv.Call(form, "OnKeyPress", new KeyPressEventArgs((char) k));
				} else {
					Priv.Call(form, "OnKeyDown", new KeyEventArgs((Keys) k));
				}
			}
			Assert.Equal("joe", Priv.Row(form, 6, 53, 3));
			Assert.Equal("  ", Priv.Row(form, 7, 53, 2));		// non display
			// Return locks the keyboard until the host answers.
			Assert.True(form.xvt.input_inhibited);

			byte[] got = new byte[64];
			client.GetStream().ReadTimeout = 5000;
			int n = client.GetStream().Read(got, 0, got.Length);
			// row 8 column 55, Enter, then each modified field at its address; IAC EOR after the record
			Assert.Equal("00 1D 12 A0 00 00 04 00 00 03 08 37 F1 11 06 35 91 96 85 11 07 35 97 A6 11 08 35 F4 F2 FF EF", Hex(got.Take(n)));
			form.mytcp.disconnect();
			form.Dispose();
			client.Close();
			host.Stop();
		}

		[Fact]
		public void Under_mono_return_is_enter_and_keypad_enter_is_field_exit() {
			Form1 form = Engine(Field(5, 10, 5, 0x40, 0x00));
			// The message filter is a non-public nested type, so it is built by reflection. Each
			// press goes through it before OnKeyDown, as in the message loop.
			IMessageFilter filter = (IMessageFilter) Activator.CreateInstance(typeof(Form1).GetNestedType("MyMessageFilter", System.Reflection.BindingFlags.NonPublic), form);
			Action<int> press = lparam => {
				// 0x100 is WM_KEYDOWN.
				Message m = Message.Create(IntPtr.Zero, 0x100, (IntPtr) Keys.Return, (IntPtr) lparam);
				filter.PreFilterMessage(ref m);
				Priv.Call(form, "OnKeyDown", new KeyEventArgs(Keys.Return));
			};
			Priv.Type(form, "ab");
			// LEFT moves the cursor back onto b, so Field Exit clears from there to the field's
			// end, leaving a and four blanks.
			form.xvt.ChangeKey("LEFT");
			press(0x41680001);					// Mono's lParam of keypad enter: X keycode 104 and bit 24
			Assert.Equal("a    ", Priv.Row(form, 5, 10, 5));
			// Field Exit sends nothing, so the keyboard stays free.
			Assert.False(form.xvt.input_inhibited);
			press(0x41240001);					// Return (36), bit 24 set by Mono as well
			Assert.True(form.xvt.input_inhibited);
			Assert.Equal("ENTER", form.xvt.last_key);
			form.Dispose();
		}

		[Fact]
		public void Fields_take_only_what_their_type_allows_and_reset_clears_the_error() {
			Form1 form = Engine(Field(5, 10, 5, 0x41, 0x00), Field(6, 10, 5, 0x43, 0x00), Field(7, 10, 5, 0x45, 0x00),
				Field(8, 10, 5, 0x40, 0x20), Field(9, 10, 5, 0x60, 0x00), Field(10, 10, 5, 0x47, 0x00));
			// alpha only, numeric only, digits only: the first character is refused, the rest typed after Reset
			foreach (string t in new[] { "1ab", "x-1", ".7" }) {
				Priv.Type(form, t.Substring(0, 1));
				Assert.True(form.xvt.error_lightOn && form.xvt.symbol_error, t);
				Priv.Type(form, "9");							// nothing is typed until Reset
				form.xvt.ChangeKey("RESET");
				Assert.False(form.xvt.error_lightOn);
				Priv.Type(form, t.Substring(1));
				form.xvt.ChangeKey("NEXT");
			}
			Priv.Type(form, "ab");								// monocase
			// Row 8's field turns the typed ab into AB.
			Assert.Equal(new[] { "ab   ", "-1   ", "7    ", "AB   " }, Enumerable.Range(5, 4).Select(r => Priv.Row(form, r, 10, 5)));
			form.xvt.ChangeKey("NEXT");						// skips the bypass field
			// NEXT from row 8 lands on row 10, passing row 9.
			Assert.Equal(new[] { 10, 10 }, new[] { form.xvt.cursor_x, form.xvt.cursor_y });
			form.xvt.set_cursor(14, 10);					// the sign position of the signed numeric field
			Priv.Type(form, "1");
			// Unlike a refused character, this error leaves symbol_error off.
			Assert.True(form.xvt.error_lightOn && !form.xvt.symbol_error);
			form.xvt.ChangeKey("RESET");
			form.xvt.set_cursor(10, 9);						// bypass field
			Priv.Type(form, "a");
			Assert.True(form.xvt.error_lightOn && !form.xvt.symbol_error);
			// Nothing reached the bypass field.
			Assert.Equal("     ", Priv.Row(form, 9, 10, 5));
			form.Dispose();
		}

		[Fact]
		public void Filling_an_auto_enter_field_sends_enter() {
			Form1 form = Engine(Field(5, 10, 3, 0x40, 0x80));
			Priv.Type(form, "AB");
			// With two of the three positions filled, nothing is queued yet.
			Assert.Empty(form.xvt.SendToHost());
			// The third character fills the field, and Enter goes out without a key press.
			Assert.True(form.xvt.put_char((byte) 'C', false, false));
			// The length 0x13 is 19: ten header bytes plus nine. 05 0C is row 5 column 12, the
			// position the last character filled.
			Assert.Equal("00 13 12 A0 00 00 04 00 00 03 05 0C F1 11 05 0A C1 C2 C3", Hex(form.xvt.SendToHost()));
			Assert.True(form.xvt.input_inhibited);
			form.Dispose();
		}

		[Fact]
		public void Field_minus_makes_a_signed_numeric_field_negative_in_the_reply() {
			Form1 form = Engine(Field(5, 10, 5, 0x47, 0x00), Field(6, 10, 5, 0x40, 0x00));
			Priv.Type(form, "12");
			form.xvt.ChangeKey("FIELD-");
			Assert.Equal("  12-", Priv.Row(form, 5, 10, 5));		// right adjusted, sign in the last position
			Assert.True(form.xvt.ChangeKey("ENTER"));
			// the sign position is not sent; the last digit carries the negative zone D
			Assert.Equal("00 14 12 A0 00 00 04 00 00 03 06 0A F1 11 05 0A 40 40 F1 D2", Hex(form.xvt.SendToHost()));
			form.Dispose();
		}

		[Fact]
		public void Restore_screen_brings_back_what_save_screen_replied() {
			Form1 form = Engine(Field(5, 10, 5, 0x40, 0x00), Text(3, 2, "MENU"));
			Priv.Type(form, "AB");
			Assert.True(Feed(form, Rec(0x03, 0x04, 0x02)));
			byte[] saved = form.xvt.SendToHost();
			Assert.Equal(0x04, saved[9]);					// save screen reply
			Feed(form, Screen(Field(10, 2, 3, 0x40, 0x00), Text(1, 2, "POPUP")));
			Assert.Equal("     ", Priv.Row(form, 3, 2, 5));
			// The saved reply without its ten header bytes, that is everything after the opcode at
			// index 9, goes back as the body of an 0x05 record.
			Feed(form, Rec(0x05, saved.Skip(10).ToArray()));
			Assert.Equal("MENU", Priv.Row(form, 3, 2, 4));
			Assert.Equal("AB", Priv.Row(form, 5, 10, 2));
			Priv.Type(form, "C");								// the cursor and the field are back too
			form.xvt.ChangeKey("ENTER");
			// Skipping 13 bytes drops the ten-byte header, the two-byte cursor address and the
			// Enter byte. That leaves only the field at row 5 column 10 holding ABC.
			Assert.Equal("11 05 0A C1 C2 C3", Hex(form.xvt.SendToHost().Skip(13)));
			form.Dispose();
		}

		[Fact]
		public void Write_error_code_holds_the_keyboard_until_reset_restores_the_line() {
			Form1 form = Engine(Field(5, 10, 5, 0x40, 0x00), Text(24, 2, "OLD"));
			Feed(form, Rec(0x03, new byte[] { 0x04, 0x21, 0x22 }.Concat(Priv.E("BAD")).Concat(new byte[] { 0x20, 0x04, 0x52, 0x00, 0x00 }).ToArray()));
			Assert.Equal("BAD", Priv.Row(form, 24, 2, 3));
			Assert.True(form.xvt.message_waitingON);
			Priv.Type(form, "X");
			// The keyboard is held, so the X never reaches the field.
			Assert.Equal(" ", Priv.Row(form, 5, 10, 1));
			form.xvt.ChangeKey("RESET");
			Assert.False(form.xvt.message_waitingON);
			Assert.Equal("OLD", Priv.Row(form, 24, 2, 3));
			Priv.Type(form, "X");
			Assert.Equal("X", Priv.Row(form, 5, 10, 1));
			form.Dispose();
		}

		[Fact]
		public void Query_reply_names_the_session_terminal_type() {
			Form1 form = Priv.NewForm();
			form.eor_state = true;
			form.connect_ary[form.my_session].termtype = "IBM-3179-2";
			Assert.True(Feed(form, Rec(0x03, 0x04, 0xF3, 0x00, 0x05, 0xD9, 0x70, 0x00)));
			byte[] r = form.xvt.SendToHost();
			// 71 is 0x47, the value in the reply's first two bytes.
			Assert.Equal(71, r.Length);
			Assert.Equal("00 47 12 A0 00 00 04 00 00 00 00 00 88 00 3A D9 70 80 06 00", Hex(r.Take(20)));
			// The terminal-type bytes follow a 01 at offset 39, and they change with the termtype
			// set above.
			Assert.Equal("01 F3 F1 F7 F9 F0 F0 F2 02", Hex(r.Skip(39).Take(9)));
			form.Dispose();
		}
	}
}
