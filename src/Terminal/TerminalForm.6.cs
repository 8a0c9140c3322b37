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
namespace Terminal
{
    public partial class TerminalForm : Form
    {
        [DllImport("gdi32", EntryPoint = "SetTextCharacterExtra")]
        public static extern int SetTextCharacterExtra(int h, int val);

        /// <summary>
        /// Turns a string with backslash-octal escapes into raw bytes and sends them. A backslash
        /// starts an escape of up to three octal digits. A second backslash ends the value, emits
        /// it and stays in escape mode. Any other character also ends it. Example: "A\101\102"
        /// yields 0x41, 0x41, 0x42. Characters outside escapes are cast straight to a byte, so
        /// anything above 0xFF loses its high bits.
        /// </summary>
        private void conv_and_send(string str)
        {
            char c;

            bool f_eqch = false;
            int v = 0;
            int idx = 0;
            int digits = 0;

            int str_count = str.Length;

            // Output is never longer than the input, because every emitted byte uses at least one
            // input character. So str.Length is a safe upper bound for idx.
            byte[] buff = new byte[str_count];


            for (int i = 0; i < str_count; i++)
            {
                c = str[i];

                if (c == '\\')
                {
                    if (f_eqch)
                    {
                        buff[idx++] = (byte)(v);
                        v = 0;
                        digits = 0;
                    }
                    else
                    {
                        f_eqch = true;
                    }
                }
                else if (f_eqch)
                {
                    // At most three octal digits are taken, so "\1234" gives 0123 (83) and then a
                    // plain '4'. A value over 255, such as "\777", is truncated by the byte cast
                    // to 0xFF.
                    if (digits < 3 && c >= '0' && c <= '7')
                    {
                        v = v * 8 + (c - 0x30);
                        digits++;
                    }
                    else
                    {
                        buff[idx++] = (byte)v;
                        v = 0;
                        digits = 0;
                        f_eqch = false;
                        // Step back so the character that ended the escape is processed again as
                        // ordinary input on the next pass.
                        i--;
                    }
                }
                else
                {
                    buff[idx++] = (byte)c;
                }
            }

            // An escape still open at the end of the string is emitted with whatever value it has
            // gathered. A lone trailing backslash therefore emits 0.
            if (f_eqch) // finished with "\\" - eg  myfile.txt\ [received "\"]
            {
                buff[idx++] = (byte)v;
            }
            // An empty input would send nothing, so a single substitute byte is sent instead.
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

        public void SendText(string str)
        {
            byte[] buff;
            buff = Screen.ConvertToASCII(str);
            Screen.send_packet(ref buff, buff.Length);
            this.Invalidate();
        }

        public void SendBytes(byte[] buff)
        {
            Screen.send_packet(ref buff, buff.Length);
            UpdateStatusBar();
            this.Invalidate();
        }

        public void SendBytesCounted(byte[] buff, int len)
        {
        }

        public void ResetConnectionTimer()
        {
            connect_time_counter = 0;
            ConnectionStatus.Text = RegistryKeys.W();
        }

        /// <summary>
        /// Copies the received slice, starting at start, into its own buffer before the screen
        /// parses it. If parsing asks for a reply, the reply goes out at once through
        /// SendEscapedBytes, before the status bar and cursor are refreshed.
        /// </summary>
        public void ReceiveData(byte[] buff, int start, int len)
        {
            mouse_active = false;
            ConnectionStatus.Text = RegistryKeys.W();

            byte[] temp_buff = new byte[len];

            for (int i = 0; i < len; i++)
            {
                temp_buff[i] = buff[i + start];
            }
            if (Screen.UpdateScreenWithPacket(ref temp_buff, len))
            {
                byte[] sendbytes = Screen.SendToHost();

                if (sendbytes.Length != 0)
                {
                    SendEscapedBytes(sendbytes, sendbytes.Length);
                }
            }

            UpdateStatusBar();
            update_cursor();

            // automap needs some special code run after the first screen has been drawn
            if (ConnectionEntries[ActiveFieldIndex].automap && auto_flag_done == false && len > KEEP_ALIVE_INTERVAL)
            {
                auto_flag_done = true;
                // The cursor move has to reach the host before the automap text is typed, or the
                // text lands at the host's default cursor position.
                Screen.MoveCursor(ConnectionEntries[ActiveFieldIndex].Atrow, ConnectionEntries[ActiveFieldIndex].Atcol);
                byte[] bytes = Screen.SendToHost();

                if (bytes.Length != 0)
                {
                    SendEscapedBytes(bytes, bytes.Length);
                }
                if (ConnectionEntries[ActiveFieldIndex].en_auto_enter && ConnectionEntries[ActiveFieldIndex].automap_str != null && ConnectionEntries[ActiveFieldIndex].automap_str.Length > 0)
                {
                    // Clearing cursor_ok marks input as pending, so the status bar shows the
                    // last-key text while the automap string is being sent.
                    Screen.cursor_ok = false;
                    conv_and_send(ConnectionEntries[ActiveFieldIndex].automap_str);
                }
            }
        }

        public void LogTraffic(string str, byte[] buff, int start, int size)
        {
            WriteTrafficLog(str, buff, start, size);
        }

        public void ShowMessage(string message)
        {
            MessageBox.Show(message, RegistryKeys.ag(), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void saveToFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // if already saving to a file, just report where we're saving at, and that's it
            if (SaveFilePath.Length > 0)
            {
                MessageBox.Show(this, RegistryKeys.Fo() + SaveFilePath);
                SaveFilePath = RegistryKeys.W();
            }
            else
            {
                SaveFileDialog sfd = new SaveFileDialog();

                sfd.InitialDirectory = RegistryKeys.cp();
                sfd.Filter = RegistryKeys.FP();
                sfd.FilterIndex = 2;
                sfd.FileName = RegistryKeys.Fp();
                sfd.RestoreDirectory = true;

                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    SaveFilePath = sfd.FileName;
                }
            }
        }

        private void Onstatusbartoggle(object Sender, EventArgs e)
        {
            if (statusStrip1.Visible)
                statusStrip1.Visible = false;
            else
                statusStrip1.Visible = true;

            window_height = 0;
            this.Invalidate();
        }

        private void Ontoolbartoggle(object Sender, EventArgs e)
        {
            if (toolStrip1.Visible)
                toolStrip1.Visible = false;
            else
                toolStrip1.Visible = true;

            window_height = 0;
            this.Invalidate();
        }

        private void keyboardLayoutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            KeyboardLayoutForm keyb = new KeyboardLayoutForm(this);
            keyb.ShowDialog();
            keyb.Dispose();
        }

