/*
 * Turns mouse and keyboard input on the terminal form into screen edits and host traffic, and
 * moves text between the screen and the system clipboard. Copy and cut read cells through GetCell
 * over the rectangle between the selection anchor and stop cells. OnMouseDown, OnMouseMove and
 * OnMouseUp keep that rectangle up to date, together with mouse_active. Paste types clipboard
 * bytes through xvt.put_char. OnKeyDown2 maps each key press to an index into key_array and runs
 * it through xvt.ChangeKey. Whenever the emulator accepts input, xvt.SendToHost collects the
 * outgoing bytes and SendEscapedBytes sends them. Macro recording blocks the mouse handlers and
 * paste.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Media;
using System.Text;
using System.Windows.Forms;

namespace tn5250 {

	public partial class Form1 : Form {

		//////////////////////////////////////PC
		//  Below are the PC copy and paste routines for cutting out
		// CSV values...
		//////////////////////////////////////PC

		private bool my_paste_csv()
		{
			// Types the clipboard's CSV data into the screen fields and returns true. It returns
			// false, so that the caller falls back to a plain-text paste, in four cases: a macro
			// is being recorded, there is no CSV data, the data reads as empty, or reading the
			// clipboard throws.
			if (xvt.macro_recording)
			{
				return false;
			}
			string s = null;
			try
			{
				IDataObject iData = Clipboard.GetDataObject();
				if (iData.GetDataPresent(DataFormats.CommaSeparatedValue))
				{
					// The CSV data arrives as a byte stream and is decoded with param_encoding,
					// the same encoding do_copy_clipboard uses when it writes CSV.
					Encoding ae = Encoding.GetEncoding(param_encoding);

					StreamReader sr = new StreamReader((Stream)iData.GetData(DataFormats.CommaSeparatedValue), ae);
					s = sr.ReadToEnd();
					sr.Close();
					if (s == null || s.Length == 0)
					{
						return false;
					}
				}
			}
			catch (System.Exception)
			{
				return false;
			}

			if (s == null)
			{
				return false;
			}
			global_paste_mode = true;

			// x and y hold where the current pasted line started. Each LF puts the cursor back
			// there before the dI() key runs, and wherever that key leaves the cursor becomes the
			// start of the next line.
			int x = xvt.cursor_x;
			int y = xvt.cursor_y;
			global_paste_mode = true;
			byte[] inp_bytes;
			if (s.Length > 0)
			{
				inp_bytes = xvt.StrToByteArray(s);
				// quote_state is 1 inside a quoted value. Quote bytes are never typed, and
				// separators inside quotes are typed as ordinary characters. For a,"b,c" the input
				// becomes a, the dK() key, then b, ',' and c.
				int quote_state = 0;
				for (int i = 0; i < inp_bytes.Length; i++)
				{
					if (inp_bytes[i] == 34) // '"'
					{
						if (quote_state != 0)
						{
							quote_state = 0;
						}
						else
						{
							quote_state++;
						}
					}
					else if (inp_bytes[i] == 44 && quote_state == 0 || quote_state == 0 && param_eu_paste && inp_bytes[i] == 59)
					{
						// A comma outside quotes ends the value, and so does a semicolon when
						// param_eu_paste is set. In that case the dK() key runs instead of the
						// separator being typed.
						xvt.ChangeKey(Localization.RegistryKeys.dK());
					}
					else // 13 - CR, 10 - LF, 44 - ',', 59 - ';'
					{
						// CR is dropped, so CR LF and a bare LF both give one line break. LF acts
						// even inside quotes, because only the separator test looks at
						// quote_state.
						if (inp_bytes[i] != 13 && inp_bytes[i] != 10)
						{
							xvt.put_char(inp_bytes[i], false, false);
						}
						else if (inp_bytes[i] == 10)
						{
							xvt.cursor_x = x;
							xvt.cursor_y = y;
							xvt.ChangeKey(Localization.RegistryKeys.dI());
							x = xvt.cursor_x;
							y = xvt.cursor_y;
						}
					}
				}
			}
			// Whatever the typing above queued for the host is collected once here and sent in a
			// single call.
			inp_bytes = xvt.SendToHost();
			if (inp_bytes != null && inp_bytes.Length != 0)
			{
				this.SendEscapedBytes(inp_bytes, inp_bytes.Length);
			}
			this.update_toolbar_status();
			// global_paste_mode is true only while this method is running.
			global_paste_mode = false;
			return true;
		}

		//////////////////////////////////////PC
		//  Below are the PC copy and paste routines for cutting out
		// Just plain text values to the window...
		//////////////////////////////////////PC

		private void pasteToolStripButton_Click(object sender, EventArgs e)
		{
			// A null EventArgs marks a call from code (Ctrl-V or a double-click) rather than from
			// the toolbar. Only those calls try the CSV paste first, and only when param_paste_csv
			// is set; if my_paste_csv returns false, the text format is pasted instead. During
			// macro recording the paste only beeps.
			if (xvt.macro_recording)
			{
				SystemSounds.Asterisk.Play();
				return;
			}
			// Pasting drops any active selection and redraws the screen.
			mouse_active = false;
			this.rewrite_small();
			if (e == null && param_paste_csv)
			{
				if (my_paste_csv())
					return;
			}

			string s = null;
			try
			{
				s = (string)Clipboard.GetData(DataFormats.Text);
			}
			catch (System.Exception)
			{
				// This catch clause is to prevent a "Clipboard Failed To Empty"
				// error from bombing out the program and making it useless.
				return;
			}
			if (s == null)
			{
				return;
			}
			// Line breaks work as in my_paste_csv: CR is skipped, and each LF puts the cursor back
			// at the start of the line just pasted before the dI() key runs. Unlike the CSV path,
			// this one keeps global_paste_mode false.
			int x = xvt.cursor_x;
			int y = xvt.cursor_y;
			mylparam = 0;
			global_paste_mode = false;
			byte[] inp_bytes;
			if (s.Length > 0)
			{
				inp_bytes = xvt.StrToByteArray(s);
				for (int i = 0; i < inp_bytes.Length; i++)
				{
					if (inp_bytes[i] != 13 && inp_bytes[i] != 10)
					{
						xvt.put_char(inp_bytes[i], false, false);
					}
					else if (inp_bytes[i] == 10)
					{
						xvt.cursor_x = x;
						xvt.cursor_y = y;
						xvt.ChangeKey(Localization.RegistryKeys.dI());
						x = xvt.cursor_x;
						y = xvt.cursor_y;
					}
				}
			}
			inp_bytes = xvt.SendToHost();
			if (inp_bytes != null && inp_bytes.Length != 0)
			{
				this.SendEscapedBytes(inp_bytes, inp_bytes.Length);
			}
			this.update_toolbar_status();
		}
		/// <summary>
		/// Ctrl-N path: copies the selection and adds it after what the clipboard already holds.
		/// </summary>
		private void appendToolStripMenuItem_Click(object sender, EventArgs e)
		{
			do_copy_clipboard(true);
		}

		/// <summary>
		/// Copies the selection, then overwrites every selected cell with a blank. The rectangle is
		/// worked out before the copy, because do_copy_clipboard clears mouse_active.
		/// </summary>
		private void cutToolStripButton_Click(object sender, EventArgs e)
		{
			int _mouse_start_x;
			int _mouse_start_y;
			int _mouse_stop_x;
			int _mouse_stop_y;
			if (!mouse_active)
			{
				return;
			}
			// The corners are ordered so that rows run from top to bottom, moving each x together
			// with its y. The swap after the branches then orders the columns, so the selection is
			// always a rectangle. A drag from column 10, row 2 to column 3, row 5 gives columns 3
			// to 10 and rows 2 to 5.
			if (mouse_start_y > mouse_stop_y)
			{
				_mouse_start_y = mouse_stop_y;
				_mouse_stop_y = mouse_start_y;
				_mouse_start_x = mouse_stop_x;
				_mouse_stop_x = mouse_start_x;
			}
			else if (mouse_start_y < mouse_stop_y)
			{
				_mouse_start_y = mouse_start_y;
				_mouse_stop_y = mouse_stop_y;
				_mouse_start_x = mouse_start_x;
				_mouse_stop_x = mouse_stop_x;
			}
			else
			{
				_mouse_start_y = _mouse_stop_y = mouse_start_y;
				if (mouse_start_x > mouse_stop_x)
				{
					_mouse_start_x = mouse_stop_x;
					_mouse_stop_x = mouse_start_x;
				}
				else
				{
					_mouse_start_x = mouse_start_x;
					_mouse_stop_x = mouse_stop_x;
				}
			}
			if (_mouse_start_x > _mouse_stop_x) { int t = _mouse_start_x; _mouse_start_x = _mouse_stop_x; _mouse_stop_x = t; }	// a drag to the lower left or upper right

			this.do_copy_clipboard(false);
			// Insert mode is switched off before the blanking loop and is not switched back on
			// afterwards.
			xvt.insert_modeON = false;

			for (int r = _mouse_start_y; r <= _mouse_stop_y; r++)
			{
				for (int c = _mouse_start_x; c <= _mouse_stop_x; c++)
				{
					// The cursor is moved onto each cell before a space (32) is written there, so
					// it ends on the last cell of the selection. The error light is cleared after
					// every write.
					xvt.cursor_x = c;
					xvt.cursor_y = r;
					xvt.put_char(32, false, false);
					xvt.error_lightOn = false;
				}
			}
		}
		private void copyToolStripButton_Click(object sender, EventArgs e)
		{
			do_copy_clipboard(false);
		}

		/// <summary>
		/// Puts the selected rectangle on the clipboard in two forms. The text form has one line
		/// per screen row; the CSV form is built from the fields in each row. Nothing happens when
		/// no selection is active. In append_mode, the new text follows the clipboard's current
		/// text after a CR LF, and the new CSV follows its current CSV after an LF.
		/// </summary>
		private void do_copy_clipboard(bool append_mode)
		{
			string s = Localization.RegistryKeys.W();
			int _mouse_start_x;
			int _mouse_start_y;
			int _mouse_stop_x;
			int _mouse_stop_y;
			if (!mouse_active)
			{
				return;
			}
			if (mouse_start_y > mouse_stop_y)
			{
				_mouse_start_y = mouse_stop_y;
				_mouse_stop_y = mouse_start_y;
				_mouse_start_x = mouse_stop_x;
				_mouse_stop_x = mouse_start_x;
			}
			else if (mouse_start_y < mouse_stop_y)
			{
				_mouse_start_y = mouse_start_y;
				_mouse_stop_y = mouse_stop_y;
				_mouse_start_x = mouse_start_x;
				_mouse_stop_x = mouse_stop_x;
			}
			else
			{
				_mouse_start_y = _mouse_stop_y = mouse_start_y;
				if (mouse_start_x > mouse_stop_x)
				{
					_mouse_start_x = mouse_stop_x;
					_mouse_stop_x = mouse_start_x;
				}
				else
				{
					_mouse_start_x = mouse_start_x;
					_mouse_stop_x = mouse_stop_x;
				}
			}
			// The corners are ordered the same way as in cutToolStripButton_Click.
			if (_mouse_start_x > _mouse_stop_x) { int t = _mouse_start_x; _mouse_start_x = _mouse_stop_x; _mouse_stop_x = t; }	// a drag to the lower left or upper right
			if (append_mode)
			{
				try
				{
					s = (string)Clipboard.GetData(DataFormats.Text) ?? s;		// no text there: a plain copy
				}
				catch (System.Exception)
				{
					// This catch clause is to prevent a "Clipboard Failed To Empty"
					// error from bombing out the program and making it useless.
					return;
				}
			}

			if (s == null)
			{
				return;
			}

			byte[] buf = new byte[2];

			if (append_mode)
			{
				// The CR LF is added only when there was earlier text, so appending to an empty
				// clipboard does not start with a blank line.
				if (s.Length > 0)
				{
					buf[0] = 13;
					buf[1] = 10;
					s += xvt.ByteArrayToStr(buf, 0, 2);
				}
			}
			for (int r = _mouse_start_y; r <= _mouse_stop_y; r++)
			{
				for (int c = _mouse_start_x; c <= _mouse_stop_x; c++)
				{
					// Text form of one cell: a cell with the 16777216 bit becomes a space, and so
					// does a cell with the 8388608 bit whose low byte equals xvt.to_ascii(1).
					// Every other cell gives its low byte.
					ulong cell = this.GetCell(r, c);
					if ((cell & 16777216uL) == 16777216uL)
					{
						buf[0] = 32;
					}
					else if ((cell & 8388608uL) == 8388608uL && (cell & 255uL) == xvt.to_ascii(1))
					{
						buf[0] = 32;
					}
					else
					{
						buf[0] = (byte)(cell & 255uL);
					}
					s += xvt.ByteArrayToStr(buf, 0, 1);
				}
				// Rows are joined by CR LF, with none after the last row.
				if (r < _mouse_stop_y)
				{
					buf[0] = 13;
					buf[1] = 10;
					s += xvt.ByteArrayToStr(buf, 0, 2);
				}
			}
			// The true argument lets the text be converted to other text formats when it is read
			// back.
			DataObject d = new DataObject();
			d.SetData(DataFormats.Text, true, s);

			string csv_string = Localization.RegistryKeys.W();

			if (append_mode)
			{
				// Append to Existing CSV string...
				try
				{
					// The existing CSV is read with param_encoding. Any clipboard error abandons
					// the whole copy before the clipboard is set, and mouse_active is left as it
					// was.
					IDataObject iData = Clipboard.GetDataObject();
					if (iData != null && iData.GetDataPresent(DataFormats.CommaSeparatedValue))
					{
						Encoding ae = Encoding.GetEncoding(param_encoding);

						StreamReader sr = new StreamReader((Stream)iData.GetData(DataFormats.CommaSeparatedValue), ae);
						csv_string = sr.ReadToEnd();
						sr.Close();
					}
				}
				catch (System.Exception)
				{
					return;
				}

				// An LF separates the earlier CSV from the rows added now.
				buf[0] = 10;
				csv_string += xvt.ByteArrayToStr(buf, 0, 1);
			}
			// csv_eol goes between two values in the same row; param_eu_paste chooses between the
			// Fe() and Fb() strings.
			string csv_eol;
			if (param_eu_paste)
			{
				csv_eol = Localization.RegistryKeys.Fe();
			}
			else
			{
				csv_eol = Localization.RegistryKeys.Fb();
			}

			for (int r = _mouse_start_y; r <= _mouse_stop_y; r++)
			{
				// We want to handle blank lines specially, all
				//   blank lines should be blank elements in the CSV set and none of the,
				//   lines should have a trailing space or anything like that
				bool lci_new_line = true;
				// lci_new_line is true while no value is open. lci_blank_seen records that a value
				// has already been closed in this row, so the next value is preceded by csv_eol.
				// For the cells A, B, blank, blank, C, where the blanks lie outside any field, the
				// row becomes FF() A B FF() csv_eol FF() C FF().
				bool lci_blank_seen = false;
				for (int c = _mouse_start_x; c <= _mouse_stop_x; c++)
				{
					ulong cell = this.GetCell(r, c);
					// In the CSV form, a cell with the 16777216 bit becomes '*' (42) rather than
					// the space used in the text form.
					if ((cell & 16777216uL) == 16777216uL)
					{
						buf[0] = 42;
					}
					else if ((cell & 8388608uL) == 8388608uL && (cell & 255uL) == xvt.to_ascii(1))
					{
						buf[0] = 32;
					}
					else
					{
						buf[0] = (byte)(cell & 255uL);
					}
					// A blank counts as part of a value only when it and the cell before it have
					// the same positive number from xvt.field_at. The test is skipped at the
					// selection's first column and at column 1, where a blank always separates
					// values.
					bool same_field = false;
					if (!(_mouse_start_x == c || c == 1))
					{
						int prev_field = xvt.field_at(c - 1, r);
						int cur_field = xvt.field_at(c, r);
						if (prev_field > 0 && cur_field > 0 && prev_field == cur_field)
						{
							same_field = true;
						}
					}

					if ((same_field == false) && buf[0] == 32)
					{
						//
						// If we get in here, it means we have a blank char
						// outside of a run of the same field.
						// We need to get rid of this blank char...
						//
						if (lci_new_line == false)
						{
							// A string came after a bunch of blanks, so
							// close the current value.
							lci_blank_seen = true;
							lci_new_line = true;
							csv_string += Localization.RegistryKeys.FF();
						}
					}
					else if (buf[0] != 34) // '"'
					{
						//
						// If we get in here, it means we have a real char, so we
						// should output it...
						//
						if (lci_new_line)
						{
							// A real character opens a value. Double quotes (34) are never written
							// to the CSV.
							lci_new_line = false;
							if (lci_blank_seen == true)
							{
								csv_string += csv_eol;
							}
							csv_string += Localization.RegistryKeys.FF();
							csv_string += xvt.ByteArrayToStr(buf, 0, 1);
						}
						else
						{
							csv_string += xvt.ByteArrayToStr(buf, 0, 1);
						}
					}
				}
				// A value still open at the end of the row is closed with FF().
				if (lci_new_line == false)
				{
					csv_string += Localization.RegistryKeys.FF();
				}
				// CSV rows are separated by LF only, not by CR LF as in the text form.
				if (r < _mouse_stop_y)
				{
					buf[0] = 10;
					csv_string += xvt.ByteArrayToStr(buf, 0, 1);
				}
			}
			// The CSV is stored as a MemoryStream of bytes in param_encoding, which is the form
			// my_paste_csv reads back.
			if (csv_string != null && csv_string.Length > 0)
			{
				MemoryStream csv_stream = new MemoryStream(Encoding.GetEncoding(param_encoding).GetBytes(csv_string));
				d.SetData(DataFormats.CommaSeparatedValue, true, csv_stream);
			}

			try
			{
				// Passing true keeps the data on the clipboard after the program exits. Errors
				// here are ignored, and the selection is cleared below either way.
				Clipboard.SetDataObject(d, true);
			}
			catch (System.Exception)
			{
			}

			// Ensure we set back the mouse_active...
			mouse_active = false;
			this.load_mouse_area();
			this.rewrite_small();
		}
		private void copy_screen_to_clipboard_as_img(object sender, EventArgs e)
		{
			this.screen_capture_flag = true;
			this.rewrite_all();
		}
		// The screen grab itself is done here...

		private void copy_screen_to_clipboard_as_img_from_paint()
		{
			// If the capture throws, the exception is ignored and the empty DataObject is still
			// placed on the clipboard.
			DataObject d = new DataObject();
			try
			{
				// Grab the window's image and put it on the clipboard as a bitmap...

				ScreenCapture capture = new ScreenCapture();
				System.Drawing.Image img = capture.CaptureWindow(this.Handle);
				if (img != null)
				{
					d.SetData(DataFormats.Bitmap, true, img);
				}
			}
			catch (System.Exception)
			{
			}
			try
			{
				Clipboard.SetDataObject(d, true);
			}
			catch (System.Exception)
			{
			}
			// The click sound plays whenever param_bell is set, whether or not the capture
			// succeeded.
			if (param_bell)
			{
				// Load a sound file from the resources...
				SoundPlayer player = new SoundPlayer(tn5250.Properties.Resources.click);
				player.Play();
			}
		}

		private void runexplorer(string target)
		{
			try
			{
				// Any failure to start target shows the ai() text followed by the exception.
				Process.Start(target);
			}
			catch (System.Exception ex)
			{
				MessageBox.Show(Localization.RegistryKeys.ai() + ex);
			}
		}

		private void run_hotkey(int fkey)
		{
			// The toolbar key name is the Ff() string followed by the number, so fkey 3 runs Ff()
			// + "3".
			do_toolbar_key(Localization.RegistryKeys.Ff() + fkey.ToString());
			this.update_toolbar_status();
		}

		//////////////////////////////////////PC
		//  Below are the PC mouse & keyboard routines...
		//////////////////////////////////////PC

		protected override void OnMouseDown(MouseEventArgs e)
		{
			// A left click does one of three things: opens a hotspot link, presses an on-screen
			// function key label, or anchors a new selection. A right click opens the context
			// menu. During macro recording the method beeps and returns without calling the base
			// handler.
			int column = get_xcor(e.X);
			int row = get_ycor(e.Y);
			if (xvt.macro_recording)
			{
				SystemSounds.Asterisk.Play();
				return;
			}
			// When the status text starts with Bi(), any click clears it, resets
			// connect_time_counter, calls mytcp.abort() if mytcp exists and shows a message. The
			// click is then handled as usual.
			if (status_menutext.Text.StartsWith(Localization.RegistryKeys.Bi()))
			{
				// Then Error Message Must Be Activated Because We Aren't Connected!
				connect_time_counter = 0;
				status_menutext.Text = Localization.RegistryKeys.W();
				if (mytcp != null)
				{
					mytcp.abort();
				}
				MessageBox.Show(Localization.RegistryKeys.FG(), Localization.RegistryKeys.ag(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			if (e.Button == MouseButtons.Right)
			{
				menu_context();
			}
			else
			{
				// The first left click after the form gains focus only resets the selection.
				// Because the pixel anchor becomes 0, OnMouseMove cannot start a drag from this
				// click.
				if (just_got_focus)
				{
					just_got_focus = false;
					mouse_active = false;
					this.mouse_start_x_real = 0;
					this.mouse_start_y_real = 0;
					this.mouse_start_x = 0;
					this.mouse_start_y = 0;
					this.mouse_stop_x = 0;
					this.mouse_stop_y = 0;
				}
				else
				{
					// Column and row are clamped to vt_width and vt_height, so a click past the
					// last cell reads the last cell.
					if (column > vt_width)
					{
						column = vt_width;
					}
					if (row > vt_height)
					{
						row = vt_height;
					}
					ulong cell = this.GetCell(row, column);
					if ((cell & 536870912uL) == 536870912uL)
					{
						// Clicked on a hotspot: either a link or a function key label...
						int col = column;
						// Walks left to the first cell of the hotspot run, stopping at column 0.
						// It then reads to the right while the hotspot bit holds and col is below
						// vt_width, collecting each cell's low byte as the link text.
						for (; col > 0 && (this.GetCell(row, col) & 536870912uL) == 536870912uL; col--)
						{
						}
						col++;
						byte[] link_bytes = new byte[200];
						int link_length = 0;
						while (col < vt_width && (this.GetCell(row, col) & 536870912uL) == 536870912uL)
						{
							link_bytes[link_length] = (byte)(this.GetCell(row, col) & 255uL);
							col++;
							link_length++;
						}
						string link_text = xvt.ByteArrayToStr(link_bytes, 0, link_length);
						// Links starting with Fg() or FH() are opened as they are; those starting
						// with Fh() are opened with FI() in front. Prefixes are compared ignoring
						// case. Each case clears the selection and returns without calling the
						// base handler.
						if (link_text.StartsWith(Localization.RegistryKeys.Fg(), true, null))
						{
							runexplorer(link_text);
							this.mouse_active = false;
							this.mouse_start_x_real = 0;
							this.mouse_start_y_real = 0;
							this.mouse_start_x = 0;
							this.mouse_start_y = 0;
							this.mouse_stop_x = 0;
							this.mouse_stop_y = 0;
							return;
						}
						if (link_text.StartsWith(Localization.RegistryKeys.FH(), true, null))
						{
							runexplorer(link_text);
							this.mouse_active = false;
							this.mouse_start_x_real = 0;
							this.mouse_start_y_real = 0;
							this.mouse_start_x = 0;
							this.mouse_start_y = 0;
							this.mouse_stop_x = 0;
							this.mouse_stop_y = 0;
							return;
						}

						if (link_text.StartsWith(Localization.RegistryKeys.Fh(), true, null))
						{
							runexplorer(Localization.RegistryKeys.FI() + link_text);
							this.mouse_active = false;
							this.mouse_start_x_real = 0;
							this.mouse_start_y_real = 0;
							this.mouse_start_x = 0;
							this.mouse_start_y = 0;
							this.mouse_stop_x = 0;
							this.mouse_stop_y = 0;
							return;
						}
						// Function key label such as "F3"...
						if ((byte)(cell & 255uL) != 70)
						{
							// If the hotspot is not a link, the code looks for 'F' (70) at the
							// clicked cell or up to two cells to its left, so a click on any
							// character of a label such as F12 finds it. If no 'F' is found, the
							// click is ignored.
							column--;
							cell = this.GetCell(row, column);
							if ((byte)(cell & 255uL) != 70)
							{
								column--;
								cell = this.GetCell(row, column);
								if ((byte)(cell & 255uL) != 70)
								{
									return;
								}
							}
						}
						// The one or two digits after 'F' give the key number. F3 followed by a
						// blank gives 3; F12 gives 1 and then 1 * 10 + 2 = 12. With no digit, fkey
						// stays 0.
						byte digit1 = (byte)(this.GetCell(row, column + 1) & 255uL);
						byte digit2 = (byte)(this.GetCell(row, column + 2) & 255uL);
						int fkey = 0;
						if (digit1 >= 48 && digit1 <= 57)
						{
							fkey = digit1 - 48;
						}
						if (digit2 >= 48 && digit2 <= 57)
						{
							fkey = digit2 - 48 + fkey * 10;
						}

						// The 1073741824 bit is set on the label's cells (three cells when the
						// number has two digits), and each cell is flagged for redraw. d_status
						// marks the row, so rewrite_small repaints the label before run_hotkey
						// sends the key.
						vram[row, column] |= 1073741824uL;
						vram_rewrite_flag[row, column] = 1;
						vram[row, column + 1] |= 1073741824uL;
						vram_rewrite_flag[row, column + 1] = 1;
						if (fkey > 9)
						{
							vram[row, column + 2] |= 1073741824uL;
							vram_rewrite_flag[row, column + 2] = 1;
						}
						d_status[row] = true;

						this.rewrite_small();
						this.mouse_active = false;
						this.mouse_start_x_real = 0;
						this.mouse_start_y_real = 0;
						this.mouse_start_x = 0;
						this.mouse_start_y = 0;
						this.mouse_stop_x = 0;
						this.mouse_stop_y = 0;
						run_hotkey(fkey);
					}
					else
					{
						// An ordinary cell starts a new selection with both anchor and stop on
						// this cell. mouse_active stays false until OnMouseMove sees a real drag,
						// and the pixel position is kept for that test.
						this.mouse_active = false;
						this.mouse_start_x_real = e.X;
						this.mouse_start_y_real = e.Y;
						this.mouse_start_x = column;
						this.mouse_start_y = row;
						this.mouse_stop_x = column;
						this.mouse_stop_y = row;
					}
				}
			}
			base.OnMouseDown(e);
		}

		/// <summary>
		/// Acts only while mytcp has a connection. With param_text_to_cursor, the word under the
		/// mouse is copied and pasted where the cursor was before the click. Otherwise doubleclick
		/// decides: 2 selects the word, and 1 moves the cursor to the clicked cell and runs the
		/// dF() key.
		/// </summary>
		protected override void OnMouseDoubleClick(MouseEventArgs e)
		{
			bool lci_is_emulation_connection = false;
			int col;
			if (xvt.macro_recording)
			{
				SystemSounds.Asterisk.Play();
				return;
			}
			if (mytcp != null && mytcp.has_connection())
			{
				lci_is_emulation_connection = true;
			}

			if (lci_is_emulation_connection)
			{
				int mouse_x = get_xcor(e.X);
				int mouse_y = get_ycor(e.Y);
				if (param_text_to_cursor)
				{
					// Select the word, copy it and paste it at the cursor...
					Console.WriteLine(Localization.RegistryKeys.Fi() + husk_x + Localization.RegistryKeys.Bm() + husk_y);
					// To find the word's left edge, the scan moves left while the character is
					// above 32, stopping at column 1, and steps back right if it landed on a
					// blank. The right scan then moves right while characters are above 32, going
					// no further than vt_width - 1.
					for (col = mouse_x; col > 1 && (this.GetCell(mouse_y, col) & 255uL) > 32uL; col--)
					{
					}
					if ((this.GetCell(mouse_y, col) & 255uL) <= 32uL)
					{
						col++;
					}
					mouse_start_x = col;
					mouse_start_y = mouse_y;
					for (col = mouse_x; col < vt_width - 1 && (this.GetCell(mouse_y, col) & 255uL) > 32uL; col++)
					{
					}
					Console.WriteLine(Localization.RegistryKeys.FJ() + (this.GetCell(mouse_y, col) & 255uL) + Localization.RegistryKeys.Fj() + col);
					if ((this.GetCell(mouse_y, col) & 255uL) <= 32uL || (this.GetCell(mouse_y, col) & 255uL) == 46uL || (this.GetCell(mouse_y, col) & 255uL) == 58uL)
					{
						// Drop a trailing blank, '.' or ':' from the selection...
						Console.WriteLine(Localization.RegistryKeys.FK() + col);
						col--;
					}
					if ((this.GetCell(mouse_y, col) & 255uL) <= 32uL || (this.GetCell(mouse_y, col) & 255uL) == 46uL || (this.GetCell(mouse_y, col) & 255uL) == 58uL)
					{
						// ...and a second one before it.
						Console.WriteLine(Localization.RegistryKeys.Fk() + col);
						col--;
					}
					// For ABC. followed by a blank, the right scan stops on the blank, and the two
					// trims drop the blank and then the '.', which leaves ABC.
					mouse_stop_x = col;
					mouse_stop_y = mouse_y;
					Console.WriteLine(Localization.RegistryKeys.FL() + mouse_start_x + Localization.RegistryKeys.Bm() + mouse_stop_x + Localization.RegistryKeys.Fl() + mouse_start_y + Localization.RegistryKeys.Bm() + mouse_stop_y);
					// A double-click on a blank can leave start after stop, and then nothing is
					// copied.
					if (mouse_start_x > mouse_stop_x)
					{
						return;
					}
					// do_copy_clipboard copies only while mouse_active is true, and it clears the
					// flag again. The paste below is made with null arguments, so the CSV path is
					// tried first when param_paste_csv is set.
					mouse_active = true;
					// Now do Copy...
					do_copy_clipboard(false);
					// Need to jump to original spot...
					if (husk_x != 0 && husk_y != 0)
					{
						// husk_x and husk_y hold the cursor position that OnMouseUp saved before
						// the first click of this double-click moved the cursor. The position is
						// restored only when both values are non-zero.
						xvt.set_cursor(husk_x, husk_y);
					}
					// Paste in the text into the current field...
					this.pasteToolStripButton_Click(null, null);
					this.rewrite_small();
					// When doubleclick is 1, the dF() key also runs after the paste.
					if (doubleclick == 1)
					{
						do_toolbar_key(Localization.RegistryKeys.dF());
					}
				}
				else if (doubleclick == 2) // Must Be Copying...
				{
					// Same word search as above, but only one trailing blank is trimmed. The word
					// stays selected and the cursor goes back to where it was before the first
					// click.
					for (col = mouse_x; col > 1 && (this.GetCell(mouse_y, col) & 255uL) > 32uL; col--)
					{
					}
					if ((this.GetCell(mouse_y, col) & 255uL) <= 32uL)
					{
						col++;
					}
					mouse_start_x = col;
					mouse_start_y = mouse_y;
					for (col = mouse_x; col < vt_width - 1 && (this.GetCell(mouse_y, col) & 255uL) > 32uL; col++)
					{
					}
					if ((this.GetCell(mouse_y, col) & 255uL) <= 32uL)
					{
						col--;
					}
					mouse_stop_x = col;
					mouse_stop_y = mouse_y;
					mouse_active = true;
					xvt.set_cursor(husk_x, husk_y);
					this.rewrite_small();
				}
				else if (doubleclick == 1)
				{
					xvt.set_cursor(mouse_x, mouse_y);
					do_toolbar_key(Localization.RegistryKeys.dF());
				}
			}
			base.OnMouseDoubleClick(e);
		}

		/// <summary>
		/// Returns the absolute difference of a and b.
		/// </summary>
		private int my_diff(int a, int b)
		{
			if (a > b) { return a - b; }
			return b - a;
		}
		protected override void OnMouseMove(MouseEventArgs e)
		{
			if (xvt.macro_recording)
			{
				return;
			}
			// The licence check runs once, on the first mouse move after check_license_flag is
			// set. Its result is shown further down through the show_license flags.
			if (check_license_flag == true)
			{
				//
				// Do Our Licence Check...
				//
				check_license_flag = false;

				if (check_license() == false)
				{
					show_license_bad_flag = true;
				}
				else
				{
					show_license_ok_flag = true;
				}
			}

			// A left-button drag updates the stop cell, clamped to the screen, only when
			// OnMouseDown has set a pixel anchor; an anchor reset to 0 blocks this.
			if (e.Button == System.Windows.Forms.MouseButtons.Left && mouse_start_x_real > 0 && mouse_start_y_real > 0)
			{
				mouse_active = true;

				int _mouse_stop_x = get_xcor(e.X);
				int _mouse_stop_y = get_ycor(e.Y);
				if (_mouse_stop_x > vt_width)
				{
					_mouse_stop_x = vt_width;
				}
				if (_mouse_stop_y > vt_height)
				{
					_mouse_stop_y = vt_height;
				}
				mouse_stop_x = _mouse_stop_x;
				mouse_stop_y = _mouse_stop_y;
				// Giant Hack To Allow mouse clicks, which are slightly "off"
				// to work...
				if (my_diff(this.mouse_start_x_real, e.X) < 4 && my_diff(this.mouse_start_y_real, e.Y) < 4)
				{
					// A move of less than 4 pixels in both directions is not a drag. From (100,
					// 50) to (102, 53) the differences are 2 and 3, so mouse_active stays false
					// and OnMouseUp can still treat the press as a click.
					mouse_active = false;
				}
				this.rewrite_small();
			}
			if (show_license_ok_flag == true)
			{
				show_license_ok_flag = false;
				MessageBox.Show(ok_license, Localization.RegistryKeys.ag(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			this.load_mouse_area();
			if (show_license_bad_flag == true)
			{
				show_license_bad_flag = false;
				MessageBox.Show(bad_license, Localization.RegistryKeys.ag(), MessageBoxButtons.OK, MessageBoxIcon.Question);
			}
			base.OnMouseMove(e);
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			if (xvt.macro_recording)
			{
				return;
			}
			int column = get_xcor(e.X);
			int row = get_ycor(e.Y);
			// Only a press and release on the same cell with no drag moves the cursor. The old
			// position goes to husk_x and husk_y, which the double-click handler restores.
			if (column == mouse_start_x && !mouse_active && row == mouse_start_y)
			{
				// A plain click: remember the cursor and move it to the clicked cell...
				mouse_active = false;
				husk_x = xvt.cursor_x;
				husk_y = xvt.cursor_y;
				xvt.set_cursor(column, row);
			}
			base.OnMouseUp(e);
		}

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			// OnKeyDown2 sets ignore_next for the keypad + - * / keys and for Return, which it has
			// already handled. The character that the same keystroke produces is therefore dropped
			// once here.
			if (ignore_next)
			{
				ignore_next = false;
				return;
			}
			char key_char = e.KeyChar;
			// Control characters below 32 are not typed. Only the first byte of the converted
			// character goes to put_char.
			if (key_char >= 32)
			{
				byte[] key_bytes = xvt.StrToByteArray(key_char.ToString() ?? Localization.RegistryKeys.W());
				if (key_bytes.Length != 0)
				{
					// a full auto-enter field, or text mode, queues what goes to the host
					if (xvt.put_char(key_bytes[0], false, false))
					{
						byte[] send_bytes = xvt.SendToHost();
						if (send_bytes.Length != 0)
						{
							SendEscapedBytes(send_bytes, send_bytes.Length);
						}
					}
				}
			}
			// Clear out default...
			e.Handled = true;
			this.update_toolbar_status();
			base.OnKeyPress(e);
		}

		private void status_xwait_Click(object sender, System.EventArgs e)
		{
			// The cu() key runs only when the status text equals FM().
			if (status_xwait.Text.CompareTo(Localization.RegistryKeys.FM()) == 0)
			{
				do_toolbar_key(Localization.RegistryKeys.cu());
			}
		}

		private void status_insert_Click(object sender, System.EventArgs e)
		{
			do_toolbar_key(Localization.RegistryKeys.Dx());
			update_toolbar_status();
		}

		protected override void OnKeyUp(KeyEventArgs e)
		{
			bool lci_ctrl = e.Control;
			bool lci_shift = e.Shift;
			// A lone control key press is sent when it is released...
			if (flag_left_ctrl_down == true)
			{
				// OnKeyDown2 arms this flag for a Ctrl press, and the flag is cleared when Ctrl
				// comes with Alt or with one of the keys that are mapped separately. If it is
				// still set on release, key_array[79] is sent now.
				flag_left_ctrl_down = false;
				if (xvt.ChangeKey(key_array[79]))
				{
					byte[] inp_bytes = xvt.SendToHost();
					if (inp_bytes != null && inp_bytes.Length != 0)
					{
						this.SendEscapedBytes(inp_bytes, inp_bytes.Length);
					}
				}
				this.update_toolbar_status();
			}
			//
			// Print Screen is handled when the key is released...
			//
			if (e.KeyCode == System.Windows.Forms.Keys.Snapshot)
			{
				// Print Screen sends key_array[68] on release and returns early, which leaves the
				// Ctrl and Shift status texts as they were.
				if (xvt.ChangeKey(key_array[68]))
				{
					byte[] inp_bytes = xvt.SendToHost();
					if (inp_bytes != null && inp_bytes.Length != 0)
					{
						this.SendEscapedBytes(inp_bytes, inp_bytes.Length);
					}
				}
				this.update_toolbar_status();
				return;
			}
			// The Ctrl and Shift status texts go back to Fm() and FN() once the modifier is no
			// longer held.
			if (lci_ctrl == false)
			{
				this.status_ctrl.Text = Localization.RegistryKeys.Fm();
			}
			if (lci_shift == false)
			{
				this.status_shift.Text = Localization.RegistryKeys.FN();
			}
			base.OnKeyUp(e);
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			bool control = e.Control;
			bool shift = e.Shift;
			// global_alt is read by OnKeyDown2. Alt together with Ctrl cancels a pending lone-Ctrl
			// send.
			global_alt = (e.Modifiers & System.Windows.Forms.Keys.Alt) == System.Windows.Forms.Keys.Alt;
			if (global_alt && control)
			{
				flag_left_ctrl_down = false;
			}
			// Every key press ends with a redraw and a status update, even when OnKeyDown2 returns
			// early for a clipboard shortcut.
			OnKeyDown2(e.KeyCode, control, shift);
			this.rewrite_small();
			this.update_toolbar_status();
		}

		private void OnKeyDown2(System.Windows.Forms.Keys KeyCode, bool is_ctrl, bool is_shift)
		{
			//
			// Maps a key with its control and shift state to an index
			// into the key action table and sends that action.
			//
			bool extended_key = ((mylparam & 16777216) == 16777216);
			// extended_key comes from bit 24 (16777216) of mylparam. idx stays -1 when the key
			// maps to nothing, and then nothing is sent.
			int key_value = ((int)KeyCode);
			int idx = -1;
			if (is_ctrl)
			{
				this.status_ctrl.Text = Localization.RegistryKeys.Fn();
			}
			if (is_shift)
			{
				this.status_shift.Text = Localization.RegistryKeys.FO();
			}
			// Ctrl on its own: the extended Ctrl maps to 80 and is sent at once, the other maps to
			// 79, which is sent on release. Any Ctrl press without Alt starts from one of these
			// values, and a branch below may replace it.
			if (extended_key && is_ctrl && (KeyCode == System.Windows.Forms.Keys.ControlKey))
			{
				idx = 80;
			}
			else
			{
				if (is_ctrl && !global_alt)
				{
					if (extended_key == false)
					{
						idx = 79;
					}
					else
					{
						idx = 80;
					}
				}
				// The clipboard shortcuts apply only when param_use_c_and_v is set and Alt is up.
				// Each one cancels the pending lone-Ctrl send and returns without using the key
				// table. Key values are Keys codes, so 67 is C.
				if (global_alt == false && this.param_use_c_and_v && is_ctrl && (key_value == 67 || key_value == 1284))
				{
					flag_left_ctrl_down = false;
					// Control-C copies the selection...
					copyToolStripButton_Click(null, null);
					return;
				}
				else if (global_alt == false && this.param_use_c_and_v && is_ctrl && key_value == 86)
				{
					flag_left_ctrl_down = false;
					// Control-V pastes...
					pasteToolStripButton_Click(null, null);
					return;
				}
				else if (global_alt == false && this.param_use_c_and_v && is_ctrl && key_value == 88)
				{
					flag_left_ctrl_down = false;
					// Control-X cuts the selection...
					this.cutToolStripButton_Click(null, null);
					return;
				}
				else if (global_alt == false && this.param_use_c_and_v && is_ctrl && key_value == 65) // A
				{
					flag_left_ctrl_down = false;
					// Control-A selects all...
					this.selectAllToolStripMenuItem_Click(null, null);
					return;
				}
				else if (global_alt == false && this.param_use_c_and_v && is_ctrl && key_value == 78) // N
				{
					flag_left_ctrl_down = false;
					// Control-N appends the selection to the clipboard...
					appendToolStripMenuItem_Click(null, null);
					return;
				}
				else
				{
					if (global_alt == false && this.param_use_c_and_v && is_ctrl && key_value == 80) // P - plain text print
					{
						flag_left_ctrl_down = false;
						idx = 83;
					}
					else
					{
						// Handle Pause keys as F10
						if (KeyCode == System.Windows.Forms.Keys.Pa1)
						{
							KeyCode = System.Windows.Forms.Keys.F10;
						}
						switch (KeyCode)
						{
							// Function keys use four blocks of the table, offset from F1 = 112: +4
							// plain, +24 with Shift, +36 with Ctrl and +48 with Ctrl-Shift. F3
							// (114) gives 6, 26, 38 or 50, and Pa1, mapped to F10, gives 13 when
							// no modifier is held.
							case System.Windows.Forms.Keys.F1:
							case System.Windows.Forms.Keys.F2:
							case System.Windows.Forms.Keys.F3:
							case System.Windows.Forms.Keys.F4:
							case System.Windows.Forms.Keys.F5:
							case System.Windows.Forms.Keys.F6:
							case System.Windows.Forms.Keys.F7:
							case System.Windows.Forms.Keys.F8:
							case System.Windows.Forms.Keys.F9:
							case System.Windows.Forms.Keys.F10:
							case System.Windows.Forms.Keys.F11:
							case System.Windows.Forms.Keys.F12:
							case System.Windows.Forms.Keys.F13:
							case System.Windows.Forms.Keys.F14:
							case System.Windows.Forms.Keys.F15:
							case System.Windows.Forms.Keys.F16:
							case System.Windows.Forms.Keys.F17:
							case System.Windows.Forms.Keys.F18:
							case System.Windows.Forms.Keys.F19:
							case System.Windows.Forms.Keys.F20:
							case System.Windows.Forms.Keys.F21:
							case System.Windows.Forms.Keys.F22:
							case System.Windows.Forms.Keys.F23:
							case System.Windows.Forms.Keys.F24:
								{
									// assume that the first function key (F1) is #112
									if (is_ctrl)
									{
										flag_left_ctrl_down = false;
										if (is_shift)
										{
											idx = ((int)KeyCode - 112 + 48);
										}
										else
										{
											idx = ((int)KeyCode - 112 + 36);
										}
									}
									else
									{
										if (is_shift)
										{
											idx = ((int)KeyCode - 112 + 24);
										}
										else
										{
											idx = ((int)KeyCode - 112 + 4);
										}
									}
									break;
								}
							case System.Windows.Forms.Keys.Back:
								idx = 66;
								break;
							case System.Windows.Forms.Keys.Escape:
								if (is_shift)
								{
									idx = 77;
								}
								else
								{
									idx = 76;
								}
								break;
							case System.Windows.Forms.Keys.Insert:
								idx = 64;
								break;
							case System.Windows.Forms.Keys.Delete:
								idx = 65;
								break;
							// Arrow keys map to 91 to 94 with Shift, 85 to 88 with Ctrl, and 0 to
							// 3 plain. Shift is tested first, so Ctrl-Shift counts as Shift.
							case System.Windows.Forms.Keys.Up:
								if (is_shift)
								{
									idx = 91;
								}
								else if (is_ctrl)
								{
									flag_left_ctrl_down = false;
									idx = 85;
								}
								else
								{
									idx = 0;
								}
								break;
							case System.Windows.Forms.Keys.Down:
								if (is_shift)
								{
									idx = 92;
								}
								else if (is_ctrl)
								{
									flag_left_ctrl_down = false;
									idx = 86;
								}
								else
								{
									idx = 1;
								}
								break;
							case System.Windows.Forms.Keys.Right:
								if (is_shift)
								{
									idx = 94;
								}
								else if (is_ctrl)
								{
									flag_left_ctrl_down = false;
									idx = 88;
								}
								else
								{
									idx = 2;
								}
								break;
							case System.Windows.Forms.Keys.Left:
								if (is_shift)
								{
									idx = 93;
								}
								else if (is_ctrl)
								{
									flag_left_ctrl_down = false;
									idx = 87;
								}
								else
								{
									idx = 3;
								}
								break;
							case System.Windows.Forms.Keys.Pause:
								idx = 69;
								break;
							case System.Windows.Forms.Keys.Print:
							case System.Windows.Forms.Keys.Snapshot:
								idx = 68;
								break;
							case System.Windows.Forms.Keys.Scroll:
								idx = 67;
								break;
							case System.Windows.Forms.Keys.Home:
								idx = 60;
								break;
							case System.Windows.Forms.Keys.End:
								idx = 61;
								break;
							case System.Windows.Forms.Keys.Prior:
								idx = 62;
								break;
							case System.Windows.Forms.Keys.Next:
								idx = 63;
								break;
							case System.Windows.Forms.Keys.Add:
								// ignore_next makes OnKeyPress drop the character this key also
								// produces.
								ignore_next = true;
								// Kludge for number pad +
								idx = 71;
								break;
							case System.Windows.Forms.Keys.Subtract:
								ignore_next = true;
								// Kludge for number pad -
								idx = 72;
								break;
							case System.Windows.Forms.Keys.Multiply:
								ignore_next = true;
								// Kludge for number pad *
								idx = 89;
								break;
							case System.Windows.Forms.Keys.Divide:
								ignore_next = true;
								// Kludge for number pad /
								idx = 90;
								break;
							case System.Windows.Forms.Keys.Tab:
								if (is_shift)
								{
									idx = 74;
								}
								else
								{
									idx = 73;
								}
								break;
							case System.Windows.Forms.Keys.Return:
								// Without eor_state the key table is bypassed, and raw line-end
								// bytes go straight to SendEscapedBytes.
								ignore_next = true;
								if (!eor_state)
								{
									if (param_proxy_crlf)
									{
										byte[] crlf = new byte[2];
										crlf[0] = 13;
										crlf[1] = 10;
										this.SendEscapedBytes(crlf, 2); // CR LF
										return;
									}
									else
									{
										byte[] lf = new byte[1];
										lf[0] = 10;
										this.SendEscapedBytes(lf, 1); // LF only
										return;
									}
								}
								else
								{
									// With eor_state, the extended Return uses 70, 82 and 84 and
									// the main Return uses 75, 81 and 78, for plain, Ctrl and
									// Shift respectively. Ctrl is tested before Shift.
									if (extended_key)
									{
										if (is_ctrl)
										{
											flag_left_ctrl_down = false;
											idx = 82;
										}
										else if (is_shift)
										{
											idx = 84;
										}
										else
										{
											idx = 70;
										}
									}
									else
									{
										if (is_ctrl)
										{
											flag_left_ctrl_down = false;
											idx = 81;
										}
										else if (is_shift)
										{
											idx = 78;
										}
										else
										{
											idx = 75;
										}
									}
								}
								break;
						}
					}
				}
			}
			if (idx != -1)
			{
				// Index 79 only arms flag_left_ctrl_down, and OnKeyUp does the sending. Every
				// other index goes through do_form_key and xvt.ChangeKey, and host bytes are sent
				// only when ChangeKey returns true.
				if (idx == 79)
				{
					// Don't actually send it now, it is sent when the key is released...
					flag_left_ctrl_down = true;
				}
				else if (xvt.ChangeKey(do_form_key(key_array[idx])))
				{
					byte[] inp_bytes = xvt.SendToHost();
					if (inp_bytes != null && inp_bytes.Length != 0)
					{
						this.SendEscapedBytes(inp_bytes, inp_bytes.Length);
					}
				}
			}
		}
		private void tool_fxx_key(string key_name)
		{
			//
			// Called only from buttons...
			//
			if (xvt.ChangeKey(key_name))
			{
				// Uses the same send path as a keyboard key, but takes the key name directly, with
				// no do_form_key step.
				byte[] inp_bytes = xvt.SendToHost();
				if (inp_bytes != null && inp_bytes.Length != 0)
				{
					this.SendEscapedBytes(inp_bytes, inp_bytes.Length);
				}
			}
		}
		// We have to have the IsInputKey to get around the .NET Framework
		// TAB, arrow and ENTER keys not going to the form object's
		// OnKeyDown method, so they are sent up to the form's key events
		// for processing like an ordinary key...
		protected override bool IsInputKey(Keys keyData)
		{
			switch (keyData)
			{
				case Keys.Tab:
				case Keys.Return:
				case Keys.Escape:
				case Keys.Left:
				case Keys.Up:
				case Keys.Right:
				case Keys.Down:
					return true;
				default:
					return base.IsInputKey(keyData);
			}
		}
		// Mono gives a plain letter to the menu whose mnemonic it is (E opens Edit); as on
		// Windows the menus take it only with Alt, so typed letters go to the terminal
		protected override bool ProcessMnemonic(char charCode)
		{
			// Without Alt, returning false keeps a plain letter from being taken as a menu
			// mnemonic.
			if ((Control.ModifierKeys & Keys.Alt) != Keys.Alt)
			{
				return false;
			}
			return base.ProcessMnemonic(charCode);
		}
	}
}
