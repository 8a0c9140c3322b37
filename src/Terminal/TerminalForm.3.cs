namespace Terminal {
    public partial class TerminalForm : System.Windows.Forms.Form {
        /// <summary>
        /// Copies every stored user setting into the form's fields and properties, correcting an
        /// off-screen window position and, when no licence key is stored, trying the registry
        /// instead; it does not save anything back.
        /// </summary>
        void load_configuration() {
            CodePage = tn5250.Properties.Settings.Default.param_encoding;
            // Location and Size are applied before the screen check so the check tests the stored
            // position; moving the check earlier would test the designer defaults instead.
            Location = tn5250.Properties.Settings.Default.MainFormLocation;
            Size = tn5250.Properties.Settings.Default.MainFormSize;

            // verify that the window is within the bounds of an existing virtual monitor
            bool valid_position = false;
            // Only the top-left corner is tested, so a window whose corner lies on any attached
            // screen passes even if most of it extends past that screen's edge.
            foreach (System.Windows.Forms.Screen screen in System.Windows.Forms.Screen.AllScreens) {
                if (screen.Bounds.Contains(Location)) {
                    valid_position = true;
                }
            }
            // When the corner lies on no screen, for example after a monitor was removed, both
            // position and size fall back to fixed values so the window reopens fully visible on
            // the primary area.
            if (!valid_position) {
                // Fixed fallback of 100,100 with an 800 by 600 size.
                Location = new System.Drawing.Point(100, 100);
                Size = new System.Drawing.Size(800, 600);
            }
            PrintHeader = tn5250.Properties.Settings.Default.printheader;
            // The window state is applied after the position has been checked, so a restored
            // window uses the checked bounds.
            WindowState = tn5250.Properties.Settings.Default.MainFormWindowState;
            BeepOnAlert = tn5250.Properties.Settings.Default.param_bell;
            PrintEnabled = tn5250.Properties.Settings.Default.param_mapi_mail;
            HighlightEnabled = tn5250.Properties.Settings.Default.param_blink_cursor;
            CursorVisible = tn5250.Properties.Settings.Default.param_blink_cursor_speed;
            CursorX = tn5250.Properties.Settings.Default.param_cursor_type;
            MouseWheelEnabled = tn5250.Properties.Settings.Default.param_wheel;
            KeyboardLocked = tn5250.Properties.Settings.Default.param_use_c_and_v;
            KeyboardLocked = true;
            BackgroundColor = tn5250.Properties.Settings.Default.color_bg;
            LogTraffic2 = tn5250.Properties.Settings.Default.crosshair;
            MacroRecording = tn5250.Properties.Settings.Default.delswap;
            DoubleClickAction = tn5250.Properties.Settings.Default.mouse_doubleclick;
            MessageSound = tn5250.Properties.Settings.Default.messagesound;
            HasPendingOutput = tn5250.Properties.Settings.Default.separator;
            InsertMode = tn5250.Properties.Settings.Default.hotspots;
            AutoLogin = tn5250.Properties.Settings.Default.param_always_focus;
            IsConnected = tn5250.Properties.Settings.Default.eu_separator;
            KeyboardLocked2 = tn5250.Properties.Settings.Default.param_text_to_cursor;
            BlinkCursor = tn5250.Properties.Settings.Default.typeahead;
            LogFilePath = tn5250.Properties.Settings.Default.logfilename;
            LoggingEnabled = tn5250.Properties.Settings.Default.logtraffic;
            AutoConnect = tn5250.Properties.Settings.Default.param_fixed_width;
            SelectionColor = tn5250.Properties.Settings.Default.color_select;
            BlueColor = tn5250.Properties.Settings.Default.color_blue;
            GreenColor = tn5250.Properties.Settings.Default.color_green;
            TurquoiseColor = tn5250.Properties.Settings.Default.color_turquoise;
            WhiteColor = tn5250.Properties.Settings.Default.color_white;
            YellowColor = tn5250.Properties.Settings.Default.color_yellow;
            PinkColor = tn5250.Properties.Settings.Default.color_pink;
            SavePending = tn5250.Properties.Settings.Default.fieldexit_check;
            LocalEcho = tn5250.Properties.Settings.Default.shift_arrow_mode;
            RedColor = tn5250.Properties.Settings.Default.color_red;
            CursorColor = tn5250.Properties.Settings.Default.color_cursor;
            ScriptNumber = tn5250.Properties.Settings.Default.scriptno;
            PrintTopMargin = tn5250.Properties.Settings.Default.p_top_margin;
            PrintLeftMargin = tn5250.Properties.Settings.Default.p_left_margin;
            PrintEnabled2 = tn5250.Properties.Settings.Default.p_landscape;
            ScrollLocked = tn5250.Properties.Settings.Default.p_showprintdialog;
            KeyEventName = tn5250.Properties.Settings.Default.keyevent;
            PrinterName = tn5250.Properties.Settings.Default.p_printername;
            AboutText = tn5250.Properties.Settings.Default.company;
            LicenseKey = tn5250.Properties.Settings.Default.key;
            // The licence key is looked up in the registry only when the stored setting is null or
            // empty; a non-empty stored key is kept as it is and the registry is not read.
            if ((LicenseKey == null) || (LicenseKey.Length == 0)) {
                // first read from Registry
                try {
                    string regkey_software = Localization.RegistryKeys.SoftwareKeyPath();
                    // The key is opened read-only under HKEY_LOCAL_MACHINE; OpenSubKey returns
                    // null when the path does not exist, which the next check handles.
                    Microsoft.Win32.RegistryKey cp = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(regkey_software);
                    if (cp != null) {
                        string regline = (string)cp.GetValue(Localization.RegistryKeys.LicenseKeyValueName());
                        // A registry value is accepted only if it is non-null, at least two
                        // characters long and starts with the character (char)0x30; any other
                        // value leaves LicenseKey as the empty or null setting.
                        if (regline != null && regline.Length > 1 && regline[0] == (char)0x30) {
                            LicenseKey = regline;
                            // The company value is read only after the licence value is accepted,
                            // so AboutText keeps the stored company setting whenever the registry
                            // licence is rejected.
                            string regcompany = (string)cp.GetValue(Localization.RegistryKeys.CompanyValueName());
                            // A missing company value leaves AboutText unchanged rather than
                            // clearing it.
                            if (regcompany != null) {
                                AboutText = regcompany;
                            }
                        }
                        cp.Close();
                    }
                } catch {
                }
            }
            // The tool strip and status strip settings are stored here as they are read; nothing
            // in this method applies them to the controls.
            param_toolStrip1 = tn5250.Properties.Settings.Default.param_toolStrip1;
            param_statusStrip1 = tn5250.Properties.Settings.Default.param_statusStrip1;
            NormalFont = tn5250.Properties.Settings.Default.font_screen;
            BoldFont = tn5250.Properties.Settings.Default.font_print;
            TerminalCodePage = tn5250.Properties.Settings.Default.codepage;
            CsvPasteEnabled = tn5250.Properties.Settings.Default.paste_csv;
            Echo = tn5250.Properties.Settings.Default.proxy_crlf;
            // ConnectionEntries must hold at least 20 non-null entries; settings connect1 to
            // connect20 map to indexes 0 to 19, so connectN always goes to index N-1.
            ConnectionEntries[0].InUse = tn5250.Properties.Settings.Default.connect1_inuse;
            ConnectionEntries[0].Name = tn5250.Properties.Settings.Default.connect1_name;
            ConnectionEntries[0].IpAddress = tn5250.Properties.Settings.Default.connect1_ip;
            ConnectionEntries[0].Port = tn5250.Properties.Settings.Default.connect1_port;
            ConnectionEntries[0].Ssh2 = tn5250.Properties.Settings.Default.connect1_ssh2;
            ConnectionEntries[0].Ssl128 = tn5250.Properties.Settings.Default.connect1_ssl_128;
            ConnectionEntries[0].ExitOnSession = tn5250.Properties.Settings.Default.connect1_exit_on_session;
            ConnectionEntries[0].ConfirmExit = tn5250.Properties.Settings.Default.connect1_confirm_exit;
            ConnectionEntries[0].SendKeepAlive = tn5250.Properties.Settings.Default.connect1_send_keep_alive;
            ConnectionEntries[0].UseAsDefaultHost = tn5250.Properties.Settings.Default.connect1_use_as_default_host;
            ConnectionEntries[0].AutoLogin = tn5250.Properties.Settings.Default.connect1_autologin;
            ConnectionEntries[0].AutoUser = tn5250.Properties.Settings.Default.connect1_autouser;
            ConnectionEntries[0].AutoPassword = tn5250.Properties.Settings.Default.connect1_autopassword;
            ConnectionEntries[0].TermType = tn5250.Properties.Settings.Default.connect1_termtype;
            ConnectionEntries[0].DeviceName = tn5250.Properties.Settings.Default.connect1_devicename;
            ConnectionEntries[1].InUse = tn5250.Properties.Settings.Default.connect2_inuse;
            ConnectionEntries[1].Name = tn5250.Properties.Settings.Default.connect2_name;
            ConnectionEntries[1].IpAddress = tn5250.Properties.Settings.Default.connect2_ip;
            ConnectionEntries[1].Port = tn5250.Properties.Settings.Default.connect2_port;
            ConnectionEntries[1].Ssh2 = tn5250.Properties.Settings.Default.connect2_ssh2;
            ConnectionEntries[1].Ssl128 = tn5250.Properties.Settings.Default.connect2_ssl_128;
            ConnectionEntries[1].ExitOnSession = tn5250.Properties.Settings.Default.connect2_exit_on_session;
            ConnectionEntries[1].ConfirmExit = tn5250.Properties.Settings.Default.connect2_confirm_exit;
            ConnectionEntries[1].SendKeepAlive = tn5250.Properties.Settings.Default.connect2_send_keep_alive;
            ConnectionEntries[1].UseAsDefaultHost = tn5250.Properties.Settings.Default.connect2_use_as_default_host;
            ConnectionEntries[1].AutoLogin = tn5250.Properties.Settings.Default.connect2_autologin;
            ConnectionEntries[1].AutoUser = tn5250.Properties.Settings.Default.connect2_autouser;
            ConnectionEntries[1].AutoPassword = tn5250.Properties.Settings.Default.connect2_autopassword;
            ConnectionEntries[1].TermType = tn5250.Properties.Settings.Default.connect2_termtype;
            ConnectionEntries[1].DeviceName = tn5250.Properties.Settings.Default.connect2_devicename;
            ConnectionEntries[2].InUse = tn5250.Properties.Settings.Default.connect3_inuse;
            ConnectionEntries[2].Name = tn5250.Properties.Settings.Default.connect3_name;
            ConnectionEntries[2].IpAddress = tn5250.Properties.Settings.Default.connect3_ip;
            ConnectionEntries[2].Port = tn5250.Properties.Settings.Default.connect3_port;
            ConnectionEntries[2].Ssh2 = tn5250.Properties.Settings.Default.connect3_ssh2;
            ConnectionEntries[2].Ssl128 = tn5250.Properties.Settings.Default.connect3_ssl_128;
            ConnectionEntries[2].ExitOnSession = tn5250.Properties.Settings.Default.connect3_exit_on_session;
            ConnectionEntries[2].ConfirmExit = tn5250.Properties.Settings.Default.connect3_confirm_exit;
            ConnectionEntries[2].SendKeepAlive = tn5250.Properties.Settings.Default.connect3_send_keep_alive;
            ConnectionEntries[2].UseAsDefaultHost = tn5250.Properties.Settings.Default.connect3_use_as_default_host;
            ConnectionEntries[2].AutoLogin = tn5250.Properties.Settings.Default.connect3_autologin;
            ConnectionEntries[2].AutoUser = tn5250.Properties.Settings.Default.connect3_autouser;
            ConnectionEntries[2].AutoPassword = tn5250.Properties.Settings.Default.connect3_autopassword;
            ConnectionEntries[2].TermType = tn5250.Properties.Settings.Default.connect3_termtype;
            ConnectionEntries[2].DeviceName = tn5250.Properties.Settings.Default.connect3_devicename;
            ConnectionEntries[3].InUse = tn5250.Properties.Settings.Default.connect4_inuse;
            ConnectionEntries[3].Name = tn5250.Properties.Settings.Default.connect4_name;
            ConnectionEntries[3].IpAddress = tn5250.Properties.Settings.Default.connect4_ip;
            ConnectionEntries[3].Port = tn5250.Properties.Settings.Default.connect4_port;
            ConnectionEntries[3].Ssh2 = tn5250.Properties.Settings.Default.connect4_ssh2;
            ConnectionEntries[3].Ssl128 = tn5250.Properties.Settings.Default.connect4_ssl_128;
            ConnectionEntries[3].ExitOnSession = tn5250.Properties.Settings.Default.connect4_exit_on_session;
            ConnectionEntries[3].ConfirmExit = tn5250.Properties.Settings.Default.connect4_confirm_exit;
            ConnectionEntries[3].SendKeepAlive = tn5250.Properties.Settings.Default.connect4_send_keep_alive;
            ConnectionEntries[3].UseAsDefaultHost = tn5250.Properties.Settings.Default.connect4_use_as_default_host;
            ConnectionEntries[3].AutoLogin = tn5250.Properties.Settings.Default.connect4_autologin;
            ConnectionEntries[3].AutoUser = tn5250.Properties.Settings.Default.connect4_autouser;
            ConnectionEntries[3].AutoPassword = tn5250.Properties.Settings.Default.connect4_autopassword;
            ConnectionEntries[3].TermType = tn5250.Properties.Settings.Default.connect4_termtype;
            ConnectionEntries[3].DeviceName = tn5250.Properties.Settings.Default.connect4_devicename;
            ConnectionEntries[4].InUse = tn5250.Properties.Settings.Default.connect5_inuse;
            ConnectionEntries[4].Name = tn5250.Properties.Settings.Default.connect5_name;
            ConnectionEntries[4].IpAddress = tn5250.Properties.Settings.Default.connect5_ip;
            ConnectionEntries[4].Port = tn5250.Properties.Settings.Default.connect5_port;
            ConnectionEntries[4].Ssh2 = tn5250.Properties.Settings.Default.connect5_ssh2;
            ConnectionEntries[4].Ssl128 = tn5250.Properties.Settings.Default.connect5_ssl_128;
            ConnectionEntries[4].ExitOnSession = tn5250.Properties.Settings.Default.connect5_exit_on_session;
            ConnectionEntries[4].ConfirmExit = tn5250.Properties.Settings.Default.connect5_confirm_exit;
            ConnectionEntries[4].SendKeepAlive = tn5250.Properties.Settings.Default.connect5_send_keep_alive;
            ConnectionEntries[4].UseAsDefaultHost = tn5250.Properties.Settings.Default.connect5_use_as_default_host;
            ConnectionEntries[4].AutoLogin = tn5250.Properties.Settings.Default.connect5_autologin;
            ConnectionEntries[4].AutoUser = tn5250.Properties.Settings.Default.connect5_autouser;
            ConnectionEntries[4].AutoPassword = tn5250.Properties.Settings.Default.connect5_autopassword;
            ConnectionEntries[4].TermType = tn5250.Properties.Settings.Default.connect5_termtype;
            ConnectionEntries[4].DeviceName = tn5250.Properties.Settings.Default.connect5_devicename;
            ConnectionEntries[5].InUse = tn5250.Properties.Settings.Default.connect6_inuse;
            ConnectionEntries[5].Name = tn5250.Properties.Settings.Default.connect6_name;
            ConnectionEntries[5].IpAddress = tn5250.Properties.Settings.Default.connect6_ip;
            ConnectionEntries[5].Port = tn5250.Properties.Settings.Default.connect6_port;
            ConnectionEntries[5].Ssh2 = tn5250.Properties.Settings.Default.connect6_ssh2;
            ConnectionEntries[5].Ssl128 = tn5250.Properties.Settings.Default.connect6_ssl_128;
            ConnectionEntries[5].ExitOnSession = tn5250.Properties.Settings.Default.connect6_exit_on_session;
            ConnectionEntries[5].ConfirmExit = tn5250.Properties.Settings.Default.connect6_confirm_exit;
            ConnectionEntries[5].SendKeepAlive = tn5250.Properties.Settings.Default.connect6_send_keep_alive;
            ConnectionEntries[5].UseAsDefaultHost = tn5250.Properties.Settings.Default.connect6_use_as_default_host;
            ConnectionEntries[5].AutoLogin = tn5250.Properties.Settings.Default.connect6_autologin;
            ConnectionEntries[5].AutoUser = tn5250.Properties.Settings.Default.connect6_autouser;
            ConnectionEntries[5].AutoPassword = tn5250.Properties.Settings.Default.connect6_autopassword;
            ConnectionEntries[5].TermType = tn5250.Properties.Settings.Default.connect6_termtype;
            ConnectionEntries[5].DeviceName = tn5250.Properties.Settings.Default.connect6_devicename;
            ConnectionEntries[6].InUse = tn5250.Properties.Settings.Default.connect7_inuse;
            ConnectionEntries[6].Name = tn5250.Properties.Settings.Default.connect7_name;
            ConnectionEntries[6].IpAddress = tn5250.Properties.Settings.Default.connect7_ip;
            ConnectionEntries[6].Port = tn5250.Properties.Settings.Default.connect7_port;
            ConnectionEntries[6].Ssh2 = tn5250.Properties.Settings.Default.connect7_ssh2;
            ConnectionEntries[6].Ssl128 = tn5250.Properties.Settings.Default.connect7_ssl_128;
            ConnectionEntries[6].ExitOnSession = tn5250.Properties.Settings.Default.connect7_exit_on_session;
            ConnectionEntries[6].ConfirmExit = tn5250.Properties.Settings.Default.connect7_confirm_exit;
            ConnectionEntries[6].SendKeepAlive = tn5250.Properties.Settings.Default.connect7_send_keep_alive;
            ConnectionEntries[6].UseAsDefaultHost = tn5250.Properties.Settings.Default.connect7_use_as_default_host;
            ConnectionEntries[6].AutoLogin = tn5250.Properties.Settings.Default.connect7_autologin;
            ConnectionEntries[6].AutoUser = tn5250.Properties.Settings.Default.connect7_autouser;
            ConnectionEntries[6].AutoPassword = tn5250.Properties.Settings.Default.connect7_autopassword;
            ConnectionEntries[6].TermType = tn5250.Properties.Settings.Default.connect7_termtype;
            ConnectionEntries[6].DeviceName = tn5250.Properties.Settings.Default.connect7_devicename;
            ConnectionEntries[7].InUse = tn5250.Properties.Settings.Default.connect8_inuse;
            ConnectionEntries[7].Name = tn5250.Properties.Settings.Default.connect8_name;
            ConnectionEntries[7].IpAddress = tn5250.Properties.Settings.Default.connect8_ip;
            ConnectionEntries[7].Port = tn5250.Properties.Settings.Default.connect8_port;
            ConnectionEntries[7].Ssh2 = tn5250.Properties.Settings.Default.connect8_ssh2;
            ConnectionEntries[7].Ssl128 = tn5250.Properties.Settings.Default.connect8_ssl_128;
            ConnectionEntries[7].ExitOnSession = tn5250.Properties.Settings.Default.connect8_exit_on_session;
            ConnectionEntries[7].ConfirmExit = tn5250.Properties.Settings.Default.connect8_confirm_exit;
            ConnectionEntries[7].SendKeepAlive = tn5250.Properties.Settings.Default.connect8_send_keep_alive;
            ConnectionEntries[7].UseAsDefaultHost = tn5250.Properties.Settings.Default.connect8_use_as_default_host;
            ConnectionEntries[7].AutoLogin = tn5250.Properties.Settings.Default.connect8_autologin;
            ConnectionEntries[7].AutoUser = tn5250.Properties.Settings.Default.connect8_autouser;
            ConnectionEntries[7].AutoPassword = tn5250.Properties.Settings.Default.connect8_autopassword;
            ConnectionEntries[7].TermType = tn5250.Properties.Settings.Default.connect8_termtype;
            ConnectionEntries[7].DeviceName = tn5250.Properties.Settings.Default.connect8_devicename;
            ConnectionEntries[8].InUse = tn5250.Properties.Settings.Default.connect9_inuse;
            ConnectionEntries[8].Name = tn5250.Properties.Settings.Default.connect9_name;
            ConnectionEntries[8].IpAddress = tn5250.Properties.Settings.Default.connect9_ip;
            ConnectionEntries[8].Port = tn5250.Properties.Settings.Default.connect9_port;
            ConnectionEntries[8].Ssh2 = tn5250.Properties.Settings.Default.connect9_ssh2;
            ConnectionEntries[8].Ssl128 = tn5250.Properties.Settings.Default.connect9_ssl_128;
            ConnectionEntries[8].ExitOnSession = tn5250.Properties.Settings.Default.connect9_exit_on_session;
            ConnectionEntries[8].ConfirmExit = tn5250.Properties.Settings.Default.connect9_confirm_exit;
            ConnectionEntries[8].SendKeepAlive = tn5250.Properties.Settings.Default.connect9_send_keep_alive;
            ConnectionEntries[8].UseAsDefaultHost = tn5250.Properties.Settings.Default.connect9_use_as_default_host;
            ConnectionEntries[8].AutoLogin = tn5250.Properties.Settings.Default.connect9_autologin;
            ConnectionEntries[8].AutoUser = tn5250.Properties.Settings.Default.connect9_autouser;
            ConnectionEntries[8].AutoPassword = tn5250.Properties.Settings.Default.connect9_autopassword;
            ConnectionEntries[8].TermType = tn5250.Properties.Settings.Default.connect9_termtype;
            ConnectionEntries[8].DeviceName = tn5250.Properties.Settings.Default.connect9_devicename;
            ConnectionEntries[9].InUse = tn5250.Properties.Settings.Default.connect10_inuse;
            ConnectionEntries[9].Name = tn5250.Properties.Settings.Default.connect10_name;
            ConnectionEntries[9].IpAddress = tn5250.Properties.Settings.Default.connect10_ip;
            ConnectionEntries[9].Port = tn5250.Properties.Settings.Default.connect10_port;
            ConnectionEntries[9].Ssh2 = tn5250.Properties.Settings.Default.connect10_ssh2;
            ConnectionEntries[9].Ssl128 = tn5250.Properties.Settings.Default.connect10_ssl_128;
            ConnectionEntries[9].ExitOnSession = tn5250.Properties.Settings.Default.connect10_exit_on_session;
            ConnectionEntries[9].ConfirmExit = tn5250.Properties.Settings.Default.connect10_confirm_exit;
            ConnectionEntries[9].SendKeepAlive = tn5250.Properties.Settings.Default.connect10_send_keep_alive;
            ConnectionEntries[9].UseAsDefaultHost = tn5250.Properties.Settings.Default.connect10_use_as_default_host;
            ConnectionEntries[9].AutoLogin = tn5250.Properties.Settings.Default.connect10_autologin;
            ConnectionEntries[9].AutoUser = tn5250.Properties.Settings.Default.connect10_autouser;
            ConnectionEntries[9].AutoPassword = tn5250.Properties.Settings.Default.connect10_autopassword;
            ConnectionEntries[9].TermType = tn5250.Properties.Settings.Default.connect10_termtype;
            ConnectionEntries[9].DeviceName = tn5250.Properties.Settings.Default.connect10_devicename;
            ConnectionEntries[10].InUse = tn5250.Properties.Settings.Default.connect11_inuse;
            ConnectionEntries[10].Name = tn5250.Properties.Settings.Default.connect11_name;
            ConnectionEntries[10].IpAddress = tn5250.Properties.Settings.Default.connect11_ip;
            ConnectionEntries[10].Port = tn5250.Properties.Settings.Default.connect11_port;
            ConnectionEntries[10].Ssh2 = tn5250.Properties.Settings.Default.connect11_ssh2;
            ConnectionEntries[10].Ssl128 = tn5250.Properties.Settings.Default.connect11_ssl_128;
            ConnectionEntries[10].ExitOnSession = tn5250.Properties.Settings.Default.connect11_exit_on_session;
            ConnectionEntries[10].ConfirmExit = tn5250.Properties.Settings.Default.connect11_confirm_exit;
            ConnectionEntries[10].SendKeepAlive = tn5250.Properties.Settings.Default.connect11_send_keep_alive;
            ConnectionEntries[10].UseAsDefaultHost = tn5250.Properties.Settings.Default.connect11_use_as_default_host;
            ConnectionEntries[10].AutoLogin = tn5250.Properties.Settings.Default.connect11_autologin;
            ConnectionEntries[10].AutoUser = tn5250.Properties.Settings.Default.connect11_autouser;
            ConnectionEntries[10].AutoPassword = tn5250.Properties.Settings.Default.connect11_autopassword;
            ConnectionEntries[10].TermType = tn5250.Properties.Settings.Default.connect11_termtype;
            ConnectionEntries[10].DeviceName = tn5250.Properties.Settings.Default.connect11_devicename;
            ConnectionEntries[11].InUse = tn5250.Properties.Settings.Default.connect12_inuse;
            ConnectionEntries[11].Name = tn5250.Properties.Settings.Default.connect12_name;
            ConnectionEntries[11].IpAddress = tn5250.Properties.Settings.Default.connect12_ip;
            ConnectionEntries[11].Port = tn5250.Properties.Settings.Default.connect12_port;
            ConnectionEntries[11].Ssh2 = tn5250.Properties.Settings.Default.connect12_ssh2;
            ConnectionEntries[11].Ssl128 = tn5250.Properties.Settings.Default.connect12_ssl_128;
            ConnectionEntries[11].ExitOnSession = tn5250.Properties.Settings.Default.connect12_exit_on_session;
            ConnectionEntries[11].ConfirmExit = tn5250.Properties.Settings.Default.connect12_confirm_exit;
            ConnectionEntries[11].SendKeepAlive = tn5250.Properties.Settings.Default.connect12_send_keep_alive;
            ConnectionEntries[11].UseAsDefaultHost = tn5250.Properties.Settings.Default.connect12_use_as_default_host;
            ConnectionEntries[11].AutoLogin = tn5250.Properties.Settings.Default.connect12_autologin;
            ConnectionEntries[11].AutoUser = tn5250.Properties.Settings.Default.connect12_autouser;
            ConnectionEntries[11].AutoPassword = tn5250.Properties.Settings.Default.connect12_autopassword;
            ConnectionEntries[11].TermType = tn5250.Properties.Settings.Default.connect12_termtype;
            ConnectionEntries[11].DeviceName = tn5250.Properties.Settings.Default.connect12_devicename;
            ConnectionEntries[12].InUse = tn5250.Properties.Settings.Default.connect13_inuse;
            ConnectionEntries[12].Name = tn5250.Properties.Settings.Default.connect13_name;
            ConnectionEntries[12].IpAddress = tn5250.Properties.Settings.Default.connect13_ip;
            ConnectionEntries[12].Port = tn5250.Properties.Settings.Default.connect13_port;
            ConnectionEntries[12].Ssh2 = tn5250.Properties.Settings.Default.connect13_ssh2;
            ConnectionEntries[12].Ssl128 = tn5250.Properties.Settings.Default.connect13_ssl_128;
            ConnectionEntries[12].ExitOnSession = tn5250.Properties.Settings.Default.connect13_exit_on_session;
            ConnectionEntries[12].ConfirmExit = tn5250.Properties.Settings.Default.connect13_confirm_exit;
            ConnectionEntries[12].SendKeepAlive = tn5250.Properties.Settings.Default.connect13_send_keep_alive;
            ConnectionEntries[12].UseAsDefaultHost = tn5250.Properties.Settings.Default.connect13_use_as_default_host;
            ConnectionEntries[12].AutoLogin = tn5250.Properties.Settings.Default.connect13_autologin;
            ConnectionEntries[12].AutoUser = tn5250.Properties.Settings.Default.connect13_autouser;
            ConnectionEntries[12].AutoPassword = tn5250.Properties.Settings.Default.connect13_autopassword;
            ConnectionEntries[12].TermType = tn5250.Properties.Settings.Default.connect13_termtype;
            ConnectionEntries[12].DeviceName = tn5250.Properties.Settings.Default.connect13_devicename;
            ConnectionEntries[13].InUse = tn5250.Properties.Settings.Default.connect14_inuse;
            ConnectionEntries[13].Name = tn5250.Properties.Settings.Default.connect14_name;
            ConnectionEntries[13].IpAddress = tn5250.Properties.Settings.Default.connect14_ip;
            ConnectionEntries[13].Port = tn5250.Properties.Settings.Default.connect14_port;
            ConnectionEntries[13].Ssh2 = tn5250.Properties.Settings.Default.connect14_ssh2;
            ConnectionEntries[13].Ssl128 = tn5250.Properties.Settings.Default.connect14_ssl_128;
            ConnectionEntries[13].ExitOnSession = tn5250.Properties.Settings.Default.connect14_exit_on_session;
            ConnectionEntries[13].ConfirmExit = tn5250.Properties.Settings.Default.connect14_confirm_exit;
            ConnectionEntries[13].SendKeepAlive = tn5250.Properties.Settings.Default.connect14_send_keep_alive;
            ConnectionEntries[13].UseAsDefaultHost = tn5250.Properties.Settings.Default.connect14_use_as_default_host;
            ConnectionEntries[13].AutoLogin = tn5250.Properties.Settings.Default.connect14_autologin;
            ConnectionEntries[13].AutoUser = tn5250.Properties.Settings.Default.connect14_autouser;
            ConnectionEntries[13].AutoPassword = tn5250.Properties.Settings.Default.connect14_autopassword;
            ConnectionEntries[13].TermType = tn5250.Properties.Settings.Default.connect14_termtype;
            ConnectionEntries[13].DeviceName = tn5250.Properties.Settings.Default.connect14_devicename;
            ConnectionEntries[14].InUse = tn5250.Properties.Settings.Default.connect15_inuse;
            ConnectionEntries[14].Name = tn5250.Properties.Settings.Default.connect15_name;
            ConnectionEntries[14].IpAddress = tn5250.Properties.Settings.Default.connect15_ip;
            ConnectionEntries[14].Port = tn5250.Properties.Settings.Default.connect15_port;
            ConnectionEntries[14].Ssh2 = tn5250.Properties.Settings.Default.connect15_ssh2;
            ConnectionEntries[14].Ssl128 = tn5250.Properties.Settings.Default.connect15_ssl_128;
            ConnectionEntries[14].ExitOnSession = tn5250.Properties.Settings.Default.connect15_exit_on_session;
            ConnectionEntries[14].ConfirmExit = tn5250.Properties.Settings.Default.connect15_confirm_exit;
            ConnectionEntries[14].SendKeepAlive = tn5250.Properties.Settings.Default.connect15_send_keep_alive;
            ConnectionEntries[14].UseAsDefaultHost = tn5250.Properties.Settings.Default.connect15_use_as_default_host;
            ConnectionEntries[14].AutoLogin = tn5250.Properties.Settings.Default.connect15_autologin;
            ConnectionEntries[14].AutoUser = tn5250.Properties.Settings.Default.connect15_autouser;
            ConnectionEntries[14].AutoPassword = tn5250.Properties.Settings.Default.connect15_autopassword;
            ConnectionEntries[14].TermType = tn5250.Properties.Settings.Default.connect15_termtype;
            ConnectionEntries[14].DeviceName = tn5250.Properties.Settings.Default.connect15_devicename;
            ConnectionEntries[15].InUse = tn5250.Properties.Settings.Default.connect16_inuse;
            ConnectionEntries[15].Name = tn5250.Properties.Settings.Default.connect16_name;
            ConnectionEntries[15].IpAddress = tn5250.Properties.Settings.Default.connect16_ip;
            ConnectionEntries[15].Port = tn5250.Properties.Settings.Default.connect16_port;
            ConnectionEntries[15].Ssh2 = tn5250.Properties.Settings.Default.connect16_ssh2;
            ConnectionEntries[15].Ssl128 = tn5250.Properties.Settings.Default.connect16_ssl_128;
            ConnectionEntries[15].ExitOnSession = tn5250.Properties.Settings.Default.connect16_exit_on_session;
            ConnectionEntries[15].ConfirmExit = tn5250.Properties.Settings.Default.connect16_confirm_exit;
            ConnectionEntries[15].SendKeepAlive = tn5250.Properties.Settings.Default.connect16_send_keep_alive;
            ConnectionEntries[15].UseAsDefaultHost = tn5250.Properties.Settings.Default.connect16_use_as_default_host;
            ConnectionEntries[15].AutoLogin = tn5250.Properties.Settings.Default.connect16_autologin;
            ConnectionEntries[15].AutoUser = tn5250.Properties.Settings.Default.connect16_autouser;
            ConnectionEntries[15].AutoPassword = tn5250.Properties.Settings.Default.connect16_autopassword;
            ConnectionEntries[15].TermType = tn5250.Properties.Settings.Default.connect16_termtype;
            ConnectionEntries[15].DeviceName = tn5250.Properties.Settings.Default.connect16_devicename;
            ConnectionEntries[16].InUse = tn5250.Properties.Settings.Default.connect17_inuse;
            ConnectionEntries[16].Name = tn5250.Properties.Settings.Default.connect17_name;
            ConnectionEntries[16].IpAddress = tn5250.Properties.Settings.Default.connect17_ip;
            ConnectionEntries[16].Port = tn5250.Properties.Settings.Default.connect17_port;
            ConnectionEntries[16].Ssh2 = tn5250.Properties.Settings.Default.connect17_ssh2;
            ConnectionEntries[16].Ssl128 = tn5250.Properties.Settings.Default.connect17_ssl_128;
            ConnectionEntries[16].ExitOnSession = tn5250.Properties.Settings.Default.connect17_exit_on_session;
            ConnectionEntries[16].ConfirmExit = tn5250.Properties.Settings.Default.connect17_confirm_exit;
            ConnectionEntries[16].SendKeepAlive = tn5250.Properties.Settings.Default.connect17_send_keep_alive;
            ConnectionEntries[16].UseAsDefaultHost = tn5250.Properties.Settings.Default.connect17_use_as_default_host;
            ConnectionEntries[16].AutoLogin = tn5250.Properties.Settings.Default.connect17_autologin;
            ConnectionEntries[16].AutoUser = tn5250.Properties.Settings.Default.connect17_autouser;
            ConnectionEntries[16].AutoPassword = tn5250.Properties.Settings.Default.connect17_autopassword;
            ConnectionEntries[16].TermType = tn5250.Properties.Settings.Default.connect17_termtype;
            ConnectionEntries[16].DeviceName = tn5250.Properties.Settings.Default.connect17_devicename;
            ConnectionEntries[17].InUse = tn5250.Properties.Settings.Default.connect18_inuse;
            ConnectionEntries[17].Name = tn5250.Properties.Settings.Default.connect18_name;
            ConnectionEntries[17].IpAddress = tn5250.Properties.Settings.Default.connect18_ip;
            ConnectionEntries[17].Port = tn5250.Properties.Settings.Default.connect18_port;
            ConnectionEntries[17].Ssh2 = tn5250.Properties.Settings.Default.connect18_ssh2;
            ConnectionEntries[17].Ssl128 = tn5250.Properties.Settings.Default.connect18_ssl_128;
            ConnectionEntries[17].ExitOnSession = tn5250.Properties.Settings.Default.connect18_exit_on_session;
            ConnectionEntries[17].ConfirmExit = tn5250.Properties.Settings.Default.connect18_confirm_exit;
            ConnectionEntries[17].SendKeepAlive = tn5250.Properties.Settings.Default.connect18_send_keep_alive;
            ConnectionEntries[17].UseAsDefaultHost = tn5250.Properties.Settings.Default.connect18_use_as_default_host;
            ConnectionEntries[17].AutoLogin = tn5250.Properties.Settings.Default.connect18_autologin;
            ConnectionEntries[17].AutoUser = tn5250.Properties.Settings.Default.connect18_autouser;
            ConnectionEntries[17].AutoPassword = tn5250.Properties.Settings.Default.connect18_autopassword;
            ConnectionEntries[17].TermType = tn5250.Properties.Settings.Default.connect18_termtype;
            ConnectionEntries[17].DeviceName = tn5250.Properties.Settings.Default.connect18_devicename;
            ConnectionEntries[18].InUse = tn5250.Properties.Settings.Default.connect19_inuse;
            ConnectionEntries[18].Name = tn5250.Properties.Settings.Default.connect19_name;
            ConnectionEntries[18].IpAddress = tn5250.Properties.Settings.Default.connect19_ip;
            ConnectionEntries[18].Port = tn5250.Properties.Settings.Default.connect19_port;
            ConnectionEntries[18].Ssh2 = tn5250.Properties.Settings.Default.connect19_ssh2;
            ConnectionEntries[18].Ssl128 = tn5250.Properties.Settings.Default.connect19_ssl_128;
            ConnectionEntries[18].ExitOnSession = tn5250.Properties.Settings.Default.connect19_exit_on_session;
            ConnectionEntries[18].ConfirmExit = tn5250.Properties.Settings.Default.connect19_confirm_exit;
            ConnectionEntries[18].SendKeepAlive = tn5250.Properties.Settings.Default.connect19_send_keep_alive;
            ConnectionEntries[18].UseAsDefaultHost = tn5250.Properties.Settings.Default.connect19_use_as_default_host;
            ConnectionEntries[18].AutoLogin = tn5250.Properties.Settings.Default.connect19_autologin;
            ConnectionEntries[18].AutoUser = tn5250.Properties.Settings.Default.connect19_autouser;
            ConnectionEntries[18].AutoPassword = tn5250.Properties.Settings.Default.connect19_autopassword;
            ConnectionEntries[18].TermType = tn5250.Properties.Settings.Default.connect19_termtype;
            ConnectionEntries[18].DeviceName = tn5250.Properties.Settings.Default.connect19_devicename;
            ConnectionEntries[19].InUse = tn5250.Properties.Settings.Default.connect20_inuse;
            ConnectionEntries[19].Name = tn5250.Properties.Settings.Default.connect20_name;
            ConnectionEntries[19].IpAddress = tn5250.Properties.Settings.Default.connect20_ip;
            ConnectionEntries[19].Port = tn5250.Properties.Settings.Default.connect20_port;
            ConnectionEntries[19].Ssh2 = tn5250.Properties.Settings.Default.connect20_ssh2;
            ConnectionEntries[19].Ssl128 = tn5250.Properties.Settings.Default.connect20_ssl_128;
            ConnectionEntries[19].ExitOnSession = tn5250.Properties.Settings.Default.connect20_exit_on_session;
            ConnectionEntries[19].ConfirmExit = tn5250.Properties.Settings.Default.connect20_confirm_exit;
            ConnectionEntries[19].SendKeepAlive = tn5250.Properties.Settings.Default.connect20_send_keep_alive;
            ConnectionEntries[19].UseAsDefaultHost = tn5250.Properties.Settings.Default.connect20_use_as_default_host;
            ConnectionEntries[19].AutoLogin = tn5250.Properties.Settings.Default.connect20_autologin;
            ConnectionEntries[19].AutoUser = tn5250.Properties.Settings.Default.connect20_autouser;
            ConnectionEntries[19].AutoPassword = tn5250.Properties.Settings.Default.connect20_autopassword;
            ConnectionEntries[19].TermType = tn5250.Properties.Settings.Default.connect20_termtype;
            ConnectionEntries[19].DeviceName = tn5250.Properties.Settings.Default.connect20_devicename;
            // The auto-macro flags follow the same numbering, doautomacroN into index N-1, and are
            // loaded after the main connection fields.
            ConnectionEntries[0].DoAutoMacro = tn5250.Properties.Settings.Default.doautomacro1;
            ConnectionEntries[1].DoAutoMacro = tn5250.Properties.Settings.Default.doautomacro2;
            ConnectionEntries[2].DoAutoMacro = tn5250.Properties.Settings.Default.doautomacro3;
            ConnectionEntries[3].DoAutoMacro = tn5250.Properties.Settings.Default.doautomacro4;
            ConnectionEntries[4].DoAutoMacro = tn5250.Properties.Settings.Default.doautomacro5;
            ConnectionEntries[5].DoAutoMacro = tn5250.Properties.Settings.Default.doautomacro6;
            ConnectionEntries[6].DoAutoMacro = tn5250.Properties.Settings.Default.doautomacro7;
            ConnectionEntries[7].DoAutoMacro = tn5250.Properties.Settings.Default.doautomacro8;
            ConnectionEntries[8].DoAutoMacro = tn5250.Properties.Settings.Default.doautomacro9;
            ConnectionEntries[9].DoAutoMacro = tn5250.Properties.Settings.Default.doautomacro10;
            ConnectionEntries[10].DoAutoMacro = tn5250.Properties.Settings.Default.doautomacro11;
            ConnectionEntries[11].DoAutoMacro = tn5250.Properties.Settings.Default.doautomacro12;
            ConnectionEntries[12].DoAutoMacro = tn5250.Properties.Settings.Default.doautomacro13;
            ConnectionEntries[13].DoAutoMacro = tn5250.Properties.Settings.Default.doautomacro14;
            ConnectionEntries[14].DoAutoMacro = tn5250.Properties.Settings.Default.doautomacro15;
            ConnectionEntries[15].DoAutoMacro = tn5250.Properties.Settings.Default.doautomacro16;
            ConnectionEntries[16].DoAutoMacro = tn5250.Properties.Settings.Default.doautomacro17;
            ConnectionEntries[17].DoAutoMacro = tn5250.Properties.Settings.Default.doautomacro18;
            ConnectionEntries[18].DoAutoMacro = tn5250.Properties.Settings.Default.doautomacro19;
            ConnectionEntries[19].DoAutoMacro = tn5250.Properties.Settings.Default.doautomacro20;
            // The macro texts use the same mapping, automacroN into index N-1, so entry 5 for
            // example receives automacro6.
            ConnectionEntries[0].AutoMacro = tn5250.Properties.Settings.Default.automacro1;
            ConnectionEntries[1].AutoMacro = tn5250.Properties.Settings.Default.automacro2;
            ConnectionEntries[2].AutoMacro = tn5250.Properties.Settings.Default.automacro3;
            ConnectionEntries[3].AutoMacro = tn5250.Properties.Settings.Default.automacro4;
            ConnectionEntries[4].AutoMacro = tn5250.Properties.Settings.Default.automacro5;
            ConnectionEntries[5].AutoMacro = tn5250.Properties.Settings.Default.automacro6;
            ConnectionEntries[6].AutoMacro = tn5250.Properties.Settings.Default.automacro7;
            ConnectionEntries[7].AutoMacro = tn5250.Properties.Settings.Default.automacro8;
            ConnectionEntries[8].AutoMacro = tn5250.Properties.Settings.Default.automacro9;
            ConnectionEntries[9].AutoMacro = tn5250.Properties.Settings.Default.automacro10;
            ConnectionEntries[10].AutoMacro = tn5250.Properties.Settings.Default.automacro11;
            ConnectionEntries[11].AutoMacro = tn5250.Properties.Settings.Default.automacro12;
            ConnectionEntries[12].AutoMacro = tn5250.Properties.Settings.Default.automacro13;
            ConnectionEntries[13].AutoMacro = tn5250.Properties.Settings.Default.automacro14;
            ConnectionEntries[14].AutoMacro = tn5250.Properties.Settings.Default.automacro15;
            ConnectionEntries[15].AutoMacro = tn5250.Properties.Settings.Default.automacro16;
            ConnectionEntries[16].AutoMacro = tn5250.Properties.Settings.Default.automacro17;
            ConnectionEntries[17].AutoMacro = tn5250.Properties.Settings.Default.automacro18;
            ConnectionEntries[18].AutoMacro = tn5250.Properties.Settings.Default.automacro19;
            ConnectionEntries[19].AutoMacro = tn5250.Properties.Settings.Default.automacro20;
            // keyActionNames is indexed by a fixed slot number, not by the order of the lines
            // below; every slot from 0 to 94 is filled once, so the array must hold at least 95
            // entries and the slot numbers must match the code that reads them.
            keyActionNames[0] = tn5250.Properties.Settings.Default.key_up;
            keyActionNames[1] = tn5250.Properties.Settings.Default.key_down;
            // Slot 3 receives key_left and slot 2 key_right; the slot number, not the line order,
            // decides where each setting lands.
            keyActionNames[3] = tn5250.Properties.Settings.Default.key_left;
            keyActionNames[2] = tn5250.Properties.Settings.Default.key_right;
            keyActionNames[4] = tn5250.Properties.Settings.Default.key_f1;
            keyActionNames[5] = tn5250.Properties.Settings.Default.key_f2;
            keyActionNames[6] = tn5250.Properties.Settings.Default.key_f3;
            keyActionNames[7] = tn5250.Properties.Settings.Default.key_f4;
            keyActionNames[8] = tn5250.Properties.Settings.Default.key_f5;
            keyActionNames[9] = tn5250.Properties.Settings.Default.key_f6;
            keyActionNames[10] = tn5250.Properties.Settings.Default.key_f7;
            keyActionNames[11] = tn5250.Properties.Settings.Default.key_f8;
            keyActionNames[12] = tn5250.Properties.Settings.Default.key_f9;
            keyActionNames[13] = tn5250.Properties.Settings.Default.key_f10;
            keyActionNames[14] = tn5250.Properties.Settings.Default.key_f11;
            keyActionNames[15] = tn5250.Properties.Settings.Default.key_f12;
            keyActionNames[16] = tn5250.Properties.Settings.Default.key_f13;
            keyActionNames[17] = tn5250.Properties.Settings.Default.key_f14;
            keyActionNames[18] = tn5250.Properties.Settings.Default.key_f15;
            keyActionNames[19] = tn5250.Properties.Settings.Default.key_f16;
            keyActionNames[20] = tn5250.Properties.Settings.Default.key_f17;
            keyActionNames[21] = tn5250.Properties.Settings.Default.key_f18;
            keyActionNames[22] = tn5250.Properties.Settings.Default.key_f19;
            keyActionNames[23] = tn5250.Properties.Settings.Default.key_f20;
            keyActionNames[24] = tn5250.Properties.Settings.Default.key_sf1;
            keyActionNames[25] = tn5250.Properties.Settings.Default.key_sf2;
            keyActionNames[26] = tn5250.Properties.Settings.Default.key_sf3;
            keyActionNames[27] = tn5250.Properties.Settings.Default.key_sf4;
            keyActionNames[28] = tn5250.Properties.Settings.Default.key_sf5;
            keyActionNames[29] = tn5250.Properties.Settings.Default.key_sf6;
            keyActionNames[30] = tn5250.Properties.Settings.Default.key_sf7;
            keyActionNames[31] = tn5250.Properties.Settings.Default.key_sf8;
            keyActionNames[32] = tn5250.Properties.Settings.Default.key_sf9;
            keyActionNames[33] = tn5250.Properties.Settings.Default.key_sf10;
            keyActionNames[34] = tn5250.Properties.Settings.Default.key_sf11;
            keyActionNames[35] = tn5250.Properties.Settings.Default.key_sf12;
            keyActionNames[36] = tn5250.Properties.Settings.Default.key_cf1;
            keyActionNames[37] = tn5250.Properties.Settings.Default.key_cf2;
            keyActionNames[38] = tn5250.Properties.Settings.Default.key_cf3;
            keyActionNames[39] = tn5250.Properties.Settings.Default.key_cf4;
            keyActionNames[40] = tn5250.Properties.Settings.Default.key_cf5;
            keyActionNames[41] = tn5250.Properties.Settings.Default.key_cf6;
            keyActionNames[42] = tn5250.Properties.Settings.Default.key_cf7;
            keyActionNames[43] = tn5250.Properties.Settings.Default.key_cf8;
            keyActionNames[44] = tn5250.Properties.Settings.Default.key_cf9;
            keyActionNames[45] = tn5250.Properties.Settings.Default.key_cf10;
            keyActionNames[46] = tn5250.Properties.Settings.Default.key_cf11;
            keyActionNames[47] = tn5250.Properties.Settings.Default.key_cf12;
            keyActionNames[48] = tn5250.Properties.Settings.Default.key_scf1;
            keyActionNames[49] = tn5250.Properties.Settings.Default.key_scf2;
            keyActionNames[50] = tn5250.Properties.Settings.Default.key_scf3;
            keyActionNames[51] = tn5250.Properties.Settings.Default.key_scf4;
            keyActionNames[52] = tn5250.Properties.Settings.Default.key_scf5;
            keyActionNames[53] = tn5250.Properties.Settings.Default.key_scf6;
            keyActionNames[54] = tn5250.Properties.Settings.Default.key_scf7;
            keyActionNames[55] = tn5250.Properties.Settings.Default.key_scf8;
            keyActionNames[56] = tn5250.Properties.Settings.Default.key_scf9;
            keyActionNames[57] = tn5250.Properties.Settings.Default.key_scf10;
            keyActionNames[58] = tn5250.Properties.Settings.Default.key_scf11;
            keyActionNames[59] = tn5250.Properties.Settings.Default.key_scf12;
            keyActionNames[60] = tn5250.Properties.Settings.Default.key_home;
            keyActionNames[61] = tn5250.Properties.Settings.Default.key_end;
            keyActionNames[62] = tn5250.Properties.Settings.Default.key_pgup;
            keyActionNames[63] = tn5250.Properties.Settings.Default.key_pgdn;
            keyActionNames[64] = tn5250.Properties.Settings.Default.key_insert;
            keyActionNames[65] = tn5250.Properties.Settings.Default.key_delete;
            keyActionNames[66] = tn5250.Properties.Settings.Default.key_backspace;
            keyActionNames[67] = tn5250.Properties.Settings.Default.key_scroll;
            keyActionNames[68] = tn5250.Properties.Settings.Default.key_print;
            keyActionNames[69] = tn5250.Properties.Settings.Default.key_pause;
            keyActionNames[70] = tn5250.Properties.Settings.Default.key_keypad_enter;
            keyActionNames[71] = tn5250.Properties.Settings.Default.key_keypad_plus;
            keyActionNames[72] = tn5250.Properties.Settings.Default.key_keypad_minus;
            keyActionNames[73] = tn5250.Properties.Settings.Default.key_tab;
            keyActionNames[74] = tn5250.Properties.Settings.Default.key_shift_tab;
            keyActionNames[75] = tn5250.Properties.Settings.Default.key_return;
            keyActionNames[76] = tn5250.Properties.Settings.Default.key_ESC;
            keyActionNames[77] = tn5250.Properties.Settings.Default.key_shift_ESC;
            keyActionNames[78] = tn5250.Properties.Settings.Default.key_shift_return;
            // key_shift_enter goes to slot 84, which lies between the ctrl_p slot 83 and the
            // ctrl_up slot 85, even though this line comes before slots 79 to 83.
            keyActionNames[84] = tn5250.Properties.Settings.Default.key_shift_enter;
            keyActionNames[79] = tn5250.Properties.Settings.Default.key_left_ctrl;
            keyActionNames[80] = tn5250.Properties.Settings.Default.key_right_ctrl;
            keyActionNames[81] = tn5250.Properties.Settings.Default.key_ctrl_return;
            keyActionNames[82] = tn5250.Properties.Settings.Default.key_ctrl_enter;
            keyActionNames[83] = tn5250.Properties.Settings.Default.key_ctrl_p;
            keyActionNames[85] = tn5250.Properties.Settings.Default.key_ctrl_up;
            keyActionNames[86] = tn5250.Properties.Settings.Default.key_ctrl_down;
            keyActionNames[87] = tn5250.Properties.Settings.Default.key_ctrl_left;
            keyActionNames[88] = tn5250.Properties.Settings.Default.key_ctrl_right;
            keyActionNames[89] = tn5250.Properties.Settings.Default.key_keypad_mul;
            keyActionNames[90] = tn5250.Properties.Settings.Default.key_keypad_div;
            keyActionNames[91] = tn5250.Properties.Settings.Default.key_shift_up;
            keyActionNames[92] = tn5250.Properties.Settings.Default.key_shift_down;
            keyActionNames[93] = tn5250.Properties.Settings.Default.key_shift_left;
            keyActionNames[94] = tn5250.Properties.Settings.Default.key_shift_right;
            ToolbarVisible = tn5250.Properties.Settings.Default.ignorexhelp;
            // toolbar_ary must hold at least 40 entries; settings toolstrip0 to toolstrip39 map
            // directly to indexes 0 to 39.
            toolbar_ary[0] = tn5250.Properties.Settings.Default.toolstrip0;
            toolbar_ary[1] = tn5250.Properties.Settings.Default.toolstrip1;
            toolbar_ary[2] = tn5250.Properties.Settings.Default.toolstrip2;
            toolbar_ary[3] = tn5250.Properties.Settings.Default.toolstrip3;
            toolbar_ary[4] = tn5250.Properties.Settings.Default.toolstrip4;
            toolbar_ary[5] = tn5250.Properties.Settings.Default.toolstrip5;
            toolbar_ary[6] = tn5250.Properties.Settings.Default.toolstrip6;
            toolbar_ary[7] = tn5250.Properties.Settings.Default.toolstrip7;
            toolbar_ary[8] = tn5250.Properties.Settings.Default.toolstrip8;
            toolbar_ary[9] = tn5250.Properties.Settings.Default.toolstrip9;
            toolbar_ary[10] = tn5250.Properties.Settings.Default.toolstrip10;
            toolbar_ary[11] = tn5250.Properties.Settings.Default.toolstrip11;
            toolbar_ary[12] = tn5250.Properties.Settings.Default.toolstrip12;
            toolbar_ary[13] = tn5250.Properties.Settings.Default.toolstrip13;
            toolbar_ary[14] = tn5250.Properties.Settings.Default.toolstrip14;
            toolbar_ary[15] = tn5250.Properties.Settings.Default.toolstrip15;
            toolbar_ary[16] = tn5250.Properties.Settings.Default.toolstrip16;
            toolbar_ary[17] = tn5250.Properties.Settings.Default.toolstrip17;
            toolbar_ary[18] = tn5250.Properties.Settings.Default.toolstrip18;
            toolbar_ary[19] = tn5250.Properties.Settings.Default.toolstrip19;
            toolbar_ary[20] = tn5250.Properties.Settings.Default.toolstrip20;
            toolbar_ary[21] = tn5250.Properties.Settings.Default.toolstrip21;
            toolbar_ary[22] = tn5250.Properties.Settings.Default.toolstrip22;
            toolbar_ary[23] = tn5250.Properties.Settings.Default.toolstrip23;
            toolbar_ary[24] = tn5250.Properties.Settings.Default.toolstrip24;
            toolbar_ary[25] = tn5250.Properties.Settings.Default.toolstrip25;
            toolbar_ary[26] = tn5250.Properties.Settings.Default.toolstrip26;
            toolbar_ary[27] = tn5250.Properties.Settings.Default.toolstrip27;
            toolbar_ary[28] = tn5250.Properties.Settings.Default.toolstrip28;
            toolbar_ary[29] = tn5250.Properties.Settings.Default.toolstrip29;
            toolbar_ary[30] = tn5250.Properties.Settings.Default.toolstrip30;
            toolbar_ary[31] = tn5250.Properties.Settings.Default.toolstrip31;
            toolbar_ary[32] = tn5250.Properties.Settings.Default.toolstrip32;
            toolbar_ary[33] = tn5250.Properties.Settings.Default.toolstrip33;
            toolbar_ary[34] = tn5250.Properties.Settings.Default.toolstrip34;
            toolbar_ary[35] = tn5250.Properties.Settings.Default.toolstrip35;
            toolbar_ary[36] = tn5250.Properties.Settings.Default.toolstrip36;
            toolbar_ary[37] = tn5250.Properties.Settings.Default.toolstrip37;
            toolbar_ary[38] = tn5250.Properties.Settings.Default.toolstrip38;
            toolbar_ary[39] = tn5250.Properties.Settings.Default.toolstrip39;
        }
    }
}