        private void options_Click(object sender, EventArgs e)
        {
            OptionsForm opt = new OptionsForm(this);
            opt.ShowDialog();
            opt.Dispose();
            // re-set the API to match the required character set etc.
            Screen.set_symbols();
        }

        private void about_Click(object sender, EventArgs e)
        {
            if (check_license() == true)  // evaluation version has no license
            {

                AboutForm cn = new AboutForm(this);

                cn.copyright.Text = AboutText;


                // set licence type if this is a real copy
                if (lictype != null)
                {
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
                LicenseForm ffm4 = new LicenseForm(this);
                ffm4.ShowDialog();
            }


        }

        /// <summary>
        /// In binary mode the data is framed as a telnet record: each 0xFF (IAC) byte is doubled,
        /// then IAC EOR is appended. Example: {0x01, 0xFF} becomes {0x01, 0xFF, 0xFF, 0xFF, 0xEF}.
        /// Outside binary mode the first count bytes are copied unchanged. Returns false when there
        /// is no connected session, and the data is then dropped.
        /// </summary>
        public bool SendEscapedBytes(byte[] src_buff, int count)
        {
            bool retcode = false;
            byte[] copy_buff;

            int new_size;

            if (BinaryMode == true)
            {
                // The two extra bytes leave room for the trailing IAC EOR pair. Each 0xFF found
                // adds one more byte.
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
                        if (src_buff[i] == 255)
                        {
                            copy_buff[cb_idx++] = src_buff[i];
                        }
                        copy_buff[cb_idx++] = src_buff[i];
                    }
                    // The record terminator must come after all the data. Because data 0xFF bytes
                    // were doubled, this single IAC cannot be mistaken for data.
                    copy_buff[cb_idx++] = 255; // IAC
                    copy_buff[cb_idx++] = 239; // EOR
                }
            }
            else
            {
                copy_buff = new byte[new_size = count];
                for (int i = 0; i < new_size; i++)
                {
                    copy_buff[i] = src_buff[i];
                }
            }

