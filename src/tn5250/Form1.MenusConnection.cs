/*
 * Part of the main terminal form that runs the host session: it connects, disconnects and closes,
 * moves bytes between the network object mytcp and the screen engine xvt, keeps the screen cell
 * buffer vram with its dirty flags, and drives menus, dialogs, the status bar and traffic logging.
 * Host data comes in through Onterminal_data, goes to xvt, and any reply goes back out through
 * SendEscapedBytes. Toolbar keys take the same outbound path through do_toolbar_key. The
 * connection slot connect_ary[my_session], eor_state and the vram, d_status and vram_rewrite_flag
 * arrays are shared by most methods. do_connect resets the per-session state and records
 * connect_start_tick, and Ondisconnect later reads that tick.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Collections;
using RegistryKeys = Localization.RegistryKeys;
namespace tn5250
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Turns a string with backslash octal escapes into bytes and sends them. A backslash
        /// starts an escape, up to three octal digits build the value, and a second backslash emits
        /// the value while staying in escape mode. For example "\101\102" sends 65 then 66, "\101A"
        /// sends 65 then 'A', and a doubled backslash sends a 0 byte. Plain characters keep only
        /// their low 8 bits.
        /// </summary>
        private void conv_and_send(string str)
        {
            char c;

            bool in_escape = false;
            int v = 0;
            int idx = 0;
            int digits = 0;

            int str_count = str.Length;

            // The output can never be longer than the input, because each output byte uses up at
            // least one input character, so the input length is enough for the buffer.
            byte[] buff = new byte[str_count];


            for (int i = 0; i < str_count; i++)
            {
                c = str[i];

                if (c == '\\')
                {
                    // A backslash that comes while already escaping ends the current value. It
                    // emits it even when no digit was read, and escape mode stays on.
                    if (in_escape)
                    {
                        buff[idx++] = (byte)(v);
                        v = 0;
                        digits = 0;
                    }
                    else
                    {
                        in_escape = true;
                    }
                }
                else if (in_escape)
                {
                    if (digits < 3 && c >= '0' && c <= '7')
                    {
                        // Adds one octal digit: 8 times the old value plus the digit, so "101"
                        // gives 1, then 8, then 65.
                        v = v * 8 + (c - 0x30);
                        digits++;
                    }
                    else
                    {
                        // Any non-octal character, or a fourth digit, ends the escape. The value
                        // built so far is emitted first.
                        buff[idx++] = (byte)v;
                        v = 0;
                        digits = 0;
                        in_escape = false;
                        // Steps back one position so the character that ended the escape is read
                        // again as a plain character.
                        i--;
                    }
                }
                else
                {
                    buff[idx++] = (byte)c;
                }
            }

            if (in_escape) // finished with "\\" - eg  myfile.txt\ [received "\"]
            {
                buff[idx++] = (byte)v;
            }
            // When nothing was produced, a single '?' byte (0x3f) is sent in place of an empty
            // send.
            if (idx == 0)  // if no value at all  sent nul string \0!
            {
                idx++;
                buff[0] = 0x3f;  // send "?"
            }
            if (idx > 0)
            {
                SendEscapedBytes(buff, idx);
            }

        }

        /// <summary>
        /// Converts the text to bytes with xvt and hands them straight to xvt.send_packet. It does
        /// not go through SendEscapedBytes, so no 255 doubling or end-of-record marker is added
        /// here.
        /// </summary>
        public void Onvtwrite(string str)
        {
            byte[] buff;
            buff = xvt.StrToByteArray(str);
            xvt.send_packet(ref buff, buff.Length);
            this.Invalidate();
        }

        /// <summary>
        /// Same as Onvtwrite but for bytes already encoded. It also refreshes the status bar after
        /// the send.
        /// </summary>
        public void Onvtwrite_ansi(byte[] buff)
        {
            xvt.send_packet(ref buff, buff.Length);
            update_toolbar_status();
            this.Invalidate();
        }

        public void SendBytesCounted(byte[] buff, int len)
        {
        }

        /// <summary>
        /// Called when the TCP connection fails. Zeroing connect_time_counter stops the
        /// connect-time count that do_connect started.
        /// </summary>
        public void Ontcpfail()
        {
            connect_time_counter = 0;
            status_menutext.Text = RegistryKeys.W();
        }

        /// <summary>
        /// Handles one block of received host data. The slice buff[start .. start+len) is copied
        /// into its own array for xvt. When xvt reports the packet was handled, any pending reply
        /// is sent back, and then the status bar and cursor are refreshed.
        /// </summary>
        public void Onterminal_data(byte[] buff, int start, int len)
        {
            // Clearing mouse_active turns off the copy-related entries in the right-click menu
            // after new host data arrives, since menu_context enables them only while it is set.
            mouse_active = false;
            status_menutext.Text = RegistryKeys.W();

            byte[] temp_buff = new byte[len];

            for (int i = 0; i < len; i++)
            {
                temp_buff[i] = buff[i + start];
            }
            // A true result means xvt may have a reply queued. SendToHost returns it, and an empty
            // array means there is nothing to send.
            if (xvt.UpdateScreenWithPacket(ref temp_buff, len))
            {
                byte[] sendbytes = xvt.SendToHost();

                if (sendbytes.Length != 0)
                {
                    SendEscapedBytes(sendbytes, sendbytes.Length);
                }
            }

            update_toolbar_status();
            update_cursor();

            // automacro needs some special code run after the first screen has been drawn
            if (connect_ary[my_session].doautomacro && auto_flag_done == false && len > 10)
            {
                auto_flag_done = true;
                // Any reply still queued is flushed before the macro starts, so it goes out ahead
                // of the macro's keys.
                byte[] bytes = xvt.SendToHost();

                if (bytes.Length != 0)
                {
                    SendEscapedBytes(bytes, bytes.Length);
                }
                if (connect_ary[my_session].automacro != null && connect_ary[my_session].automacro.Length > 0)
                {
                    // Clearing cursor_ok marks input as pending, so the status bar shows the
                    // last-key text while the auto macro plays.
                    xvt.cursor_ok = false;
                    RunMacroNamed(connect_ary[my_session].automacro);
                }
            }
        }

        /// <summary>
        /// Forwards a logging request from the terminal engine to the hex-dump traffic log.
        /// </summary>
        public void Onlogdata(string str, byte[] buff, int start, int size)
        {
            WriteTrafficLog(str, buff, start, size);
        }

        public void Onshowmessage(string message)
        {
            MessageBox.Show(message, RegistryKeys.ag(), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Acts as a toggle. With a capture file already set, it reports the file name and resets
        /// write_filename. Otherwise it asks for a file through a save dialog.
        /// </summary>
        private void saveToFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // if already saving to a file, just report where we're saving at, and that's it
            if (write_filename.Length > 0)
            {
                MessageBox.Show(this, RegistryKeys.Fo() + write_filename);
                write_filename = RegistryKeys.W();
            }
            else
            {
                SaveFileDialog sfd = new SaveFileDialog();

                sfd.InitialDirectory = RegistryKeys.cp();
                sfd.Filter = RegistryKeys.FP();
                sfd.FilterIndex = 2;
                sfd.FileName = RegistryKeys.Fp();
                sfd.RestoreDirectory = true;

                // write_filename changes only when the user confirms. A cancelled dialog leaves it
                // unchanged.
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    write_filename = sfd.FileName;
                }
            }
        }

        /// <summary>
        /// Flips the status bar's visibility and stores the new state in param_statusStrip1. Then
        /// it zeroes window_height and asks for a repaint.
        /// </summary>
        private void Onstatusbartoggle(object Sender, EventArgs e)
        {
            if (statusStrip1.Visible)
                statusStrip1.Visible = false;
            else
                statusStrip1.Visible = true;
            param_statusStrip1 = statusStrip1.Visible;

            window_height = 0;
            this.Invalidate();
        }

        /// <summary>
        /// Same as the status bar toggle but for the toolbar. The new state is stored in
        /// param_toolStrip1.
        /// </summary>
        private void Ontoolbartoggle(object Sender, EventArgs e)
        {
            if (toolStrip1.Visible)
                toolStrip1.Visible = false;
            else
                toolStrip1.Visible = true;
            param_toolStrip1 = toolStrip1.Visible;

            window_height = 0;
            this.Invalidate();
        }

        private void keyboardLayoutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            KeyboardLayoutForm keyb = new KeyboardLayoutForm(this);
            keyb.ShowDialog();
            keyb.Dispose();
        }

        /// <summary>
        /// The settings dialog is modal. After it closes, xvt.set_symbols reapplies the settings
        /// chosen in it.
        /// </summary>
        private void options_Click(object sender, EventArgs e)
        {
            settingsdialog opt = new settingsdialog(this);
            opt.ShowDialog();
            opt.Dispose();
            // re-set the API to match the required character set etc.
            xvt.set_symbols();
        }

        /// <summary>
        /// With a valid license, the About box shows param_company and a license type taken from
        /// the first character of lictype. Without one, the license form is shown.
        /// </summary>
        private void about_Click(object sender, EventArgs e)
        {
            if (check_license() == true)  // evaluation version has no license
            {

                AboutForm cn = new AboutForm(this);

                cn.copyright.Text = param_company;


                // set licence type if this is a real copy
                if (lictype != null)
                {
                    // '0' and '1' pick fixed texts. Any other first character is shown as the
                    // character itself followed by the text from RegistryKeys.FR().
                    if (lictype[0] == '0')
                    {
                        cn.licencetype.Text = RegistryKeys.FQ();
                    }
                    else if (lictype[0] == '1')
                    {
                        cn.licencetype.Text = RegistryKeys.Fq();
                    }
                    else
                    {
                        cn.licencetype.Text = lictype[0].ToString() + RegistryKeys.FR();
                    }
                }

                cn.ShowDialog();
                cn.Dispose();
            }
            else
            {
                license ffm4 = new license(this);
                ffm4.ShowDialog();
            }


        }

        /// <summary>
        /// Sends bytes to the host with telnet framing when eor_state is set. Each 255 (IAC) byte
        /// is doubled, and IAC EOR (255, 239) is appended. For example, 01 FF becomes 01 FF FF FF
        /// EF, which is 2 + 2 + 1 = 5 bytes. When eor_state is clear, the first count bytes are
        /// sent unchanged. Returns false when there is no live connection.
        /// </summary>
        public bool SendEscapedBytes(byte[] src_buff, int count)
        {
            bool retcode = false;
            byte[] copy_buff;

            int new_size;

            if (eor_state == true)
            {
                // The two extra bytes hold the trailing IAC EOR pair. The loop below adds one byte
                // for each 255 that will be doubled.
                new_size = count + 2;

                // check for bytes with int value 255 - they need to be doubled to produce an escaped byte of the same int value 255
                for (int i = 0; i < count; i++)
                {
                    if (src_buff[i] == 255)
                    {
                        new_size++;
                    }

                }

                copy_buff = new byte[new_size];

                if (copy_buff != null)
                {
                    int cb_idx = 0;

                    // duplicate any bytes with int value 255
                    for (int i = 0; i < count; i++)
                    {
                        // Writing the 255 once here and once more on the next line produces the
                        // escaped pair.
                        if (src_buff[i] == 255)
                        {
                            copy_buff[cb_idx++] = src_buff[i];
                        }
                        copy_buff[cb_idx++] = src_buff[i];
                    }
                    copy_buff[cb_idx++] = 255; // IAC
                    copy_buff[cb_idx++] = 239; // EOR
                }
            }
            else
            {
                // Only the first count bytes are copied, so a caller may pass a larger buffer with
                // a shorter count.
                copy_buff = new byte[new_size = count];
                for (int i = 0; i < new_size; i++)
                {
                    copy_buff[i] = src_buff[i];
                }
            }

            // Nothing is sent without a connection. retcode then stays false, and the data is
            // dropped.
            if (mytcp != null && mytcp.has_connection())
            {
                retcode = mytcp.send_to_net(copy_buff, new_size);
            }

            return retcode;
        }


        private void menuDisconnect_Click(object sender, EventArgs e)
        {
            // Setting lost_session_message_shown here stops Ondisconnect from showing its disconnect
            // warnings after a disconnect the user asked for.
            lost_session_message_shown = true;

            if (mytcp != null)
            {
                mytcp.disconnect();
            }

            // put_vram_chain runs after the disconnect to redraw the screen from vram.
            put_vram_chain();
        }

        /// <summary>
        /// Command-line auto-connect takes priority. Otherwise a popup lists every in-use slot that
        /// has a name, and choosing one runs connect_name_Click.
        /// </summary>
        private void menuConnect_Click(object esender, EventArgs ee)
        {

            if (command_flag_R == true && command_string_H != null)  // auto connect using command line arguments!
            {
                do_auto_connect();
                return;
            }

            ContextMenuStrip cms = new ContextMenuStrip();

            cms.AutoClose = true;

            for (int i = 0; i < P_MAX_SESSIONS; i++)
            {
                // Only slots marked in use and with a non-empty name are listed.
                if (connect_ary[i].inuse == true)
                {
                    if (connect_ary[i].name.Length > 0)
                    {
                        cms.Items.Add(connect_ary[i].name).Click += new System.EventHandler(this.connect_name_Click);
                    }
                }
            }

            if (cms.Items.Count > 0)
            {
                cms.Show(this, this.PointToClient(Cursor.Position));
            }
            else
            {
                // With no named sessions to offer, the connect dialog opens so one can be created.
                menu_new_edit_Click(null, null);
            }


        }


        /* Make PopUp Menu for Right MouseButtonClick */
        private void menu_context()
        {

            // Builds a new popup menu on each right-click. Copy, append and cut need both a
            // connection and mouse_active, and paste needs a connection and text on the clipboard.
            bool can_copy = false, can_paste = false;

            // create context menu
            ContextMenuStrip cms1 = new ContextMenuStrip();

            bool connected;

            connected = false;
            if (mytcp != null && mytcp.has_connection())
            {
                connected = true;
            }


            // set items that depend on the user being connected or not...
            if (connected == true && mouse_active == true)
            {
                can_copy = true;
            }
            // Clipboard calls can throw when another process holds the clipboard. A failure here
            // just leaves paste disabled.
            try
            {
                if (connected == true && Clipboard.ContainsText() == true)
                {
                    can_paste = true;
                }
            }
            catch (Exception)
            {
            }

            ToolStripItem tsi;

            tsi = cms1.Items.Add(RegistryKeys.Fr());
            tsi.Click += new System.EventHandler(this.copyToolStripButton_Click);
            tsi.Enabled = can_copy;

            tsi = cms1.Items.Add(RegistryKeys.FS());
            tsi.Click += new System.EventHandler(this.pasteToolStripButton_Click);
            tsi.Enabled = can_paste;

            // The CSV paste entry is added only when connected and the clipboard holds
            // comma-separated data. Otherwise it is left out, not shown disabled.
            try
            {
                IDataObject iDataObject = Clipboard.GetDataObject();
                if ((connected == true) && iDataObject.GetDataPresent(DataFormats.CommaSeparatedValue))
                {
                    tsi = cms1.Items.Add(RegistryKeys.Fs());
                    tsi.Click += new System.EventHandler(this.pasteInExcelCSVFormatToolStripMenuItem_Click);
                    tsi.Enabled = true;
                }
            }
            catch (Exception)
            {
            }

            tsi = cms1.Items.Add(RegistryKeys.FT());
            tsi.Click += new System.EventHandler(this.appendToolStripMenuItem_Click);
            tsi.Enabled = can_copy;

            tsi = cms1.Items.Add(RegistryKeys.Ft());
            tsi.Click += new System.EventHandler(this.cutToolStripButton_Click);
            tsi.Enabled = can_copy;

            tsi = cms1.Items.Add(RegistryKeys.FU());
            tsi.Click += new System.EventHandler(this.copy_screen_to_clipboard_as_img);
            tsi.Enabled = true;

            cms1.Show(this, this.PointToClient(Cursor.Position));

        }

        /// <summary>
        /// Passes a named key to xvt. When ChangeKey returns true, whatever xvt has queued for the
        /// host is sent with end-of-record framing. The cursor and status bar are refreshed either
        /// way.
        /// </summary>
        private void do_toolbar_key(string text)
        {
            if (xvt.ChangeKey(text) == true)
            {
                byte[] buff = xvt.SendToHost();

                if (buff != null && buff.Length != 0)
                {
                    SendEscapedBytes(buff, buff.Length);
                }
            }

            update_cursor();
            update_toolbar_status();
        }

        /// <summary>
        /// Maps the clicked toolbar button's caption to a key name. Matching uses CompareTo on the
        /// exact caption text, so a renamed button matches nothing and the click does nothing.
        /// </summary>
        private void ToolStripButton_Click(object sender, EventArgs e)
        {
            string selectedButton = (sender as System.Windows.Forms.ToolStripButton).Text;

            if (selectedButton.CompareTo(RegistryKeys.bj()) == 0)
            {
                do_toolbar_key(RegistryKeys.cu());
                update_toolbar_status();
            }

            else if (selectedButton.CompareTo(RegistryKeys.Fu()) == 0)
            {
                do_toolbar_key(RegistryKeys.Dy());
                update_toolbar_status();
            }

            else if (selectedButton.CompareTo(RegistryKeys.FV()) == 0)
            {
                do_toolbar_key(RegistryKeys.da());
                update_toolbar_status();
            }

            else if (selectedButton.CompareTo(RegistryKeys.Fv()) == 0)
            {
                // do_toolbar_key has already refreshed the status bar, so branches without the
                // extra call still update it.
                do_toolbar_key(RegistryKeys.DY());
            }

            else if (selectedButton.CompareTo(RegistryKeys.FW()) == 0)
            {
                do_toolbar_key(RegistryKeys.Dw());
                update_toolbar_status();
            }

            else if (selectedButton.CompareTo(RegistryKeys.Fw()) == 0)
            {
                do_toolbar_key(RegistryKeys.DX());
                update_toolbar_status();
            }

            else if (selectedButton.CompareTo(RegistryKeys.FX()) == 0)
            {
                do_toolbar_key(RegistryKeys.dD());
            }

            else
            {
                // function keys are sent under the same name as the button text
                string[] functionKeys = new string[]
                {
                    RegistryKeys.Dk(), RegistryKeys.DL(), RegistryKeys.Dl(), RegistryKeys.DM(),
                    RegistryKeys.Dm(), RegistryKeys.DN(), RegistryKeys.Dn(), RegistryKeys.DO(),
                    RegistryKeys.Do(), RegistryKeys.DP(), RegistryKeys.Dp(), RegistryKeys.DQ(),
                    RegistryKeys.Dq(), RegistryKeys.DR(), RegistryKeys.Dr(), RegistryKeys.DS(),
                    RegistryKeys.Ds(), RegistryKeys.DT(), RegistryKeys.Dt(), RegistryKeys.DU(),
                    RegistryKeys.Du(), RegistryKeys.DV(), RegistryKeys.Dv(), RegistryKeys.DW()
                };

                // Only the first matching function key is sent. The loop returns right after
                // sending it.
                foreach (string key in functionKeys)
                {
                    if (selectedButton.CompareTo(key) == 0)
                    {
                        tool_fxx_key(key);
                        update_toolbar_status();
                        return;
                    }
                }
            }
        }

        /* CONNECT DIALOG POPUP  */
        private void menu_new_edit_Click(object sender, EventArgs e)
        {
            if (command_flag_R == true && command_string_H != null)  // auto connect using command line argument options
            {
                do_auto_connect();
                return;
            }

            // if this data slot's data is already in use then simply show the dialog
            // in edit mode rather then opening a new data slot 
            if (my_session >= 0 && my_session < MAX_SESSIONS && connect_ary[my_session].inuse == true)
            {
                load_connect_dialog();
                return;
            }

            // find first connect data slot that is in use and valid
            my_session = 0;
            // Slot search order: first an in-use slot with a non-empty name, then any in-use
            // slot. If none is found, slot 0 is filled with defaults (port 23, not secure).
            while (my_session < MAX_SESSIONS && (connect_ary[my_session].inuse == false || connect_ary[my_session].name.Length == 0))
            {
                my_session++;
            }
            // my_session equal to MAX_SESSIONS means no slot with a name was found, so the
            // fallback searches run.
            if (my_session == MAX_SESSIONS)
            {
                // find first connect data slot in use
                my_session = 0;
                while (my_session < MAX_SESSIONS && connect_ary[my_session].inuse == false)
                {
                    my_session++;
                }
                // generate brand new entry
                if (my_session == MAX_SESSIONS)
                {
                    // Slot 0 is overwritten here, and the dialog then edits this new entry.
                    my_session = 0;
                    connect_ary[my_session].name = RegistryKeys.W();
                    connect_ary[my_session].inuse = true;
                    connect_ary[my_session].port = 23;
                    connect_ary[my_session].is_ssl = false;
                    connect_ary[my_session].ip = RegistryKeys.Fx();
                    connect_ary[my_session].termtype = RegistryKeys.Bl();
                    connect_ary[my_session].devicename = RegistryKeys.W();

                    load_connect_dialog();
                }
                else
                {  /* simply edit this data */
                    load_connect_dialog();
                }
            }
            else
            {
                load_connect_dialog();
            }
        }

        /// <summary>
        /// The dialog is modal. It is disposed right after closing, so its result must be applied
        /// during ShowDialog.
        /// </summary>
        void load_connect_dialog()
        {
            /* show connect dialog AS MODAL */
            connectdialog dtc = new connectdialog(this);
            dtc.ShowDialog();
            dtc.Dispose();
        }

        /// <summary>
        /// Only the first call after a connect shows a message or closes the form, because it sets
        /// lost_session_message_shown straight away. If the drop comes less than 20,000,000 ticks (2 seconds)
        /// after connect_start_tick, it is treated as a failed connect. An unattended session that
        /// has completed closes the form instead.
        /// </summary>
        public void Ondisconnect()
        {
            // Whatever the message outcome, the socket is closed and the screen redrawn below, so
            // repeated calls stay harmless.
            if (lost_session_message_shown == false)
            {
                lost_session_message_shown = true;

                // DateTime ticks are 100 ns each, so 20,000,000 ticks equal 2 seconds.
                if (DateTime.Now.Ticks - connect_start_tick < 20000000)
                {
                    MessageBox.Show(RegistryKeys.FY(), RegistryKeys.ag(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if (connect_ary[my_session].exit_on_session == false)
                {
                    MessageBox.Show(RegistryKeys.Fy(), RegistryKeys.ag(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    force_close_exit = true;  // the session has ended: no "active session" question
                    Close();
                }
            }

            // This runs on every call, even after Close was requested above.
            if (mytcp != null)
            {
                mytcp.disconnect();
            }
            put_vram_chain();
        }

        private void Form1_Shown(object sender, EventArgs e)
        {
            // force_close_flag closes the form as soon as it is shown, before the license check.
            if (force_close_flag)
            {
                Close();
                return;
            }
            if (!check_license()) // evaluation version has no license - force modal eval screen
            {
                license ffm4 = new license(this);
                ffm4.ShowDialog();
            }
        }

        /// <summary>
        /// Starts a connection for the session in my_session. The screen engine and vram are reset
        /// first, so the old screen is cleared even when the connection is then cancelled or fails.
        /// The enabled argument is not read here.
        /// </summary>
        public void do_connect(bool enabled)
        {
            if (force_close_flag == true)
                return;

            // Clearing auto_flag_done lets the auto macro in Onterminal_data run again on this
            // connection.
            auto_flag_done = false;  // new session - re-try all server calls!

            xvt.rowpos = 0; xvt.colpos = 0; xvt.cpos = xvt.last_cpos = 0;
            xvt.input_inhibited = true;  // the keyboard waits for the new host's first screen

            // The connection starts with eor_state off, so SendEscapedBytes sends raw bytes until
            // it is turned on elsewhere.
            eor_state = false;
            init_vram();
            put_vram_chain();

            // With traffic logging on, the user must confirm first. Cancel returns before any
            // connect attempt.
            if (param_log_traffic == true)
            {
                if (MessageBox.Show(RegistryKeys.FZ(), RegistryKeys.CP(), MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
                {
                    return;
                }
            }

            // A connect needs an in-use slot, a port above zero and an address of at least two
            // characters. Otherwise nothing else happens.
            if (connect_ary[my_session].inuse == true && connect_ary[my_session].port > 0 && connect_ary[my_session].ip.Length > 1)
            {
                // Ondisconnect compares this start time with the time of the drop to tell a failed
                // connect from a lost session.
                connect_start_tick = DateTime.Now.Ticks;

                connect_time_counter = 1;

                // A window title from the command line (command_string_N) overrides the session
                // name.
                if (command_string_N != null)
                {
                    this.Text = command_string_N;
                }
                else
                {
                    this.Text = connect_ary[my_session].name;
                }

                // Only a false return from mytcp.connect is handled here. The reset title and
                // counter, and the message showing the address and port, describe that failure.
                if (mytcp.connect(connect_ary[my_session].ip.Trim(), connect_ary[my_session].port) == false)
                {
                    this.Text = RegistryKeys.Fz();
                    status_menutext.Text = RegistryKeys.W();
                    connect_time_counter = 0;
                    MessageBox.Show(RegistryKeys.fA() + connect_ary[my_session].ip + RegistryKeys.fa() + connect_ary[my_session].port.ToString(), RegistryKeys.CP(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

            }
        }

        /// <summary>
        /// Disconnects, then either closes the form or only shows a message, depending on the
        /// session's exit_on_session flag. put_vram_chain runs in both cases.
        /// </summary>
        public void TryClose()
        {
            if (mytcp != null)
            {
                mytcp.disconnect();
            }

            if (connect_ary[my_session].exit_on_session == false)
                MessageBox.Show(RegistryKeys.fB());
            else
                Close();
            put_vram_chain();
        }

        /// <summary>
        /// Lets the user customize toolStrip1, which is the only strip offered and also the
        /// default.
        /// </summary>
        private void OncustomizeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            customizeToolStrip1.ToolStrips = new ToolStrip[] { this.toolStrip1 };
            customizeToolStrip1.DefaultToolStrip = this.toolStrip1;
            customizeToolStrip1.ShowLayoutTypeDialog(this);
        }

        /// <summary>
        /// Fills the customize dialog's list of available items with reflection. Every non-public
        /// instance field of Form1 whose declared type is exactly one of the listed ToolStrip item
        /// types is included. Because the match is on the exact type, fields of derived types are
        /// not listed.
        /// </summary>
        private void customizeToolStrip1_SelectedToolStripChanged(object sender, tn5250.toolstrip.CustomizeToolStripAvailableEventArgs ctsea)
        {
            System.Reflection.FieldInfo[] fi;
            ArrayList arrDisplayToolStripItem = new ArrayList();
            fi = typeof(Form1).GetFields(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetField);
            for (int i = 0; i < fi.Length; i++)
            {
                Type t = fi[i].FieldType;
                if (
                    t == typeof(ToolStripButton) ||
                    t == typeof(ToolStripSeparator) ||
                    t == typeof(ToolStripComboBox) ||
                    t == typeof(ToolStripDropDownButton) ||
                    t == typeof(ToolStripLabel) ||
                    t == typeof(ToolStripTextBox) ||
                    t == typeof(ToolStripSplitButton)
                    )
                    arrDisplayToolStripItem.Add(fi[i].GetValue(this));
            }
            ctsea.AvailableItems = (System.Windows.Forms.ToolStripItem[])arrDisplayToolStripItem.ToArray(typeof(ToolStripItem));
        }

        private void menuExit_Click(object sender, EventArgs e)
        {
            // Closing always goes ahead when there is no connection or the current slot is not in
            // use.
            if (mytcp != null && mytcp.has_connection())
            {
                if (connect_ary[my_session].inuse)
                {
                    if (connect_ary[my_session].confirm_exit)
                    {
                        // Only sessions with confirm_exit set ask for confirmation, and answering No
                        // keeps the form open.
                        if (MessageBox.Show(RegistryKeys.fb(), RegistryKeys.CO(), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            force_close_exit = true;
                            Close();
                        }
                    }
                    else
                    {
                        Close();
                    }
                }
                else
                {
                    Close();
                }
            }
            else
            {
                Close();
            }
        }

        /// <summary>
        /// Builds a plain-text copy of the screen and opens a MAPI mail window with it as the body.
        /// Cells with bit 0x01000000 set are read as spaces. Only the low byte of the other cells
        /// is kept. Rows that end up all spaces are left out.
        /// </summary>
        private void do_mapi_mail()
        {

            string body = RegistryKeys.W();
            byte[] oneline = new byte[vt_width];

            // get the data 
            for (int i = 1; i <= vt_height; i++)
            {
                bool gotsome = false;
                for (int j = 1; j <= vt_width; j++)
                {
                    // remove any reserved bits
                    if ((GetCell(i, j) & 0x01000000) == 0x01000000)
                    {
                        oneline[j - 1] = 32;
                    }
                    else
                    {
                        oneline[j - 1] = (byte)(GetCell(i, j) & 0xFF);
                    }

                    if (oneline[j - 1] != 32)
                    {
                        gotsome = true;
                    }
                }
                if (gotsome)
                {
                    body += xvt.ByteArrayToStr(oneline, 0, vt_width);
                    body += RegistryKeys.fC();
                }
            }

            // A MAPI failure shows a message, and the mail is not sent.
            try
            {
                tn5250.MAPI mapi = new tn5250.MAPI();
                mapi.SendMailPopup(RegistryKeys.W(), body);
            }
            catch (Exception)
            {
                MessageBox.Show(RegistryKeys.fc());
            }
        }

        /// <summary>
        /// When param_mapi_mail is set, the screen goes through MAPI. Otherwise the text from
        /// RegistryKeys.fD() is started through the shell, with each non-blank screen row appended
        /// after three replacements and followed by the text from RegistryKeys.fe().
        /// </summary>
        private void menuMail_Click(object sender, EventArgs e)
        {

            if (param_mapi_mail)
            {
                do_mapi_mail();
                return;
            }


            Process p1 = new Process();
            p1.StartInfo.UseShellExecute = true;

            p1.StartInfo.FileName = RegistryKeys.fD();

            byte[] oneline = new byte[vt_width];

            // get the data 
            for (int i = 1; i <= vt_height; i++)
            {
                bool gotsome = false;
                for (int j = 1; j <= vt_width; j++)
                {
                    // remove any reserved bits
                    if ((GetCell(i, j) & 0x01000000) == 0x01000000)
                    {
                        oneline[j - 1] = 32;
                    }
                    else
                    {
                        oneline[j - 1] = (byte)(GetCell(i, j) & 0xFF);
                    }

                    if (oneline[j - 1] != 32)
                    {
                        gotsome = true;
                    }
                }
                if (gotsome)
                {
                    string line = xvt.ByteArrayToStr(oneline, 0, vt_width);
                    // Each of three substrings is replaced by the value of RegistryKeys.Bm()
                    // before the row is appended to the launch string.
                    line = line.Replace(RegistryKeys.fd(), RegistryKeys.Bm()).Replace(RegistryKeys.FF(), RegistryKeys.Bm()).Replace(RegistryKeys.fE(), RegistryKeys.Bm());
                    p1.StartInfo.FileName += line;
                    p1.StartInfo.FileName += RegistryKeys.fe();
                }
            }

            // UseShellExecute lets the system choose the handler for the built string. A start
            // failure shows the same message as the MAPI path.
            try
            {
                p1.Start();
            }
            catch (Exception)
            {
                MessageBox.Show(RegistryKeys.fc());
            }
        }


        /// <summary>
        /// Clears the per-row and per-cell dirty flags and fills every cell from 0 to VRAM_MAX_Y
        /// and 0 to MAXWIDTH with 32 (space). Both bounds are inclusive, so vram must be at least
        /// (VRAM_MAX_Y+1) by (MAXWIDTH+1).
        /// </summary>
        public void init_vram()
        {
            Array.Clear(d_status, 0, d_status.Length);
            Array.Clear(vram_rewrite_flag, 0, vram_rewrite_flag.Length);

            for (int i = 0; i <= VRAM_MAX_Y; i++)
            {
                for (int j = 0; j <= MAXWIDTH; j++)
                {
                    vram[i, j] = 32;
                }
            }
        }

        /// <summary>
        /// Returns the row's dirty flag, which SetCell, CopyRow, HasDirtyCells and
        /// MarkRowsWithFields set and init_vram clears.
        /// </summary>
        public bool IsRowDirty(int index)
        {
            return d_status[index];
        }


        /// <summary>
        /// Scans the visible screen for cells that must be drawn again, and marks both their row
        /// and cell. A cell with bit 0x00400000 counts when its low byte is above 0x20 or bit
        /// 0x00100000 is set. A cell with bit 0x02000000 counts only while cursor blinking is on
        /// and xvt is connected. Returns true when any cell was marked.
        /// </summary>
        public bool HasDirtyCells()
        {
            int i, j;
            bool ret = false;

            for (i = 1; i <= vt_height; i++)
            {
                for (j = 1; j <= vt_width; j++)
                {
                    if ((vram[i, j] & 0x00400000) == 0x00400000)  // Attribute character
                    {
                        if (((vram[i, j] & 0xff) > 0x20) ||
                            ((vram[i, j] & 0x00100000) == 0x00100000))  // Underscored text
                        {
                            ret = true;
                            d_status[i] = true;
                            vram_rewrite_flag[i, j] = 1;
                        }
                    }
                    if (param_blink_cursor && xvt.IsConnected())
                    {

                        if ((vram[i, j] & 0x02000000) == 0x02000000)  // Temp data flag
                        {
                            ret = true;
                            d_status[i] = true;
                            vram_rewrite_flag[i, j] = 1;
                        }
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Marks every row that holds at least one cell with bit 0x00400000. It only sets flags and
        /// never clears them.
        /// </summary>
        public void MarkRowsWithFields()
        {
            int j, k;

            // Rows 1 to vt_height are checked. Setting j to 999 ends the column scan at the
            // first attribute cell.
            for (k = 1; k <= vt_height; k++)
            {
                for (j = 1; j <= vt_width; j++)
                {
                    if ((vram[k, j] & 0x00400000) == 0x00400000)  // Attribute character 
                    {
                        d_status[k] = true;
                        j = 999;
                    }
                }

            }
        }

        /// <summary>
        /// Stores a cell and marks it and its row for redraw only when the value changes. Bit 29
        /// (0x20000000) of the stored value is ignored in the comparison. So a stored value that
        /// differs from c only by that bit is kept unchanged, while a new value with that bit set
        /// always counts as a change.
        /// </summary>
        public void SetCell(ulong c, int y, int x)
        {
            if ((vram[y, x] & 0xFFFFFFFFDFFFFFFF) != c)
            {
                vram[y, x] = c;
                vram_rewrite_flag[y, x] = 1;
                d_status[y] = true;
            }
        }

        /// <summary>
        /// Copies all MAXWIDTH+1 cells of one row over another. The target row is flagged dirty,
        /// and its cells 0 to MAXWIDTH-1 are flagged for redraw.
        /// </summary>
        public void CopyRow(int to_row, int from_row)
        {
            int k;
            for (int i = 0; i < MAXWIDTH + 1; i++)
            {
                vram[to_row, i] = vram[from_row, i];
            }

            d_status[to_row] = true;
            for (k = 0; k < MAXWIDTH; k++)
            {
                vram_rewrite_flag[to_row, k] = 1;
            }
        }

        /// <summary>
        /// Moves rows 2 to vt_height up by one and fills the bottom row with spaces. Dirty flags
        /// are not set here; the whole screen is redrawn with put_vram_chain afterwards.
        /// </summary>
        public void ScrollUp()
        {
            int j;

            // Copy vram data
            for (int i = 1; i < vt_height; i++)
            {
                for (j = 0; j <= vt_width; j++)
                {
                    vram[i, j] = vram[i + 1, j];
                }
            }

            // Clear bottom
            for (j = 0; j <= vt_width; j++)
            {
                vram[vt_height, j] = 32;
            }

            // Re-draw
            put_vram_chain();

        }

        private void saveShortcutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // do shortcut form
            ShortcutsForm shf = new ShortcutsForm(this);
            shf.ShowDialog();
        }

        /* access vram for background colour picking */
        public ulong GetCell(int y, int x)
        {
            return vram[y, x];
        }


        /// <summary>
        /// Moves scroll_index by rows and wraps it into the range 0 to VRAM_MAX_Y-1. Only one wrap
        /// is applied, so the result stays in range only when the step is smaller than VRAM_MAX_Y.
        /// For example, index 2 and rows -5 give -3, which wraps to VRAM_MAX_Y-3.
        /// </summary>
        public void ScrollBy(int rows)
        {
            nextscreen();
            scroll_index += rows;

            if (scroll_index < 0)
            {
                scroll_index = VRAM_MAX_Y + scroll_index;
            }

            if (scroll_index >= VRAM_MAX_Y)
            {
                scroll_index -= VRAM_MAX_Y;
            }
        }

        public string FormatValue(int port)
        {
            return string.Format(RegistryKeys.fF(), port);
        }

        /// <summary>
        /// Appends one line to the traffic log file, followed by the text from RegistryKeys.fC().
        /// It does nothing unless logging is on and a file name is set.
        /// </summary>
        public void AppendLogLine(string str)
        {
            // do nothing if file logging is not enabled
            if (param_log_traffic == false)
            {
                return;
            }

            if (param_logfilename == null)
            {
                return; // return if no filename to write to
            }

            try
            {
                // vtlogstart makes the first write of a logging run delete any old file, so the
                // log starts empty. A failed delete is ignored, and writing then appends to the
                // old file.
                if (vtlogstart == true)
                {
                    File.Delete(param_logfilename);
                    vtlogstart = false;
                }
            }
            catch (Exception)
            {
            }


            try
            {
                using (StreamWriter sw = File.AppendText(param_logfilename))
                {
                    sw.Write(str);
                    sw.Write(RegistryKeys.fC());
                }
            }
            catch (Exception)
            {
                // A write failure replaces param_logfilename, so later calls stop writing and each
                // failure does not throw again.
                param_logfilename = RegistryKeys.W();
                return;
            }
        }

        /// <summary>
        /// Writes size bytes from buff starting at pos as a hex dump, under a header line with str
        /// and the current time. Each line holds 16 hex values and then the same 16 bytes as
        /// characters. Bytes that xvt.to_ascii maps below 0x20 are written as the text from
        /// RegistryKeys.Fd().
        /// </summary>
        public void WriteTrafficLog(string str, byte[] buff, int pos, int size)
        {
            int i, j, k;
            byte ch;
            byte[] byte2str = new byte[1];

            // do nothing if file logging is not enabled
            if (param_log_traffic == false)
            {
                return;
            }

            if (param_logfilename == null || param_logfilename.Length == 0)
            {
                return; // return if no filename to write to
            }

            try
            {
                if (vtlogstart == true)
                {
                    File.Delete(param_logfilename);
                    vtlogstart = false;
                }
            }
            catch (Exception)
            {
            }

            // write traffic detail in a hex dump format
            try
            {
                using (StreamWriter sw = File.AppendText(param_logfilename))
                {
                    sw.Write(RegistryKeys.fC());
                    sw.Write(str + RegistryKeys.ff());
                    sw.Write(RegistryKeys.fG(), DateTime.Now.ToLongTimeString());
                    i = 0;
                    j = 0;
                    // j counts the hex values written on the current line. When it reaches 16, the
                    // character column for bytes i-15 to i is written.
                    for (; i < size; i++)
                    {         // nibbles
                        sw.Write(RegistryKeys.fg(), buff[i + pos]);
                        if (++j == 16)
                        {
                            sw.Write(RegistryKeys.Fm());

                            //re-use j for another counter
                            j = i - 0x0F;
                            for (; j <= i; j++)
                            {  // bytes
                                ch = xvt.to_ascii(buff[j + pos]);
                                if (ch >= 0x20)
                                {               // space or printable
                                    byte2str[0] = ch;
                                    sw.Write(xvt.ByteArrayToStr(byte2str, 0, 1));

                                }
                                else
                                {
                                    sw.Write(RegistryKeys.Fd());
                                }
                            }
                            j = 0;
                            sw.Write(RegistryKeys.fC());
                        }
                    }
                    // A partial last line is padded up to 16 slots, then its j characters are
                    // written. For example, size 20 leaves j = 4, so 12 pads are written and then
                    // the characters for bytes 16 to 19.
                    if (j != 0)
                    {
                        for (k = j; k <= 15; k++)
                        {
                            sw.Write(RegistryKeys.fH());
                        }
                        sw.Write(RegistryKeys.Fm());
                        k = i - j;

                        for (; k < i; k++)
                        {  // bytes
                            ch = xvt.to_ascii(buff[k + pos]);
                            if (ch >= 0x20)
                            {               //  space or printable
                                byte2str[0] = ch;
                                sw.Write(xvt.ByteArrayToStr(byte2str, 0, 1));

                            }
                            else
                            {
                                sw.Write(RegistryKeys.Fd());
                            }
                        }
                        sw.Write(RegistryKeys.fC());
                    }

                }
            }
            catch (Exception)
            {
                // Same failure handling as AppendLogLine: the log file name is replaced, so later
                // writes are skipped.
                param_logfilename = RegistryKeys.W();
                return;
            }
        }


        private void contentsToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.TableOfContents);
        }

        /// <summary>
        /// Shows the configuration file path and the location of the running assembly in a
        /// properties dialog.
        /// </summary>
        private void detailsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ConnectionPropertiesForm f = new ConnectionPropertiesForm();
            f.conf_file_path.Text = configuration.FilePath;
            f.app_file_path.Text = Assembly.GetExecutingAssembly().Location;
            f.ShowDialog();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
        }

        private void optionsToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void logTrafficToolStripMenuItem_Click(object sender, EventArgs e)
        {
            logtraffic lgf = new logtraffic(this);
            lgf.ShowDialog();
        }

        /// <summary>
        /// Update user interface with status indicators. 
        /// </summary>
        public void update_toolbar_status()
        {
            // Black is the default colour. Only the error state (red) and a waiting message
            // (green) change it.
            Color c = Color.Black;
            string str, typeahead_text;
            // The type-ahead count is added to the busy texts only when it is non-zero.
            int typeahead = xvt.typeahead_count();
            if (typeahead == 0)
            {
                typeahead_text = RegistryKeys.W();
            }
            else
            {
                typeahead_text = RegistryKeys.fh() + typeahead.ToString() + RegistryKeys.fI();
            }

            bool gotlastkey = false;
            bool connected = mytcp != null && mytcp.has_connection();

            if (connected)
            {
                status_online.Text = "online";
            }
            else
            {
                status_online.Text = "offline";
            }

            // beepon resets as soon as the error light is off, so the next error beeps again.
            // While the light stays on, it beeps only once.
            if (beepon && !xvt.error_lightOn)
            {
                beepon = false;
            }

            // The checks run in priority order: connected but eor_state off, not connected, input
            // allowed (pending key, error, message, else blank), a waiting message while input is
            // inhibited, and finally the inhibited text. Only the pending-key and inhibited cases
            // show xvt.last_key.
            if (!eor_state && connected)
            {
                str = string.Format(RegistryKeys.fi());
            }
            else if (!connected)
            {
                str = string.Format(RegistryKeys.Bm());
            }
            else if (!xvt.input_inhibited)
            {
                if (!xvt.cursor_ok)
                {
                    str = string.Format(RegistryKeys.fJ() + typeahead_text);
                    gotlastkey = true;
                }
                else if (xvt.error_lightOn)
                {                         // error indicator
                    c = Color.Red;
                    if (xvt.symbol_error)
                    {
                        str = string.Format(RegistryKeys.fj());
                    }
                    else
                    {
                        str = string.Format(RegistryKeys.fK());
                    }
                    if (beepon == false && param_bell == true)
                    {            // beep one time
                        System.Media.SystemSounds.Exclamation.Play();
                    }
                    beepon = true;
                }
                else if (xvt.message_waitingON)
                {
                    c = Color.Green;
                    str = string.Format(RegistryKeys.FM());
                }
                else
                {
                    str = string.Format(RegistryKeys.W());
                }
            }
            else if (xvt.message_waitingON == true)
            {
                c = Color.Green;
                str = string.Format(RegistryKeys.FM());
            }
            else
            {
                str = string.Format(RegistryKeys.fk() + typeahead_text);
                gotlastkey = true;
            }

            if (status_xwait.ForeColor != c)
            {
                status_xwait.ForeColor = c;
            }
            // Texts of one character or less, or ones starting with a space, are not shown. The
            // field gets the value of RegistryKeys.Bm() instead.
            if (str.Length > 1 && str[0] != ' ')
            {
                status_xwait.Text = str;
            }
            else
            {
                status_xwait.Text = RegistryKeys.Bm();
            }
            if (gotlastkey)
            {
                status_lastkey.Text = xvt.last_key;
            }
            else
            {
                status_lastkey.Text = RegistryKeys.Bm();
            }
            if (xvt.insert_modeON)
            {
                status_insert.Text = RegistryKeys.Dx();
            }
            else
            {
                status_insert.Text = RegistryKeys.Bm();
            }
            if (xvt.message_lightON == true)
            {
                status_messagelight.Text = RegistryKeys.fL();
            }
            else
            {
                status_messagelight.Text = RegistryKeys.Bm();
            }
            // convert_request is used once. It is cleared here, so the status text is set only on
            // the first update after xvt sets it.
            if (xvt.convert_request)
            {   // convert request received from host
                xvt.convert_request = false;
                status_menutext.Text = RegistryKeys.fl();
            }
        }
    }
}
