using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using Properties = tn5250.Properties;

namespace Terminal;

public partial class TerminalForm : Form
{
    /// <summary>
    /// Copies the main window geometry, every preference, all twenty connection profiles, their
    /// auto-macros and the key mappings into Properties.Settings.Default, then persists them once
    /// at the end. Each step only assigns a setting, so the order of the assignments does not
    /// matter, except that Save must come last. ConnectionEntries must hold at least twenty entries
    /// and keyActionNames at least ninety-five, otherwise indexing throws partway through and
    /// nothing is saved.
    /// </summary>
    private void save_config()
    {
        // Location and Size describe the normal window only while it is in the Normal state. When
        // the window is maximized or minimized, they report the maximized frame or the minimized
        // placeholder, and restoring that at the next start would bring the window back with the
        // wrong bounds.
        if (WindowState == FormWindowState.Normal)
        {
            Properties.Settings.Default.MainFormLocation = base.Location;
            Properties.Settings.Default.MainFormSize = base.Size;
        }
        else
        {
            // RestoreBounds holds the bounds the window returns to when restored from Maximized or
            // Minimized. Saving these keeps the user's normal size and position, while the
            // separate WindowState setting below records whether to maximize again.
            Properties.Settings.Default.MainFormLocation = base.RestoreBounds.Location;
            Properties.Settings.Default.MainFormSize = base.RestoreBounds.Size;
        }
        // The state is stored on its own, apart from the bounds, so the restore code can apply the
        // saved normal bounds first and then re-apply Maximized on top of them.
        Properties.Settings.Default.MainFormWindowState = base.WindowState;
        // AboutText and LicenseKey are always stored in the per-user settings. The registry copy
        // below happens only when the stricter condition holds.
        Properties.Settings.Default.company = AboutText;
        Properties.Settings.Default.key = LicenseKey;
        Properties.Settings.Default.printheader = PrintHeader;
        // The machine-wide copy is written only when both strings are non-null and non-empty and
        // the key starts with the character '0'. Any other key, or an empty company text, leaves
        // the registry untouched. The length check must come before LicenseKey[0], or an empty key
        // would throw IndexOutOfRangeException.
        if (AboutText != null && AboutText.Length > 0 && LicenseKey != null && LicenseKey.Length > 0 && LicenseKey[0] == '0')
        {
            // Writing under HKEY_LOCAL_MACHINE normally needs administrative rights. For a
            // standard user, CreateSubKey throws, and the empty catch swallows it, so the rest of
            // the settings are still saved. Removing this try would make a non-elevated save fail
            // entirely.
            try
            {
                string cp = Localization.RegistryKeys.Cp();
                // CreateSubKey opens the key if it already exists and creates it otherwise, so
                // repeated saves overwrite the same two values instead of failing.
                RegistryKey registryKey = Registry.LocalMachine.CreateSubKey(cp);
                // Only a non-null key is written to. When it is null, the licence values simply
                // stay out of the registry and the method carries on.
                if (registryKey != null)
                {
                    registryKey.SetValue(Localization.RegistryKeys.CQ(), AboutText);
                    registryKey.SetValue(Localization.RegistryKeys.Cq(), LicenseKey);
                    // Flush pushes the two values to the hive before the handle is closed. If
                    // SetValue throws first, Close is skipped and the handle is left for the
                    // finalizer, because there is no finally block.
                    registryKey.Flush();
                    registryKey.Close();
                }
            }
            catch
            {
            }
        }
        // From here on, each setting name is paired with a form member by fixed assignment, and
        // the names do not always match the member they read. When renaming either side, keep each
        // pair exactly as it is, or existing user configuration files will load values into the
        // wrong options.
        Properties.Settings.Default.keyevent = KeyEventName;
        Properties.Settings.Default.param_mapi_mail = PrintEnabled;
        Properties.Settings.Default.param_bell = BeepOnAlert;
        Properties.Settings.Default.param_blink_cursor = HighlightEnabled;
        Properties.Settings.Default.param_blink_cursor_speed = CursorVisible;
        Properties.Settings.Default.param_cursor_type = CursorX;
        Properties.Settings.Default.param_wheel = MouseWheelEnabled;
        Properties.Settings.Default.param_use_c_and_v = KeyboardLocked;
        // Colour settings are stored as Color values. A setting and its member must keep the same
        // type, or this assignment stops compiling.
        Properties.Settings.Default.color_bg = BackgroundColor;
        Properties.Settings.Default.color_select = SelectionColor;
        Properties.Settings.Default.color_blue = BlueColor;
        Properties.Settings.Default.color_green = GreenColor;
        Properties.Settings.Default.color_turquoise = TurquoiseColor;
        Properties.Settings.Default.color_white = WhiteColor;
        Properties.Settings.Default.color_yellow = YellowColor;
        Properties.Settings.Default.color_pink = PinkColor;
        Properties.Settings.Default.color_red = RedColor;
        Properties.Settings.Default.ignorexhelp = ToolbarVisible;
        Properties.Settings.Default.param_encoding = CodePage;
        Properties.Settings.Default.crosshair = LogTraffic2;
        Properties.Settings.Default.delswap = MacroRecording;
        Properties.Settings.Default.mouse_doubleclick = DoubleClickAction;
        Properties.Settings.Default.messagesound = MessageSound;
        Properties.Settings.Default.separator = HasPendingOutput;
        Properties.Settings.Default.hotspots = InsertMode;
        Properties.Settings.Default.param_always_focus = AutoLogin;
        Properties.Settings.Default.eu_separator = IsConnected;
        Properties.Settings.Default.param_text_to_cursor = KeyboardLocked2;
        Properties.Settings.Default.typeahead = BlinkCursor;
        // The log file path is saved as-is. Null or empty is stored unchanged, and nothing here
        // checks whether the path exists.
        Properties.Settings.Default.logfilename = LogFilePath;
        Properties.Settings.Default.logtraffic = LoggingEnabled;
        Properties.Settings.Default.param_fixed_width = AutoConnect;
        Properties.Settings.Default.fieldexit_check = SavePending;
        Properties.Settings.Default.shift_arrow_mode = LocalEcho;
        Properties.Settings.Default.color_cursor = CursorColor;
        Properties.Settings.Default.scriptno = ScriptNumber;
        Properties.Settings.Default.p_top_margin = PrintTopMargin;
        Properties.Settings.Default.p_left_margin = PrintLeftMargin;
        Properties.Settings.Default.p_landscape = PrintEnabled2;
        Properties.Settings.Default.p_showprintdialog = ScrollLocked;
        Properties.Settings.Default.p_printername = PrinterName;
        // The strip settings come from fields with the same names. do_save_toolbar, called later,
        // may also touch toolbar state, so it runs after these assignments and before Save.
        Properties.Settings.Default.param_toolStrip1 = param_toolStrip1;
        Properties.Settings.Default.param_statusStrip1 = param_statusStrip1;
        // Fonts are stored as Font values. The setting keeps whatever the form currently holds, so
        // disposing the form's font after this point would leave the setting pointing at a
        // disposed object until it is serialized.
        Properties.Settings.Default.font_screen = NormalFont;
        Properties.Settings.Default.font_print = BoldFont;
        Properties.Settings.Default.paste_csv = CsvPasteEnabled;
        // Profiles are stored flat: settings connectN_* read ConnectionEntries[N-1], so profile 1
        // uses index 0 and profile 20 uses index 19. Each profile has fifteen fields, and adding a
        // field means adding a setting for every one of the twenty profiles, plus a matching line
        // in the load code.
        Properties.Settings.Default.connect1_inuse = ConnectionEntries[0].InUse;
        Properties.Settings.Default.connect1_name = ConnectionEntries[0].Name;
        Properties.Settings.Default.connect1_ip = ConnectionEntries[0].Address;
        Properties.Settings.Default.connect1_port = ConnectionEntries[0].Port;
        Properties.Settings.Default.connect1_ssh2 = ConnectionEntries[0].Ssh2;
        Properties.Settings.Default.connect1_ssl_128 = ConnectionEntries[0].Ssl128;
        Properties.Settings.Default.connect1_exit_on_session = ConnectionEntries[0].ExitOnSession;
        Properties.Settings.Default.connect1_confirm_exit = ConnectionEntries[0].ConfirmExit;
        Properties.Settings.Default.connect1_send_keep_alive = ConnectionEntries[0].SendKeepAlive;
        Properties.Settings.Default.connect1_use_as_default_host = ConnectionEntries[0].UseAsDefaultHost;
        Properties.Settings.Default.connect1_autologin = ConnectionEntries[0].AutoLogin;
        Properties.Settings.Default.connect1_autouser = ConnectionEntries[0].AutoUser;
        // The auto-login password is copied into the settings exactly as the entry holds it.
        // Whatever form it takes in the entry is the form that ends up in the user configuration
        // file.
        Properties.Settings.Default.connect1_autopassword = ConnectionEntries[0].AutoPassword;
        Properties.Settings.Default.connect1_termtype = ConnectionEntries[0].TermType;
        Properties.Settings.Default.connect1_devicename = ConnectionEntries[0].DeviceName;
        // These two unrelated settings sit between profile 1 and profile 2. Their position has no
        // effect, because each line is an independent assignment.
        Properties.Settings.Default.codepage = SelectedCodePage;
        Properties.Settings.Default.proxy_crlf = Echo;
        // Profile 2 follows the same pattern: connect2_* reads ConnectionEntries[1].
        Properties.Settings.Default.connect2_inuse = ConnectionEntries[1].InUse;
        Properties.Settings.Default.connect2_name = ConnectionEntries[1].Name;
        Properties.Settings.Default.connect2_ip = ConnectionEntries[1].Address;
        Properties.Settings.Default.connect2_port = ConnectionEntries[1].Port;
        Properties.Settings.Default.connect2_ssh2 = ConnectionEntries[1].Ssh2;
        Properties.Settings.Default.connect2_ssl_128 = ConnectionEntries[1].Ssl128;
        Properties.Settings.Default.connect2_exit_on_session = ConnectionEntries[1].ExitOnSession;
        Properties.Settings.Default.connect2_confirm_exit = ConnectionEntries[1].ConfirmExit;
        Properties.Settings.Default.connect2_send_keep_alive = ConnectionEntries[1].SendKeepAlive;
        Properties.Settings.Default.connect2_use_as_default_host = ConnectionEntries[1].UseAsDefaultHost;
        Properties.Settings.Default.connect2_autologin = ConnectionEntries[1].AutoLogin;
        Properties.Settings.Default.connect2_autouser = ConnectionEntries[1].AutoUser;
        Properties.Settings.Default.connect2_autopassword = ConnectionEntries[1].AutoPassword;
        Properties.Settings.Default.connect2_termtype = ConnectionEntries[1].TermType;
        Properties.Settings.Default.connect2_devicename = ConnectionEntries[1].DeviceName;
        // Profile 3 reads ConnectionEntries[2]. Each later block adds one to both numbers, so
        // connectK always maps to index K-1.
        Properties.Settings.Default.connect3_inuse = ConnectionEntries[2].InUse;
        Properties.Settings.Default.connect3_name = ConnectionEntries[2].Name;
        Properties.Settings.Default.connect3_ip = ConnectionEntries[2].Address;
        Properties.Settings.Default.connect3_port = ConnectionEntries[2].Port;
        Properties.Settings.Default.connect3_ssh2 = ConnectionEntries[2].Ssh2;
        Properties.Settings.Default.connect3_ssl_128 = ConnectionEntries[2].Ssl128;
        Properties.Settings.Default.connect3_exit_on_session = ConnectionEntries[2].ExitOnSession;
        Properties.Settings.Default.connect3_confirm_exit = ConnectionEntries[2].ConfirmExit;
        Properties.Settings.Default.connect3_send_keep_alive = ConnectionEntries[2].SendKeepAlive;
        Properties.Settings.Default.connect3_use_as_default_host = ConnectionEntries[2].UseAsDefaultHost;
        Properties.Settings.Default.connect3_autologin = ConnectionEntries[2].AutoLogin;
        Properties.Settings.Default.connect3_autouser = ConnectionEntries[2].AutoUser;
        Properties.Settings.Default.connect3_autopassword = ConnectionEntries[2].AutoPassword;
        Properties.Settings.Default.connect3_termtype = ConnectionEntries[2].TermType;
        Properties.Settings.Default.connect3_devicename = ConnectionEntries[2].DeviceName;
        Properties.Settings.Default.connect4_inuse = ConnectionEntries[3].InUse;
        Properties.Settings.Default.connect4_name = ConnectionEntries[3].Name;
        Properties.Settings.Default.connect4_ip = ConnectionEntries[3].Address;
        Properties.Settings.Default.connect4_port = ConnectionEntries[3].Port;
        Properties.Settings.Default.connect4_ssh2 = ConnectionEntries[3].Ssh2;
        Properties.Settings.Default.connect4_ssl_128 = ConnectionEntries[3].Ssl128;
        Properties.Settings.Default.connect4_exit_on_session = ConnectionEntries[3].ExitOnSession;
        Properties.Settings.Default.connect4_confirm_exit = ConnectionEntries[3].ConfirmExit;
        Properties.Settings.Default.connect4_send_keep_alive = ConnectionEntries[3].SendKeepAlive;
        Properties.Settings.Default.connect4_use_as_default_host = ConnectionEntries[3].UseAsDefaultHost;
        Properties.Settings.Default.connect4_autologin = ConnectionEntries[3].AutoLogin;
        Properties.Settings.Default.connect4_autouser = ConnectionEntries[3].AutoUser;
        Properties.Settings.Default.connect4_autopassword = ConnectionEntries[3].AutoPassword;
        Properties.Settings.Default.connect4_termtype = ConnectionEntries[3].TermType;
        Properties.Settings.Default.connect4_devicename = ConnectionEntries[3].DeviceName;
        Properties.Settings.Default.connect5_inuse = ConnectionEntries[4].InUse;
        Properties.Settings.Default.connect5_name = ConnectionEntries[4].Name;
        Properties.Settings.Default.connect5_ip = ConnectionEntries[4].Address;
        Properties.Settings.Default.connect5_port = ConnectionEntries[4].Port;
        Properties.Settings.Default.connect5_ssh2 = ConnectionEntries[4].Ssh2;
        Properties.Settings.Default.connect5_ssl_128 = ConnectionEntries[4].Ssl128;
        Properties.Settings.Default.connect5_exit_on_session = ConnectionEntries[4].ExitOnSession;
        Properties.Settings.Default.connect5_confirm_exit = ConnectionEntries[4].ConfirmExit;
        Properties.Settings.Default.connect5_send_keep_alive = ConnectionEntries[4].SendKeepAlive;
        Properties.Settings.Default.connect5_use_as_default_host = ConnectionEntries[4].UseAsDefaultHost;
        Properties.Settings.Default.connect5_autologin = ConnectionEntries[4].AutoLogin;
        Properties.Settings.Default.connect5_autouser = ConnectionEntries[4].AutoUser;
        Properties.Settings.Default.connect5_autopassword = ConnectionEntries[4].AutoPassword;
        Properties.Settings.Default.connect5_termtype = ConnectionEntries[4].TermType;
        Properties.Settings.Default.connect5_devicename = ConnectionEntries[4].DeviceName;
        Properties.Settings.Default.connect6_inuse = ConnectionEntries[5].InUse;
        Properties.Settings.Default.connect6_name = ConnectionEntries[5].Name;
        Properties.Settings.Default.connect6_ip = ConnectionEntries[5].Address;
        Properties.Settings.Default.connect6_port = ConnectionEntries[5].Port;
        Properties.Settings.Default.connect6_ssh2 = ConnectionEntries[5].Ssh2;
        Properties.Settings.Default.connect6_ssl_128 = ConnectionEntries[5].Ssl128;
        Properties.Settings.Default.connect6_exit_on_session = ConnectionEntries[5].ExitOnSession;
        Properties.Settings.Default.connect6_confirm_exit = ConnectionEntries[5].ConfirmExit;
        Properties.Settings.Default.connect6_send_keep_alive = ConnectionEntries[5].SendKeepAlive;
        Properties.Settings.Default.connect6_use_as_default_host = ConnectionEntries[5].UseAsDefaultHost;
        Properties.Settings.Default.connect6_autologin = ConnectionEntries[5].AutoLogin;
        Properties.Settings.Default.connect6_autouser = ConnectionEntries[5].AutoUser;
        Properties.Settings.Default.connect6_autopassword = ConnectionEntries[5].AutoPassword;
        Properties.Settings.Default.connect6_termtype = ConnectionEntries[5].TermType;
        Properties.Settings.Default.connect6_devicename = ConnectionEntries[5].DeviceName;
        Properties.Settings.Default.connect7_inuse = ConnectionEntries[6].InUse;
        Properties.Settings.Default.connect7_name = ConnectionEntries[6].Name;
        Properties.Settings.Default.connect7_ip = ConnectionEntries[6].Address;
        Properties.Settings.Default.connect7_port = ConnectionEntries[6].Port;
        Properties.Settings.Default.connect7_ssh2 = ConnectionEntries[6].Ssh2;
        Properties.Settings.Default.connect7_ssl_128 = ConnectionEntries[6].Ssl128;
        Properties.Settings.Default.connect7_exit_on_session = ConnectionEntries[6].ExitOnSession;
        Properties.Settings.Default.connect7_confirm_exit = ConnectionEntries[6].ConfirmExit;
        Properties.Settings.Default.connect7_send_keep_alive = ConnectionEntries[6].SendKeepAlive;
        Properties.Settings.Default.connect7_use_as_default_host = ConnectionEntries[6].UseAsDefaultHost;
        Properties.Settings.Default.connect7_autologin = ConnectionEntries[6].AutoLogin;
        Properties.Settings.Default.connect7_autouser = ConnectionEntries[6].AutoUser;
        Properties.Settings.Default.connect7_autopassword = ConnectionEntries[6].AutoPassword;
        Properties.Settings.Default.connect7_termtype = ConnectionEntries[6].TermType;
        Properties.Settings.Default.connect7_devicename = ConnectionEntries[6].DeviceName;
        Properties.Settings.Default.connect8_inuse = ConnectionEntries[7].InUse;
        Properties.Settings.Default.connect8_name = ConnectionEntries[7].Name;
        Properties.Settings.Default.connect8_ip = ConnectionEntries[7].Address;
        Properties.Settings.Default.connect8_port = ConnectionEntries[7].Port;
        Properties.Settings.Default.connect8_ssh2 = ConnectionEntries[7].Ssh2;
        Properties.Settings.Default.connect8_ssl_128 = ConnectionEntries[7].Ssl128;
        Properties.Settings.Default.connect8_exit_on_session = ConnectionEntries[7].ExitOnSession;
        Properties.Settings.Default.connect8_confirm_exit = ConnectionEntries[7].ConfirmExit;
        Properties.Settings.Default.connect8_send_keep_alive = ConnectionEntries[7].SendKeepAlive;
        Properties.Settings.Default.connect8_use_as_default_host = ConnectionEntries[7].UseAsDefaultHost;
        Properties.Settings.Default.connect8_autologin = ConnectionEntries[7].AutoLogin;
        Properties.Settings.Default.connect8_autouser = ConnectionEntries[7].AutoUser;
        Properties.Settings.Default.connect8_autopassword = ConnectionEntries[7].AutoPassword;
        Properties.Settings.Default.connect8_termtype = ConnectionEntries[7].TermType;
        Properties.Settings.Default.connect8_devicename = ConnectionEntries[7].DeviceName;
        Properties.Settings.Default.connect9_inuse = ConnectionEntries[8].InUse;
        Properties.Settings.Default.connect9_name = ConnectionEntries[8].Name;
        Properties.Settings.Default.connect9_ip = ConnectionEntries[8].Address;
        Properties.Settings.Default.connect9_port = ConnectionEntries[8].Port;
        Properties.Settings.Default.connect9_ssh2 = ConnectionEntries[8].Ssh2;
        Properties.Settings.Default.connect9_ssl_128 = ConnectionEntries[8].Ssl128;
        Properties.Settings.Default.connect9_exit_on_session = ConnectionEntries[8].ExitOnSession;
        Properties.Settings.Default.connect9_confirm_exit = ConnectionEntries[8].ConfirmExit;
        Properties.Settings.Default.connect9_send_keep_alive = ConnectionEntries[8].SendKeepAlive;
        Properties.Settings.Default.connect9_use_as_default_host = ConnectionEntries[8].UseAsDefaultHost;
        Properties.Settings.Default.connect9_autologin = ConnectionEntries[8].AutoLogin;
        Properties.Settings.Default.connect9_autouser = ConnectionEntries[8].AutoUser;
        Properties.Settings.Default.connect9_autopassword = ConnectionEntries[8].AutoPassword;
        Properties.Settings.Default.connect9_termtype = ConnectionEntries[8].TermType;
        Properties.Settings.Default.connect9_devicename = ConnectionEntries[8].DeviceName;
        Properties.Settings.Default.connect10_inuse = ConnectionEntries[9].InUse;
        Properties.Settings.Default.connect10_name = ConnectionEntries[9].Name;
        Properties.Settings.Default.connect10_ip = ConnectionEntries[9].Address;
        Properties.Settings.Default.connect10_port = ConnectionEntries[9].Port;
        Properties.Settings.Default.connect10_ssh2 = ConnectionEntries[9].Ssh2;
        Properties.Settings.Default.connect10_ssl_128 = ConnectionEntries[9].Ssl128;
        Properties.Settings.Default.connect10_exit_on_session = ConnectionEntries[9].ExitOnSession;
        Properties.Settings.Default.connect10_confirm_exit = ConnectionEntries[9].ConfirmExit;
        Properties.Settings.Default.connect10_send_keep_alive = ConnectionEntries[9].SendKeepAlive;
        Properties.Settings.Default.connect10_use_as_default_host = ConnectionEntries[9].UseAsDefaultHost;
        Properties.Settings.Default.connect10_autologin = ConnectionEntries[9].AutoLogin;
        Properties.Settings.Default.connect10_autouser = ConnectionEntries[9].AutoUser;
        Properties.Settings.Default.connect10_autopassword = ConnectionEntries[9].AutoPassword;
        Properties.Settings.Default.connect10_termtype = ConnectionEntries[9].TermType;
        Properties.Settings.Default.connect10_devicename = ConnectionEntries[9].DeviceName;
        Properties.Settings.Default.connect11_inuse = ConnectionEntries[10].InUse;
        Properties.Settings.Default.connect11_name = ConnectionEntries[10].Name;
        Properties.Settings.Default.connect11_ip = ConnectionEntries[10].Address;
        Properties.Settings.Default.connect11_port = ConnectionEntries[10].Port;
        Properties.Settings.Default.connect11_ssh2 = ConnectionEntries[10].Ssh2;
        Properties.Settings.Default.connect11_ssl_128 = ConnectionEntries[10].Ssl128;
        Properties.Settings.Default.connect11_exit_on_session = ConnectionEntries[10].ExitOnSession;
        Properties.Settings.Default.connect11_confirm_exit = ConnectionEntries[10].ConfirmExit;
        Properties.Settings.Default.connect11_send_keep_alive = ConnectionEntries[10].SendKeepAlive;
        Properties.Settings.Default.connect11_use_as_default_host = ConnectionEntries[10].UseAsDefaultHost;
        Properties.Settings.Default.connect11_autologin = ConnectionEntries[10].AutoLogin;
        Properties.Settings.Default.connect11_autouser = ConnectionEntries[10].AutoUser;
        Properties.Settings.Default.connect11_autopassword = ConnectionEntries[10].AutoPassword;
        Properties.Settings.Default.connect11_termtype = ConnectionEntries[10].TermType;
        Properties.Settings.Default.connect11_devicename = ConnectionEntries[10].DeviceName;
        Properties.Settings.Default.connect12_inuse = ConnectionEntries[11].InUse;
        Properties.Settings.Default.connect12_name = ConnectionEntries[11].Name;
        Properties.Settings.Default.connect12_ip = ConnectionEntries[11].Address;
        Properties.Settings.Default.connect12_port = ConnectionEntries[11].Port;
        Properties.Settings.Default.connect12_ssh2 = ConnectionEntries[11].Ssh2;
        Properties.Settings.Default.connect12_ssl_128 = ConnectionEntries[11].Ssl128;
        Properties.Settings.Default.connect12_exit_on_session = ConnectionEntries[11].ExitOnSession;
        Properties.Settings.Default.connect12_confirm_exit = ConnectionEntries[11].ConfirmExit;
        Properties.Settings.Default.connect12_send_keep_alive = ConnectionEntries[11].SendKeepAlive;
        Properties.Settings.Default.connect12_use_as_default_host = ConnectionEntries[11].UseAsDefaultHost;
        Properties.Settings.Default.connect12_autologin = ConnectionEntries[11].AutoLogin;
        Properties.Settings.Default.connect12_autouser = ConnectionEntries[11].AutoUser;
        Properties.Settings.Default.connect12_autopassword = ConnectionEntries[11].AutoPassword;
        Properties.Settings.Default.connect12_termtype = ConnectionEntries[11].TermType;
        Properties.Settings.Default.connect12_devicename = ConnectionEntries[11].DeviceName;
        Properties.Settings.Default.connect13_inuse = ConnectionEntries[12].InUse;
        Properties.Settings.Default.connect13_name = ConnectionEntries[12].Name;
        Properties.Settings.Default.connect13_ip = ConnectionEntries[12].Address;
        Properties.Settings.Default.connect13_port = ConnectionEntries[12].Port;
        Properties.Settings.Default.connect13_ssh2 = ConnectionEntries[12].Ssh2;
        Properties.Settings.Default.connect13_ssl_128 = ConnectionEntries[12].Ssl128;
        Properties.Settings.Default.connect13_exit_on_session = ConnectionEntries[12].ExitOnSession;
        Properties.Settings.Default.connect13_confirm_exit = ConnectionEntries[12].ConfirmExit;
        Properties.Settings.Default.connect13_send_keep_alive = ConnectionEntries[12].SendKeepAlive;
        Properties.Settings.Default.connect13_use_as_default_host = ConnectionEntries[12].UseAsDefaultHost;
        Properties.Settings.Default.connect13_autologin = ConnectionEntries[12].AutoLogin;
        Properties.Settings.Default.connect13_autouser = ConnectionEntries[12].AutoUser;
        Properties.Settings.Default.connect13_autopassword = ConnectionEntries[12].AutoPassword;
        Properties.Settings.Default.connect13_termtype = ConnectionEntries[12].TermType;
        Properties.Settings.Default.connect13_devicename = ConnectionEntries[12].DeviceName;
        Properties.Settings.Default.connect14_inuse = ConnectionEntries[13].InUse;
        Properties.Settings.Default.connect14_name = ConnectionEntries[13].Name;
        Properties.Settings.Default.connect14_ip = ConnectionEntries[13].Address;
        Properties.Settings.Default.connect14_port = ConnectionEntries[13].Port;
        Properties.Settings.Default.connect14_ssh2 = ConnectionEntries[13].Ssh2;
        Properties.Settings.Default.connect14_ssl_128 = ConnectionEntries[13].Ssl128;
        Properties.Settings.Default.connect14_exit_on_session = ConnectionEntries[13].ExitOnSession;
        Properties.Settings.Default.connect14_confirm_exit = ConnectionEntries[13].ConfirmExit;
        Properties.Settings.Default.connect14_send_keep_alive = ConnectionEntries[13].SendKeepAlive;
        Properties.Settings.Default.connect14_use_as_default_host = ConnectionEntries[13].UseAsDefaultHost;
        Properties.Settings.Default.connect14_autologin = ConnectionEntries[13].AutoLogin;
        Properties.Settings.Default.connect14_autouser = ConnectionEntries[13].AutoUser;
        Properties.Settings.Default.connect14_autopassword = ConnectionEntries[13].AutoPassword;
        Properties.Settings.Default.connect14_termtype = ConnectionEntries[13].TermType;
        Properties.Settings.Default.connect14_devicename = ConnectionEntries[13].DeviceName;
        Properties.Settings.Default.connect15_inuse = ConnectionEntries[14].InUse;
        Properties.Settings.Default.connect15_name = ConnectionEntries[14].Name;
        Properties.Settings.Default.connect15_ip = ConnectionEntries[14].Address;
        Properties.Settings.Default.connect15_port = ConnectionEntries[14].Port;
        Properties.Settings.Default.connect15_ssh2 = ConnectionEntries[14].Ssh2;
        Properties.Settings.Default.connect15_ssl_128 = ConnectionEntries[14].Ssl128;
        Properties.Settings.Default.connect15_exit_on_session = ConnectionEntries[14].ExitOnSession;
        Properties.Settings.Default.connect15_confirm_exit = ConnectionEntries[14].ConfirmExit;
        Properties.Settings.Default.connect15_send_keep_alive = ConnectionEntries[14].SendKeepAlive;
        Properties.Settings.Default.connect15_use_as_default_host = ConnectionEntries[14].UseAsDefaultHost;
        Properties.Settings.Default.connect15_autologin = ConnectionEntries[14].AutoLogin;
        Properties.Settings.Default.connect15_autouser = ConnectionEntries[14].AutoUser;
        Properties.Settings.Default.connect15_autopassword = ConnectionEntries[14].AutoPassword;
        Properties.Settings.Default.connect15_termtype = ConnectionEntries[14].TermType;
        Properties.Settings.Default.connect15_devicename = ConnectionEntries[14].DeviceName;
        Properties.Settings.Default.connect16_inuse = ConnectionEntries[15].InUse;
        Properties.Settings.Default.connect16_name = ConnectionEntries[15].Name;
        Properties.Settings.Default.connect16_ip = ConnectionEntries[15].Address;
        Properties.Settings.Default.connect16_port = ConnectionEntries[15].Port;
        Properties.Settings.Default.connect16_ssh2 = ConnectionEntries[15].Ssh2;
        Properties.Settings.Default.connect16_ssl_128 = ConnectionEntries[15].Ssl128;
        Properties.Settings.Default.connect16_exit_on_session = ConnectionEntries[15].ExitOnSession;
        Properties.Settings.Default.connect16_confirm_exit = ConnectionEntries[15].ConfirmExit;
        Properties.Settings.Default.connect16_send_keep_alive = ConnectionEntries[15].SendKeepAlive;
        Properties.Settings.Default.connect16_use_as_default_host = ConnectionEntries[15].UseAsDefaultHost;
        Properties.Settings.Default.connect16_autologin = ConnectionEntries[15].AutoLogin;
        Properties.Settings.Default.connect16_autouser = ConnectionEntries[15].AutoUser;
        Properties.Settings.Default.connect16_autopassword = ConnectionEntries[15].AutoPassword;
        Properties.Settings.Default.connect16_termtype = ConnectionEntries[15].TermType;
        Properties.Settings.Default.connect16_devicename = ConnectionEntries[15].DeviceName;
        Properties.Settings.Default.connect17_inuse = ConnectionEntries[16].InUse;
        Properties.Settings.Default.connect17_name = ConnectionEntries[16].Name;
        Properties.Settings.Default.connect17_ip = ConnectionEntries[16].Address;
        Properties.Settings.Default.connect17_port = ConnectionEntries[16].Port;
        Properties.Settings.Default.connect17_ssh2 = ConnectionEntries[16].Ssh2;
        Properties.Settings.Default.connect17_ssl_128 = ConnectionEntries[16].Ssl128;
        Properties.Settings.Default.connect17_exit_on_session = ConnectionEntries[16].ExitOnSession;
        Properties.Settings.Default.connect17_confirm_exit = ConnectionEntries[16].ConfirmExit;
        Properties.Settings.Default.connect17_send_keep_alive = ConnectionEntries[16].SendKeepAlive;
        Properties.Settings.Default.connect17_use_as_default_host = ConnectionEntries[16].UseAsDefaultHost;
        Properties.Settings.Default.connect17_autologin = ConnectionEntries[16].AutoLogin;
        Properties.Settings.Default.connect17_autouser = ConnectionEntries[16].AutoUser;
        Properties.Settings.Default.connect17_autopassword = ConnectionEntries[16].AutoPassword;
        Properties.Settings.Default.connect17_termtype = ConnectionEntries[16].TermType;
        Properties.Settings.Default.connect17_devicename = ConnectionEntries[16].DeviceName;
        Properties.Settings.Default.connect18_inuse = ConnectionEntries[17].InUse;
        Properties.Settings.Default.connect18_name = ConnectionEntries[17].Name;
        Properties.Settings.Default.connect18_ip = ConnectionEntries[17].Address;
        Properties.Settings.Default.connect18_port = ConnectionEntries[17].Port;
        Properties.Settings.Default.connect18_ssh2 = ConnectionEntries[17].Ssh2;
        Properties.Settings.Default.connect18_ssl_128 = ConnectionEntries[17].Ssl128;
        Properties.Settings.Default.connect18_exit_on_session = ConnectionEntries[17].ExitOnSession;
        Properties.Settings.Default.connect18_confirm_exit = ConnectionEntries[17].ConfirmExit;
        Properties.Settings.Default.connect18_send_keep_alive = ConnectionEntries[17].SendKeepAlive;
        Properties.Settings.Default.connect18_use_as_default_host = ConnectionEntries[17].UseAsDefaultHost;
        Properties.Settings.Default.connect18_autologin = ConnectionEntries[17].AutoLogin;
        Properties.Settings.Default.connect18_autouser = ConnectionEntries[17].AutoUser;
        Properties.Settings.Default.connect18_autopassword = ConnectionEntries[17].AutoPassword;
        Properties.Settings.Default.connect18_termtype = ConnectionEntries[17].TermType;
        Properties.Settings.Default.connect18_devicename = ConnectionEntries[17].DeviceName;
        Properties.Settings.Default.connect19_inuse = ConnectionEntries[18].InUse;
        Properties.Settings.Default.connect19_name = ConnectionEntries[18].Name;
        Properties.Settings.Default.connect19_ip = ConnectionEntries[18].Address;
        Properties.Settings.Default.connect19_port = ConnectionEntries[18].Port;
        Properties.Settings.Default.connect19_ssh2 = ConnectionEntries[18].Ssh2;
        Properties.Settings.Default.connect19_ssl_128 = ConnectionEntries[18].Ssl128;
        Properties.Settings.Default.connect19_exit_on_session = ConnectionEntries[18].ExitOnSession;
        Properties.Settings.Default.connect19_confirm_exit = ConnectionEntries[18].ConfirmExit;
        Properties.Settings.Default.connect19_send_keep_alive = ConnectionEntries[18].SendKeepAlive;
        Properties.Settings.Default.connect19_use_as_default_host = ConnectionEntries[18].UseAsDefaultHost;
        Properties.Settings.Default.connect19_autologin = ConnectionEntries[18].AutoLogin;
        Properties.Settings.Default.connect19_autouser = ConnectionEntries[18].AutoUser;
        Properties.Settings.Default.connect19_autopassword = ConnectionEntries[18].AutoPassword;
        Properties.Settings.Default.connect19_termtype = ConnectionEntries[18].TermType;
        Properties.Settings.Default.connect19_devicename = ConnectionEntries[18].DeviceName;
        // The last profile, connect20, reads index 19. The array must therefore hold at least
        // twenty entries, even if some are unused with InUse false, or this block throws
        // IndexOutOfRangeException.
        Properties.Settings.Default.connect20_inuse = ConnectionEntries[19].InUse;
        Properties.Settings.Default.connect20_name = ConnectionEntries[19].Name;
        Properties.Settings.Default.connect20_ip = ConnectionEntries[19].Address;
        Properties.Settings.Default.connect20_port = ConnectionEntries[19].Port;
        Properties.Settings.Default.connect20_ssh2 = ConnectionEntries[19].Ssh2;
        Properties.Settings.Default.connect20_ssl_128 = ConnectionEntries[19].Ssl128;
        Properties.Settings.Default.connect20_exit_on_session = ConnectionEntries[19].ExitOnSession;
        Properties.Settings.Default.connect20_confirm_exit = ConnectionEntries[19].ConfirmExit;
        Properties.Settings.Default.connect20_send_keep_alive = ConnectionEntries[19].SendKeepAlive;
        Properties.Settings.Default.connect20_use_as_default_host = ConnectionEntries[19].UseAsDefaultHost;
        Properties.Settings.Default.connect20_autologin = ConnectionEntries[19].AutoLogin;
        Properties.Settings.Default.connect20_autouser = ConnectionEntries[19].AutoUser;
        Properties.Settings.Default.connect20_autopassword = ConnectionEntries[19].AutoPassword;
        Properties.Settings.Default.connect20_termtype = ConnectionEntries[19].TermType;
        Properties.Settings.Default.connect20_devicename = ConnectionEntries[19].DeviceName;
        // Auto-macros are kept in separate settings from the connectN_* group but use the same
        // numbering: automacroK reads ConnectionEntries[K-1]. This keeps each macro tied to its
        // profile across save and load.
        Properties.Settings.Default.automacro1 = ConnectionEntries[0].AutoMacro;
        Properties.Settings.Default.automacro2 = ConnectionEntries[1].AutoMacro;
        Properties.Settings.Default.automacro3 = ConnectionEntries[2].AutoMacro;
        Properties.Settings.Default.automacro4 = ConnectionEntries[3].AutoMacro;
        Properties.Settings.Default.automacro5 = ConnectionEntries[4].AutoMacro;
        Properties.Settings.Default.automacro6 = ConnectionEntries[5].AutoMacro;
        Properties.Settings.Default.automacro7 = ConnectionEntries[6].AutoMacro;
        Properties.Settings.Default.automacro8 = ConnectionEntries[7].AutoMacro;
        Properties.Settings.Default.automacro9 = ConnectionEntries[8].AutoMacro;
        Properties.Settings.Default.automacro10 = ConnectionEntries[9].AutoMacro;
        Properties.Settings.Default.automacro11 = ConnectionEntries[10].AutoMacro;
        Properties.Settings.Default.automacro12 = ConnectionEntries[11].AutoMacro;
        Properties.Settings.Default.automacro13 = ConnectionEntries[12].AutoMacro;
        Properties.Settings.Default.automacro14 = ConnectionEntries[13].AutoMacro;
        Properties.Settings.Default.automacro15 = ConnectionEntries[14].AutoMacro;
        Properties.Settings.Default.automacro16 = ConnectionEntries[15].AutoMacro;
        Properties.Settings.Default.automacro17 = ConnectionEntries[16].AutoMacro;
        Properties.Settings.Default.automacro18 = ConnectionEntries[17].AutoMacro;
        Properties.Settings.Default.automacro19 = ConnectionEntries[18].AutoMacro;
        Properties.Settings.Default.automacro20 = ConnectionEntries[19].AutoMacro;
        // doautomacroK stores whether the macro in automacroK runs, again from
        // ConnectionEntries[K-1]. A profile can keep its macro text while running it is switched
        // off.
        Properties.Settings.Default.doautomacro1 = ConnectionEntries[0].RunAutoMacro;
        Properties.Settings.Default.doautomacro2 = ConnectionEntries[1].RunAutoMacro;
        Properties.Settings.Default.doautomacro3 = ConnectionEntries[2].RunAutoMacro;
        Properties.Settings.Default.doautomacro4 = ConnectionEntries[3].RunAutoMacro;
        Properties.Settings.Default.doautomacro5 = ConnectionEntries[4].RunAutoMacro;
        Properties.Settings.Default.doautomacro6 = ConnectionEntries[5].RunAutoMacro;
        Properties.Settings.Default.doautomacro7 = ConnectionEntries[6].RunAutoMacro;
        Properties.Settings.Default.doautomacro8 = ConnectionEntries[7].RunAutoMacro;
        Properties.Settings.Default.doautomacro9 = ConnectionEntries[8].RunAutoMacro;
        Properties.Settings.Default.doautomacro10 = ConnectionEntries[9].RunAutoMacro;
        Properties.Settings.Default.doautomacro11 = ConnectionEntries[10].RunAutoMacro;
        Properties.Settings.Default.doautomacro12 = ConnectionEntries[11].RunAutoMacro;
        Properties.Settings.Default.doautomacro13 = ConnectionEntries[12].RunAutoMacro;
        Properties.Settings.Default.doautomacro14 = ConnectionEntries[13].RunAutoMacro;
        Properties.Settings.Default.doautomacro15 = ConnectionEntries[14].RunAutoMacro;
        Properties.Settings.Default.doautomacro16 = ConnectionEntries[15].RunAutoMacro;
        Properties.Settings.Default.doautomacro17 = ConnectionEntries[16].RunAutoMacro;
        Properties.Settings.Default.doautomacro18 = ConnectionEntries[17].RunAutoMacro;
        Properties.Settings.Default.doautomacro19 = ConnectionEntries[18].RunAutoMacro;
        Properties.Settings.Default.doautomacro20 = ConnectionEntries[19].RunAutoMacro;
        // Each key setting reads a fixed slot in keyActionNames, and the slots are not in the same
        // order as the lines. key_left reads slot 3 and key_right slot 2, key_shift_enter reads
        // slot 84, and slots 79 to 83 come after it. When editing, keep every setting on its own
        // slot number rather than renumbering lines in sequence, or saved mappings will move to
        // other keys.
        Properties.Settings.Default.key_up = keyActionNames[0];
        Properties.Settings.Default.key_down = keyActionNames[1];
        Properties.Settings.Default.key_left = keyActionNames[3];
        Properties.Settings.Default.key_right = keyActionNames[2];
        // Slots 4 to 23 hold F1 to F20: key_fN reads slot N+3, so F1 is slot 4 and F20 is slot 23.
        Properties.Settings.Default.key_f1 = keyActionNames[4];
        Properties.Settings.Default.key_f2 = keyActionNames[5];
        Properties.Settings.Default.key_f3 = keyActionNames[6];
        Properties.Settings.Default.key_f4 = keyActionNames[7];
        Properties.Settings.Default.key_f5 = keyActionNames[8];
        Properties.Settings.Default.key_f6 = keyActionNames[9];
        Properties.Settings.Default.key_f7 = keyActionNames[10];
        Properties.Settings.Default.key_f8 = keyActionNames[11];
        Properties.Settings.Default.key_f9 = keyActionNames[12];
        Properties.Settings.Default.key_f10 = keyActionNames[13];
        Properties.Settings.Default.key_f11 = keyActionNames[14];
        Properties.Settings.Default.key_f12 = keyActionNames[15];
        Properties.Settings.Default.key_f13 = keyActionNames[16];
        Properties.Settings.Default.key_f14 = keyActionNames[17];
        Properties.Settings.Default.key_f15 = keyActionNames[18];
        Properties.Settings.Default.key_f16 = keyActionNames[19];
        Properties.Settings.Default.key_f17 = keyActionNames[20];
        Properties.Settings.Default.key_f18 = keyActionNames[21];
        Properties.Settings.Default.key_f19 = keyActionNames[22];
        Properties.Settings.Default.key_f20 = keyActionNames[23];
        // Slots 24 to 35 hold Shift+F1 to Shift+F12: key_sfN reads slot N+23.
        Properties.Settings.Default.key_sf1 = keyActionNames[24];
        Properties.Settings.Default.key_sf2 = keyActionNames[25];
        Properties.Settings.Default.key_sf3 = keyActionNames[26];
        Properties.Settings.Default.key_sf4 = keyActionNames[27];
        Properties.Settings.Default.key_sf5 = keyActionNames[28];
        Properties.Settings.Default.key_sf6 = keyActionNames[29];
        Properties.Settings.Default.key_sf7 = keyActionNames[30];
        Properties.Settings.Default.key_sf8 = keyActionNames[31];
        Properties.Settings.Default.key_sf9 = keyActionNames[32];
        Properties.Settings.Default.key_sf10 = keyActionNames[33];
        Properties.Settings.Default.key_sf11 = keyActionNames[34];
        Properties.Settings.Default.key_sf12 = keyActionNames[35];
        // Slots 36 to 47 hold Ctrl+F1 to Ctrl+F12: key_cfN reads slot N+35.
        Properties.Settings.Default.key_cf1 = keyActionNames[36];
        Properties.Settings.Default.key_cf2 = keyActionNames[37];
        Properties.Settings.Default.key_cf3 = keyActionNames[38];
        Properties.Settings.Default.key_cf4 = keyActionNames[39];
        Properties.Settings.Default.key_cf5 = keyActionNames[40];
        Properties.Settings.Default.key_cf6 = keyActionNames[41];
        Properties.Settings.Default.key_cf7 = keyActionNames[42];
        Properties.Settings.Default.key_cf8 = keyActionNames[43];
        Properties.Settings.Default.key_cf9 = keyActionNames[44];
        Properties.Settings.Default.key_cf10 = keyActionNames[45];
        Properties.Settings.Default.key_cf11 = keyActionNames[46];
        Properties.Settings.Default.key_cf12 = keyActionNames[47];
        // Slots 48 to 59 hold Shift+Ctrl+F1 to Shift+Ctrl+F12: key_scfN reads slot N+47.
        Properties.Settings.Default.key_scf1 = keyActionNames[48];
        Properties.Settings.Default.key_scf2 = keyActionNames[49];
        Properties.Settings.Default.key_scf3 = keyActionNames[50];
        Properties.Settings.Default.key_scf4 = keyActionNames[51];
        Properties.Settings.Default.key_scf5 = keyActionNames[52];
        Properties.Settings.Default.key_scf6 = keyActionNames[53];
        Properties.Settings.Default.key_scf7 = keyActionNames[54];
        Properties.Settings.Default.key_scf8 = keyActionNames[55];
        Properties.Settings.Default.key_scf9 = keyActionNames[56];
        Properties.Settings.Default.key_scf10 = keyActionNames[57];
        Properties.Settings.Default.key_scf11 = keyActionNames[58];
        Properties.Settings.Default.key_scf12 = keyActionNames[59];
        // Slots 60 onward map single named keys one to one. The highest slot read is 94 for
        // key_shift_right, so keyActionNames needs at least ninety-five elements.
        Properties.Settings.Default.key_home = keyActionNames[60];
        Properties.Settings.Default.key_end = keyActionNames[61];
        Properties.Settings.Default.key_pgup = keyActionNames[62];
        Properties.Settings.Default.key_pgdn = keyActionNames[63];
        Properties.Settings.Default.key_insert = keyActionNames[64];
        Properties.Settings.Default.key_delete = keyActionNames[65];
        Properties.Settings.Default.key_backspace = keyActionNames[66];
        Properties.Settings.Default.key_scroll = keyActionNames[67];
        Properties.Settings.Default.key_print = keyActionNames[68];
        Properties.Settings.Default.key_pause = keyActionNames[69];
        Properties.Settings.Default.key_keypad_enter = keyActionNames[70];
        Properties.Settings.Default.key_keypad_plus = keyActionNames[71];
        Properties.Settings.Default.key_keypad_minus = keyActionNames[72];
        Properties.Settings.Default.key_tab = keyActionNames[73];
        Properties.Settings.Default.key_shift_tab = keyActionNames[74];
        Properties.Settings.Default.key_return = keyActionNames[75];
        Properties.Settings.Default.key_ESC = keyActionNames[76];
        Properties.Settings.Default.key_shift_ESC = keyActionNames[77];
        Properties.Settings.Default.key_shift_return = keyActionNames[78];
        // This line reads slot 84, out of sequence, between slot 78 above and slot 79 below. The
        // slot number, not the line's position, decides which stored action it gets.
        Properties.Settings.Default.key_shift_enter = keyActionNames[84];
        Properties.Settings.Default.key_left_ctrl = keyActionNames[79];
        Properties.Settings.Default.key_right_ctrl = keyActionNames[80];
        Properties.Settings.Default.key_ctrl_return = keyActionNames[81];
        Properties.Settings.Default.key_ctrl_enter = keyActionNames[82];
        Properties.Settings.Default.key_ctrl_p = keyActionNames[83];
        Properties.Settings.Default.key_ctrl_up = keyActionNames[85];
        Properties.Settings.Default.key_ctrl_down = keyActionNames[86];
        Properties.Settings.Default.key_ctrl_left = keyActionNames[87];
        Properties.Settings.Default.key_ctrl_right = keyActionNames[88];
        Properties.Settings.Default.key_keypad_mul = keyActionNames[89];
        Properties.Settings.Default.key_keypad_div = keyActionNames[90];
        Properties.Settings.Default.key_shift_up = keyActionNames[91];
        Properties.Settings.Default.key_shift_down = keyActionNames[92];
        Properties.Settings.Default.key_shift_left = keyActionNames[93];
        Properties.Settings.Default.key_shift_right = keyActionNames[94];
        // The toolbar state is written after every other setting and before the single Save, so
        // anything it stores is included in the same write.
        do_save_toolbar();
        // When SkipSettingsSave is set, all the values above stay only in memory for this session
        // and nothing reaches the user configuration file. The registry copy of the licence has
        // already been written by then and is not affected by this flag.
        if (!SkipSettingsSave)
        {
            // A single Save writes every assignment above in one pass. If it throws, for example
            // because the configuration file cannot be written, none of the changes are persisted,
            // and the exception propagates to the caller.
            Properties.Settings.Default.Save();
        }
    }
}