            if (Session != null && Session.IsConnected())
            {
                retcode = Session.WriteBufferToRemote(copy_buff, new_size);
            }

            return retcode;
        }


        private void menuDisconnect_Click(object sender, EventArgs e)
        {
            // Setting AutoReconnect here stops HandleDisconnect from showing its disconnect
            // warnings after a disconnect the user asked for.
            AutoReconnect = true;

            if (Session != null)
            {
                Session.CloseStream();
            }

            put_vram_chain();
        }

        private void menuConnect_Click(object esender, EventArgs ee)
        {

            // A connection given on the command line skips the saved-entry menu entirely.
            if (command_flag_R == true && command_string_H != null)  // auto connect using command line arguments!
            {
                do_auto_connect();
                return;
            }

            ContextMenuStrip cms = new ContextMenuStrip();

            cms.AutoClose = true;

            for (int i = 0; i < ConnectionEntryCount; i++)
            {
                if (ConnectionEntries[i].dataInUse == true)
                {
                    if (ConnectionEntries[i].IBM5250_title.Length > 0)
                    {
                        // Only entries that are in use and have a non-empty title are listed.
                        // connect_name_Click receives the title as the item text.
                        cms.Items.Add(ConnectionEntries[i].IBM5250_title).Click += new System.EventHandler(this.connect_name_Click);
                    }
                }
            }

            if (cms.Items.Count > 0)
            {
                cms.Show(this, this.PointToClient(Cursor.Position));
            }
            else
            {
                // With no listed entries, the connect dialog opens instead of an empty menu.
                menu_new_edit_Click(null, null);
            }


        }


        /* Make PopUp Menu for Right MouseButtonClick */
        private void menu_context()
        {

            bool f_cp_clr = false, f_pst = false;

            // create context menu
            ContextMenuStrip cms1 = new ContextMenuStrip();

            bool cnx;

            cnx = false;
            if (Session != null && Session.IsConnected())
            {
                cnx = true;
            }


            // set items that depend on the user being connected or not...
            if (cnx == true && mouse_active == true)
            {
                f_cp_clr = true;
            }
            // Clipboard access can throw, for example when another process holds the clipboard.
            // Paste then just stays disabled.
            try
            {
                if (cnx == true && Clipboard.ContainsText() == true)
                {
                    f_pst = true;
                }
            }
            catch (Exception)
            {
            }

            ToolStripItem tsi;

            tsi = cms1.Items.Add(RegistryKeys.Fr());
            tsi.Click += new System.EventHandler(this.copyToolStripButton_Click);
            tsi.Enabled = f_cp_clr;

            tsi = cms1.Items.Add(RegistryKeys.FS());
            tsi.Click += new System.EventHandler(this.pasteToolStripButton_Click);
            tsi.Enabled = f_pst;

            try
            {
                IDataObject iDataObject = Clipboard.GetDataObject();
                if ((cnx == true) && iDataObject.GetDataPresent(DataFormats.CommaSeparatedValue))
                {
                    tsi = cms1.Items.Add(RegistryKeys.Fs());
                    tsi.Click += new System.EventHandler(this.pasteInExcelCSVFormatToolStripMenuItem_Click);
                    tsi.Enabled = true;
                }
            }
            catch (ExternalException)
            {
            }

            tsi = cms1.Items.Add(RegistryKeys.FT());
            tsi.Click += new System.EventHandler(this.appendToolStripMenuItem_Click);
            tsi.Enabled = f_cp_clr;

            tsi = cms1.Items.Add(RegistryKeys.Ft());
            tsi.Click += new System.EventHandler(this.cutToolStripButton_Click);
            tsi.Enabled = f_cp_clr;

            tsi = cms1.Items.Add(RegistryKeys.FU());
            tsi.Click += new System.EventHandler(this.copy_screen_to_clipboard_as_img);
            tsi.Enabled = true;

            cms1.Show(this, this.PointToClient(Cursor.Position));

        }

        /// <summary>
        /// The key is sent only if the screen accepted it and produced a non-empty reply. The
        /// cursor and status bar are refreshed either way.
        /// </summary>
        private void do_toolbar_key(string text)
        {
            if (Screen.ChangeKey(text) == true)
            {
                byte[] buff = Screen.SendToHost();

                if (buff != null && buff.Length != 0)
                {
                    SendEscapedBytes(buff, buff.Length);
                }
            }

            update_cursor();
            UpdateStatusBar();
        }

        private void ToolStripButton_Click(object sender, EventArgs e)
        {
            // Buttons are told apart by their text, so a button whose text matches none of these
            // keys does nothing.
            string selectedButton = (sender as System.Windows.Forms.ToolStripButton).Text;

            if (selectedButton.CompareTo(RegistryKeys.bj()) == 0)
            {
                do_toolbar_key(RegistryKeys.cu());
                UpdateStatusBar();
            }

            else if (selectedButton.CompareTo(RegistryKeys.Fu()) == 0)
            {
                do_toolbar_key(RegistryKeys.Dy());
                UpdateStatusBar();
            }

            else if (selectedButton.CompareTo(RegistryKeys.FV()) == 0)
            {
                do_toolbar_key(RegistryKeys.da());
                UpdateStatusBar();
            }

            else if (selectedButton.CompareTo(RegistryKeys.Fv()) == 0)
            {
                do_toolbar_key(RegistryKeys.DY());
            }

            else if (selectedButton.CompareTo(RegistryKeys.FW()) == 0)
            {
                do_toolbar_key(RegistryKeys.Dw());
                UpdateStatusBar();
            }

            else if (selectedButton.CompareTo(RegistryKeys.Fw()) == 0)
            {
                do_toolbar_key(RegistryKeys.DX());
                UpdateStatusBar();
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

                foreach (string key in functionKeys)
                {
                    if (selectedButton.CompareTo(key) == 0)
                    {
                        tool_fxx_key(key);
                        UpdateStatusBar();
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
            if (ActiveFieldIndex >= 0 && ActiveFieldIndex < 20 && ConnectionEntries[ActiveFieldIndex].dataInUse == true)
            {
                load_connect_dialog();
                return;
            }

            // find first connect data slot that is in use and valid
            ActiveFieldIndex = 0;
            // Slot search order: first an in-use slot with a valid session id, then any in-use
            // slot. If none is found, slot 0 is filled with defaults (port 23, not secure).
            while (ActiveFieldIndex < 20 && (ConnectionEntries[ActiveFieldIndex].dataInUse == false || ConnectionEntries[ActiveFieldIndex].validSessid == false))
            {
                ActiveFieldIndex++;
            }
            if (ActiveFieldIndex == 20)
            {
                // find first connect data slot in use
                ActiveFieldIndex = 0;
                while (ActiveFieldIndex < 20 && ConnectionEntries[ActiveFieldIndex].dataInUse == false)
                {
                    ActiveFieldIndex++;
                }
                // generate brand new entry
                if (ActiveFieldIndex == 20)
                {
                    ActiveFieldIndex = 0;
                    ConnectionEntries[ActiveFieldIndex].validSessid = true;
                    ConnectionEntries[ActiveFieldIndex].IBM5250_title = RegistryKeys.W();
                    ConnectionEntries[ActiveFieldIndex].dataInUse = true;
                    ConnectionEntries[ActiveFieldIndex].IBM5250_port = 23;
                    ConnectionEntries[ActiveFieldIndex].IBM5250_secure = false;
                    ConnectionEntries[ActiveFieldIndex].IBM5250_host = RegistryKeys.Fx();
                    ConnectionEntries[ActiveFieldIndex].IBM5250_charset = RegistryKeys.Bl();
                    ConnectionEntries[ActiveFieldIndex].IBM5250_new_host_def = RegistryKeys.W();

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

        void load_connect_dialog()
        {
            /* show connect dialog AS MODAL */
            ConnectDialog dtc = new ConnectDialog(this);
            dtc.ShowDialog();
            dtc.Dispose();
        }

        /// <summary>
        /// Only the first call after a connect shows a message or closes the form, because it sets
        /// AutoReconnect straight away. If the drop comes less than 20,000,000 ticks (2 seconds)
        /// after connect_start_tick, it is treated as a failed connect. An unattended session that
        /// has completed closes the form instead.
        /// </summary>
        public void HandleDisconnect()
        {
            if (AutoReconnect == false)
            {
                AutoReconnect = true;

                if (DateTime.Now.Ticks - connect_start_tick < 20000000)
                {
                    MessageBox.Show(RegistryKeys.FY(), RegistryKeys.ag(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if (ConnectionEntries[ActiveFieldIndex].unattendedComplete == false)
                {
                    MessageBox.Show(RegistryKeys.Fy(), RegistryKeys.ag(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    Close();
                }
            }

            // The stream is closed and the screen repainted on every call, whether or not a
            // message was shown.
            if (Session != null)
            {
                Session.CloseStream();
            }
            put_vram_chain();
        }

        private void Form1_Shown(object sender, EventArgs e)
        {
            if (CloseOnStart)
            {
                Close();
                return;
            }
            if (!check_license()) // evaluation version has no license - force modal eval screen
            {
                LicenseForm ffm4 = new LicenseForm(this);
                ffm4.ShowDialog();
            }
        }

        public void Connect(bool enabled)
        {
            if (CloseOnStart == true)
                return;

            // Cursor state and binary mode are reset before the screen is cleared, so the new
            // session starts with telnet records not yet negotiated.
            auto_flag_done = false;  // new session - re-try all server calls!

            Screen.rowpos = 0; Screen.colpos = 0; Screen.cpos = Screen.last_cpos = 0;

            BinaryMode = false;
            ClearScreen();
            put_vram_chain();

            if (LoggingEnabled == true)
            {
                if (MessageBox.Show(RegistryKeys.FZ(), RegistryKeys.CP(), MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
                {
                    return;
                }
            }

            // A host needs more than one character and a port above zero; otherwise nothing is
            // attempted and no message is shown.
            if (ConnectionEntries[ActiveFieldIndex].dataInUse == true && ConnectionEntries[ActiveFieldIndex].IBM5250_port > 0 && ConnectionEntries[ActiveFieldIndex].IBM5250_host.Length > 1)
            {
                connect_start_tick = DateTime.Now.Ticks;

                connect_time_counter = 1;

                if (command_string_N != null)
                {
                    this.Text = command_string_N;
                }
                else
                {
                    this.Text = ConnectionEntries[ActiveFieldIndex].IBM5250_title;
                }

                if (Session.Connect(ConnectionEntries[ActiveFieldIndex].IBM5250_host.Trim(), ConnectionEntries[ActiveFieldIndex].IBM5250_port) == false)
                {
                    this.Text = RegistryKeys.Fz();
                    ConnectionStatus.Text = RegistryKeys.W();
                    connect_time_counter = 0;
                    MessageBox.Show(RegistryKeys.fA() + ConnectionEntries[ActiveFieldIndex].IBM5250_host + RegistryKeys.fa() + ConnectionEntries[ActiveFieldIndex].IBM5250_port.ToString(), RegistryKeys.CP(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

            }
        }

        public void TryClose()
        {
            if (Session != null)
            {
                Session.CloseStream();
            }

            // put_vram_chain still runs after Close.
            if (ConnectionEntries[ActiveFieldIndex].unattendedComplete == false)
                MessageBox.Show(RegistryKeys.fB());
            else
                Close();
            put_vram_chain();
        }

        private void OncustomizeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            customizeToolStrip1.ToolStrips = new ToolStrip[] { this.toolStrip1 };
            customizeToolStrip1.DefaultToolStrip = this.toolStrip1;
            customizeToolStrip1.ShowLayoutTypeDialog(this);
        }

        private void customizeToolStrip1_SelectedToolStripChanged(object sender, ToolStripSelectionEventArgs ctsea)
        {
            System.Reflection.FieldInfo[] fi;
            ArrayList arrDisplayToolStripItem = new ArrayList();
            // Finds every private instance field whose type is one of the listed ToolStrip item
            // types, and offers those items in the customise dialog. A field of a derived item
            // type is not picked up, because the types must match exactly.
            fi = typeof(TerminalForm).GetFields(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetField);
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
            ctsea.SetDisplayToolStripItems((System.Windows.Forms.ToolStripItem[])arrDisplayToolStripItem.ToArray(typeof(ToolStripItem)));
        }

        private void menuExit_Click(object sender, EventArgs e)
        {
            if (Session != null && Session.IsConnected())
            {
                if (ConnectionEntries[ActiveFieldIndex].dataInUse)
                {
                    if (ConnectionEntries[ActiveFieldIndex].ws5250)
                    {
                        // Only sessions with ws5250 set ask for confirmation, and answering No
                        // keeps the form open.
                        if (MessageBox.Show(RegistryKeys.fb(), RegistryKeys.CO(), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            ExitAccepted = true;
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

        private void do_mapi_mail()
        {

            string szAddress = RegistryKeys.W();
            byte[] oneline = new byte[ColumnCount2];

            // get the data 
            for (int i = 1; i <= RowCount; i++)
            {
                bool gotsome = false;
                for (int j = 1; j <= ColumnCount2; j++)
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
                    string tmp = Screen.ConvertToUCODE(oneline, 0, ColumnCount2);
                    szAddress += tmp;
                    szAddress += RegistryKeys.fC();
                }
            }

            try
            {
                tn5250.MAPI mapi = new tn5250.MAPI();
                mapi.SendMailPopup(RegistryKeys.W(), szAddress);
            }
            catch (Exception)
            {
                MessageBox.Show(RegistryKeys.fc());
            }
        }

        private void menuMail_Click(object sender, EventArgs e)
        {

            if (PrintEnabled)
            {
                do_mapi_mail();
                return;
            }


            Process p1 = new Process();
            p1.StartInfo.UseShellExecute = true;

            p1.StartInfo.FileName = RegistryKeys.fD();

            byte[] oneline = new byte[ColumnCount2];

            // get the data 
            for (int i = 1; i <= RowCount; i++)
            {
                bool gotsome = false;
                for (int j = 1; j <= ColumnCount2; j++)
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
                    string szAddress = Screen.ConvertToUCODE(oneline, 0, ColumnCount2);
                    // Some characters are replaced in each line before it is added to the
                    // shell-executed target text.
                    szAddress = szAddress.Replace(RegistryKeys.fd(), RegistryKeys.Bm()).Replace(RegistryKeys.FF(), RegistryKeys.Bm()).Replace(RegistryKeys.fE(), RegistryKeys.Bm());
                    p1.StartInfo.FileName += szAddress;
                    p1.StartInfo.FileName += RegistryKeys.fe();
                }
            }

            try
            {
                p1.Start();
            }
            catch (Exception)
            {
                MessageBox.Show(RegistryKeys.fc());
            }
        }


        public void ClearScreen()
        {
            Array.Clear(d_status, 0, d_status.Length);
            Array.Clear(vram_rewrite_flag, 0, vram_rewrite_flag.Length);

            // The bounds are inclusive, so vram must be at least (VRAM_MAX_Y+1) by (MAXWIDTH+1).
            for (int i = 0; i <= VRAM_MAX_Y; i++)
            {
                for (int j = 0; j <= MAXWIDTH; j++)
                {
                    vram[i, j] = 32;
                }
            }
        }

        public bool IsRowDirty(int index)
        {
            return d_status[index];
        }


        /// <summary>
        /// Rows and columns are 1-based. Cells marked as attribute and then holding a character
        /// above space or underlined are flagged for repaint. Cells with the temp-data flag are
        /// flagged only while highlighting is on and the screen is connected. Returns true if any
        /// cell was flagged.
        /// </summary>
        public bool HasDirtyCells()
        {
            int i, j;
            bool ret = false;

            for (i = 1; i <= RowCount; i++)
            {
                for (j = 1; j <= ColumnCount2; j++)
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
                    if (HighlightEnabled && Screen.IsConnected())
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

        public void MarkRowsWithFields()
        {
            int j, k;

            int row;
            // Only rows 1 to 24 are checked, whatever RowCount is. Setting j to 999 ends the
            // column scan at the first attribute cell.
            for (k = 1; k <= 24; k++)
            {
                row = k;
                for (j = 1; j <= ColumnCount2; j++)
                {
                    if ((vram[row, j] & 0x00400000) == 0x00400000)  // Attribute character 
                    {
                        d_status[k] = true;
                        j = 999;
                    }
                }

            }
        }

        public void SetCell(ulong c, int y, int x)
        {
            // The comparison ignores bit 0x20000000 of the stored cell, so a change in that bit
            // alone does not write the cell or mark it for repaint.
            if ((vram[y, x] & 0xFFFFFFFFDFFFFFFF) != c)
            {
                vram[y, x] = c;
                vram_rewrite_flag[y, x] = 1;
                d_status[y] = true;
            }
        }

        public void CopyRow(int y, int x)
        {
            int k;
            int row, row2;

            row = y;
            row2 = x;
            // The whole row, columns 0 to MAXWIDTH, is copied. Only columns 0 to MAXWIDTH-1 are
            // flagged for repaint.
            for (int i = 0; i < MAXWIDTH + 1; i++)
            {
                vram[row, i] = vram[row2, i];
            }

            d_status[y] = true;
            for (k = 0; k < MAXWIDTH; k++)
            {
                vram_rewrite_flag[y, k] = 1;
            }
        }

        public void ScrollUp()
        {
            int j;

            // Copy vram data
            for (int i = 1; i < RowCount; i++)
            {
                for (j = 0; j < ColumnCount2; j++)
                {
                    vram[i, j] = vram[i + 1, j];
                }
            }

            // Clear bottom
            for (j = 0; j < ColumnCount2; j++)
            {
                vram[RowCount, j] = 32;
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
        public ulong GetCell(int x, int y)
        {
            return vram[x, y];
        }


        /// <summary>
        /// scroll_index wraps into 0 to VRAM_MAX_Y-1. For example, with VRAM_MAX_Y 100, index 2
        /// plus -5 gives 97. A single wrap covers only steps smaller than VRAM_MAX_Y.
        /// </summary>
        public void ScrollBy(int num)
        {
            nextscreen();
            scroll_index += num;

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

        public void AppendLogLine(string str)
        {
            // do nothing if file logging is not enabled
            if (LoggingEnabled == false)
            {
                return;
            }

            if (LogFilePath == null)
            {
                return; // return if no filename to write to
            }

            try
            {
                // The log file is deleted once, on the first write after a reset is requested. If
                // the delete fails it is ignored and the new text is appended.
                if (LogFileNeedsReset == true)
                {
                    File.Delete(LogFilePath);
                    LogFileNeedsReset = false;
                }
            }
            catch (Exception)
            {
            }


            try
            {
                using (StreamWriter sw = File.AppendText(LogFilePath))
                {
                    sw.Write(str);
                    sw.Write(RegistryKeys.fC());
                }
            }
            catch (Exception)
            {
                // After a write failure the path is blanked. WriteTrafficLog then stops logging
                // because of its length check, but AppendLogLine tests only for null.
                LogFilePath = RegistryKeys.W();
                return;
            }
        }

        /// <summary>
        /// Writes size bytes from buff starting at pos as a hex dump, 16 bytes per line, each
        /// followed by its character column. Bytes that convert below 0x20 print a placeholder.
        /// </summary>
        public void WriteTrafficLog(string str, byte[] buff, int pos, int size)
        {
            int i, j, k;
            byte ch;
            byte[] byte2str = new byte[1];

            // do nothing if file logging is not enabled
            if (LoggingEnabled == false)
            {
                return;
            }

            if (LogFilePath == null || LogFilePath.Length == 0)
            {
                return; // return if no filename to write to
            }

            try
            {
                if (LogFileNeedsReset == true)
                {
                    File.Delete(LogFilePath);
                    LogFileNeedsReset = false;
                }
            }
            catch (Exception)
            {
            }

            // write traffic detail in a hex dump format
            try
            {
                using (StreamWriter sw = File.AppendText(LogFilePath))
                {
                    sw.Write(RegistryKeys.fC());
                    sw.Write(str + RegistryKeys.ff());
                    sw.Write(RegistryKeys.fG(), DateTime.Now.ToLongTimeString());
                    i = 0;
                    j = 0;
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
                                ch = Screen.ConvertToASCII(buff[j + pos]);
                                if (ch >= 0x20)
                                {               // space or printable
                                    byte2str[0] = ch;
                                    string x = Screen.ConvertToUCODE(byte2str, 0, 1);
                                    sw.Write(x);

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
                    // A partial last line is padded for each missing byte so the character column
                    // lines up. Example: 20 bytes leave j=4, so 12 pads are written and then bytes
                    // 16 to 19.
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
                            ch = Screen.ConvertToASCII(buff[k + pos]);
                            if (ch >= 0x20)
                            {               //  space or printable
                                byte2str[0] = ch;
                                string x = Screen.ConvertToUCODE(byte2str, 0, 1);
                                sw.Write(x);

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
                LogFilePath = RegistryKeys.W();
                return;
            }
        }


        private void contentsToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            Help.ShowHelp(this, HelpProvider.HelpNamespace, HelpNavigator.TableOfContents);
        }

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
            TrafficLogForm lgf = new TrafficLogForm(this);
            lgf.ShowDialog();
        }

        /// <summary>
        /// Update user interface with status indicators. 
        /// </summary>
        public void UpdateStatusBar()
        {
            Color c = Color.Black;
            string str, i2;
            int MsgCnt = Screen.update_GetMessageCount();
            if (MsgCnt == 0)
            {
                i2 = RegistryKeys.W();
            }
            else
            {
                i2 = RegistryKeys.fh() + MsgCnt.ToString() + RegistryKeys.fI();
            }

            bool gotlastkey = false;
            bool connected = Session != null && Session.IsConnected();

            // beepon holds the alert beep to once per error-light episode, and resets when the
            // light goes off.
            if (beepon && !Screen.error_lightOn)
            {
                beepon = false;
            }

            if (!BinaryMode && connected)
            {
                str = string.Format(RegistryKeys.fi());
            }
            else if (!connected)
            {
                str = string.Format(RegistryKeys.Bm());
            }
            else if (!Screen.input_inhibited)
            {
                if (!Screen.cursor_ok)
                {
                    str = string.Format(RegistryKeys.fJ() + i2);
                    gotlastkey = true;
                }
                else if (Screen.error_lightOn)
                {                         // error indicator
                    c = Color.Red;
                    if (Screen.symbol_error)
                    {
                        str = string.Format(RegistryKeys.fj());
                    }
                    else
                    {
                        str = string.Format(RegistryKeys.fK());
                    }
                    if (beepon == false && BeepOnAlert == true)
                    {            // beep one time
                        System.Media.SystemSounds.Exclamation.Play();
                    }
                    beepon = true;
                }
                else if (Screen.message_waitingON)
                {
                    c = Color.Green;
                    str = string.Format(RegistryKeys.FM());
                }
                else
                {
                    str = string.Format(RegistryKeys.W());
                }
            }
            else if (Screen.message_waitingON == true)
            {
                c = Color.Green;
                str = string.Format(RegistryKeys.FM());
            }
            else
            {
                str = string.Format(RegistryKeys.fk() + i2);
                gotlastkey = true;
            }

            // Once the label is red, this method never changes its colour.
            if (ConnectionStatusLabel.ForeColor != Color.Red)
            {
                ConnectionStatusLabel.ForeColor = c;
            }
            // A status text shorter than two characters, or one starting with a space, is shown as
            // the blank text.
            if (str.Length > 1 && str[0] != ' ')
            {
                ConnectionStatusLabel.Text = str;
            }
            else
            {
                ConnectionStatusLabel.Text = RegistryKeys.Bm();
            }
            if (gotlastkey)
            {
                status_lastkey.Text = Screen.last_key;
            }
            else
            {
                status_lastkey.Text = RegistryKeys.Bm();
            }
            if (Screen.insert_modeON)
            {
                status_insert.Text = RegistryKeys.Dx();
            }
            else
            {
                status_insert.Text = RegistryKeys.Bm();
            }
            if (Screen.message_lightON == true)
            {
                status_messagelight.Text = RegistryKeys.fL();
            }
            else
            {
                status_messagelight.Text = RegistryKeys.Bm();
            }
            // The convert-request flag is cleared once it has been shown, so the notice appears
            // once per request.
            if (Screen.convert_request)
            {   // convert request received from host
                Screen.convert_request = false;
                ConnectionStatus.Text = RegistryKeys.fl();
            }
        }
    }
}
