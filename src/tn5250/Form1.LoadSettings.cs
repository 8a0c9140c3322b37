/*
 * Reads the application's stored user settings through tn5250.Properties.Settings.Default and
 * copies each one into a field or property of Form1, where other code of the form picks them up.
 * The window position and size are restored first and checked against the attached screens, then
 * general, print and colour options follow, and a licence key and company name may be taken from
 * HKEY_LOCAL_MACHINE when no key is stored. The twenty saved connections go into connect_ary,
 * keyboard settings into fixed slots of key_array and toolbar settings into toolbar_ary, so all
 * three arrays must already exist with enough entries before the call. Nothing is written back to
 * the settings store.
 */
namespace tn5250 {
    public partial class Form1 : System.Windows.Forms.Form {
        /// <summary>
        /// Copies every stored user setting into the form's fields and properties, correcting an
        /// off-screen window position and, when no licence key is stored, trying the registry
        /// instead; it does not save anything back.
        /// </summary>
        void load_configuration() {
            // Each read goes through the generated Settings.Default singleton, which returns the
            // user-scoped value saved earlier or, when none has been saved, the default built into
            // the settings class. A missing user settings file therefore yields defaults rather
            // than an exception. The encoding does not depend on the geometry steps that follow,
            // so its place at the top has no effect on the result.
            param_encoding = tn5250.Properties.Settings.Default.param_encoding;
            // Location and Size are applied before the screen check so the check tests the stored
            // position; moving the check earlier would test the designer defaults instead.
            Location = tn5250.Properties.Settings.Default.MainFormLocation;
            // The stored size is applied as it is. It is replaced only by the fallback below and
            // is never clamped to the size of the screen it opens on.
            Size = tn5250.Properties.Settings.Default.MainFormSize;

            // verify that the window is within the bounds of an existing virtual monitor
            bool valid_position = false;
            // Only the top-left corner is tested, so a window whose corner lies on any attached
            // screen passes even if most of it extends past that screen's edge.
            foreach (System.Windows.Forms.Screen screen in System.Windows.Forms.Screen.AllScreens) {
                // Rectangle.Contains counts the left and top edges as inside and the right and
                // bottom edges as outside. With one screen whose bounds run from 0,0 to 1920,1080,
                // a stored corner of 1919,50 passes, while 1920,50 and -5,50 both fail. If a
                // second screen sits to the left at -1920,0, the corner -5,50 passes because that
                // screen contains it.
                if (screen.Bounds.Contains(Location)) {
                    // The flag is only ever set to true and never reset, so one matching screen is
                    // enough. The loop still visits the remaining screens, but they cannot change
                    // the outcome.
                    valid_position = true;
                }
            }
            // When the corner lies on no screen, for example after a monitor was removed, both
            // position and size fall back to fixed values so the window reopens fully visible on
            // the primary area.
            if (!valid_position) {
                // Fixed fallback of 100,100 with an 800 by 600 size.
                Location = new System.Drawing.Point(100, 100);
                // The stored size is discarded together with the position, even when the size
                // alone would have fit. A rejected position therefore always yields exactly 800 by
                // 600 at 100,100.
                Size = new System.Drawing.Size(800, 600);
            }
            // The print header flag does not depend on the window geometry. It sits between the
            // position check and the window state by placement only, and moving it would not
            // change any result.
            p_printheader = tn5250.Properties.Settings.Default.printheader;
            // The window state is applied after the position has been checked, so a restored
            // window uses the checked bounds.
            WindowState = tn5250.Properties.Settings.Default.MainFormWindowState;
            // From here on, each setting is copied into its field without any range or null check.
            // Whatever the settings store returns is what the rest of the form sees.
            param_bell = tn5250.Properties.Settings.Default.param_bell;
            param_mapi_mail = tn5250.Properties.Settings.Default.param_mapi_mail;
            param_blink_cursor = tn5250.Properties.Settings.Default.param_blink_cursor;
            // The field is param_blink_cursor_fast, but its source is the setting named
            // param_blink_cursor_speed. Renaming either side requires this line to change with it.
            param_blink_cursor_fast = tn5250.Properties.Settings.Default.param_blink_cursor_speed;
            param_cursor_type = tn5250.Properties.Settings.Default.param_cursor_type;
            param_wheel = tn5250.Properties.Settings.Default.param_wheel;
            param_use_c_and_v = tn5250.Properties.Settings.Default.param_use_c_and_v;
            // This unconditional assignment replaces the value read on the line before. After this
            // method param_use_c_and_v is therefore always true, whatever the stored setting
            // holds.
            param_use_c_and_v = true;
            // The background colour is read here, but the other screen colours come much later,
            // after the logging and width options. A search for colour settings has to cover both
            // places.
            color_bg = tn5250.Properties.Settings.Default.color_bg;
            crosshair = tn5250.Properties.Settings.Default.crosshair;
            delswap = tn5250.Properties.Settings.Default.delswap;
            // The setting is named mouse_doubleclick while the field is doubleclick. Field and
            // setting names also differ for messagesound, hotspots, eu_separator, typeahead and
            // logtraffic below, so settings cannot be matched to fields by name alone.
            doubleclick = tn5250.Properties.Settings.Default.mouse_doubleclick;
            param_message_bell = tn5250.Properties.Settings.Default.messagesound;
            separator = tn5250.Properties.Settings.Default.separator;
            param_hotspots = tn5250.Properties.Settings.Default.hotspots;
            param_always_focus = tn5250.Properties.Settings.Default.param_always_focus;
            // param_eu_paste is filled from the setting named eu_separator, not from separator.
            // The separator setting was copied into its own field a few lines earlier, and the two
            // are independent values.
            param_eu_paste = tn5250.Properties.Settings.Default.eu_separator;
            param_text_to_cursor = tn5250.Properties.Settings.Default.param_text_to_cursor;
            param_typeahead = tn5250.Properties.Settings.Default.typeahead;
            // The log file name and the traffic flag are read separately. This method does not
            // open, create or check the file, so an empty or unusual name reaches
            // param_logfilename as stored.
            param_logfilename = tn5250.Properties.Settings.Default.logfilename;
            param_log_traffic = tn5250.Properties.Settings.Default.logtraffic;
            param_fixed_width = tn5250.Properties.Settings.Default.param_fixed_width;
            // The selection colour starts the second colour group. color_red and color_cursor come
            // after the field exit and shift-arrow settings rather than next to the other colours,
            // so the full set of screen colours is spread over this region.
            color_select = tn5250.Properties.Settings.Default.color_select;
            color_blue = tn5250.Properties.Settings.Default.color_blue;
            color_green = tn5250.Properties.Settings.Default.color_green;
            color_turquoise = tn5250.Properties.Settings.Default.color_turquoise;
            color_white = tn5250.Properties.Settings.Default.color_white;
            color_yellow = tn5250.Properties.Settings.Default.color_yellow;
            color_pink = tn5250.Properties.Settings.Default.color_pink;
            // fieldexit_check lands in param_fieldexit and shift_arrow_mode in
            // param_shift_arrow_select. Reading them in the middle of the colour group has no
            // effect on any value.
            param_fieldexit = tn5250.Properties.Settings.Default.fieldexit_check;
            param_shift_arrow_select = tn5250.Properties.Settings.Default.shift_arrow_mode;
            color_red = tn5250.Properties.Settings.Default.color_red;
            color_cursor = tn5250.Properties.Settings.Default.color_cursor;
            // scriptno is copied as a plain value. This method does not check it against any list
            // of scripts or range of numbers.
            scriptno = tn5250.Properties.Settings.Default.scriptno;
            // The print margins, orientation, dialog flag and printer name are read here. Together
            // with p_printheader above, they complete the print options. None of these lines
            // contacts a printer; they only fill fields.
            p_top_margin = tn5250.Properties.Settings.Default.p_top_margin;
            p_left_margin = tn5250.Properties.Settings.Default.p_left_margin;
            p_landscape = tn5250.Properties.Settings.Default.p_landscape;
            p_showprintdialog = tn5250.Properties.Settings.Default.p_showprintdialog;
            // param_unregister takes the setting named keyevent. The names do not correspond, so
            // trace this value by these names exactly as they appear.
            param_unregister = tn5250.Properties.Settings.Default.keyevent;
            p_printername = tn5250.Properties.Settings.Default.p_printername;
            // The company and key are first read from the settings store. The block below may
            // replace both with registry values, so after this method param_company and
            // param_lickey may differ from their stored settings.
            param_company = tn5250.Properties.Settings.Default.company;
            param_lickey = tn5250.Properties.Settings.Default.key;
            // The licence key is looked up in the registry only when the stored setting is null or
            // empty; a non-empty stored key is kept as it is and the registry is not read.
            if ((param_lickey == null) || (param_lickey.Length == 0)) {
                // first read from Registry
                try {
                    // The registry path and both value names come from Localization.RegistryKeys,
                    // so this block reads whatever location those calls return. Any exception they
                    // throw is absorbed by the empty catch at the end of the block.
                    string regkey_software = Localization.RegistryKeys.SoftwareKeyPath();
                    // The key is opened read-only under HKEY_LOCAL_MACHINE; OpenSubKey returns
                    // null when the path does not exist, which the next check handles.
                    Microsoft.Win32.RegistryKey cp = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(regkey_software);
                    // When the key does not exist, the licence and company fields keep the values
                    // read from the settings store, and the method goes on to the toolbar and
                    // status strip settings.
                    if (cp != null) {
                        // GetValue returns null for a missing value, and casting null to string
                        // gives null, which the next check rejects. A value of another registry
                        // type, such as a number, makes the cast throw. The empty catch then ends
                        // the block, and param_lickey still holds the stored setting.
                        string regline = (string)cp.GetValue(Localization.RegistryKeys.LicenseKeyValueName());
                        // A registry value is accepted only if it is non-null, at least two
                        // characters long and starts with the character (char)0x30; any other
                        // value leaves param_lickey as the empty or null setting.
                        if (regline != null && regline.Length > 1 && regline[0] == (char)0x30) {
                            // From here on the licence key comes from the registry. If reading the
                            // company value afterwards throws, the empty catch leaves this new key
                            // in place while param_company keeps its stored value.
                            param_lickey = regline;
                            // The company value is read only after the licence value is accepted,
                            // so param_company keeps the stored company setting whenever the registry
                            // licence is rejected.
                            string regcompany = (string)cp.GetValue(Localization.RegistryKeys.CompanyValueName());
                            // A missing company value leaves param_company unchanged rather than
                            // clearing it.
                            if (regcompany != null) {
                                // The company string is taken without a length or content check.
                                // An empty registry string therefore replaces a non-empty stored
                                // company.
                                param_company = regcompany;
                            }
                        }
                        // Close releases the handle returned by OpenSubKey. It is reached on the
                        // path where the key exists and both reads have finished without throwing.
                        cp.Close();
                    }
                } catch {
                }
            }
            // The tool strip and status strip settings are stored here as they are read; nothing
            // in this method applies them to the controls.
            param_toolStrip1 = tn5250.Properties.Settings.Default.param_toolStrip1;
            // param_statusStrip1 is kept next to param_toolStrip1 as a plain value for other code
            // to apply.
            param_statusStrip1 = tn5250.Properties.Settings.Default.param_statusStrip1;
            // The screen font and the print font are separate settings, so changing one does not
            // affect the other. Both are assigned as the objects the settings store returns.
            font_screen = tn5250.Properties.Settings.Default.font_screen;
            font_print = tn5250.Properties.Settings.Default.font_print;
            // The code page, CSV paste option and proxy line-ending flag are the last general
            // options read. Their position relative to connect_ary does not affect either.
            param_codepage = tn5250.Properties.Settings.Default.codepage;
            param_paste_csv = tn5250.Properties.Settings.Default.paste_csv;
            param_proxy_crlf = tn5250.Properties.Settings.Default.proxy_crlf;
            // connect_ary must hold at least 20 entries; settings connect1 to
            // connect20 map to indexes 0 to 19, so connectN always goes to index N-1.
            connect_ary[0].inuse = tn5250.Properties.Settings.Default.connect1_inuse;
            // Every field of an entry is assigned whether or not inuse is set. An unused entry
            // therefore still carries its stored name, address and other values rather than being
            // cleared.
            connect_ary[0].name = tn5250.Properties.Settings.Default.connect1_name;
            // The address and port are copied as stored. This method neither resolves the address
            // nor checks that the port lies in the TCP range of 1 to 65535.
            connect_ary[0].ip = tn5250.Properties.Settings.Default.connect1_ip;
            connect_ary[0].port = tn5250.Properties.Settings.Default.connect1_port;
            // In every entry, is_ssl is filled from the connectN_ssh2 setting. Because the field
            // and setting names differ, both sides must be kept in step if either is renamed.
            connect_ary[0].is_ssl = tn5250.Properties.Settings.Default.connect1_ssh2;
            connect_ary[0].ssl_128 = tn5250.Properties.Settings.Default.connect1_ssl_128;
            connect_ary[0].exit_on_session = tn5250.Properties.Settings.Default.connect1_exit_on_session;
            connect_ary[0].confirm_exit = tn5250.Properties.Settings.Default.connect1_confirm_exit;
            connect_ary[0].send_keep_alive = tn5250.Properties.Settings.Default.connect1_send_keep_alive;
            // use_as_default_host is copied independently for each of the twenty entries. Nothing
            // here limits the flag to one entry, so more than one entry can arrive with it set to
            // true.
            connect_ary[0].use_as_default_host = tn5250.Properties.Settings.Default.connect1_use_as_default_host;
            // auto_login reads connectN_autologin. The user and password fields then read
            // connectN_autouser and connectN_autopassword, and the password is copied exactly as
            // the settings store holds it, with no transformation in this method.
            connect_ary[0].auto_login = tn5250.Properties.Settings.Default.connect1_autologin;
            connect_ary[0].auto_user = tn5250.Properties.Settings.Default.connect1_autouser;
            connect_ary[0].auto_password = tn5250.Properties.Settings.Default.connect1_autopassword;
            // termtype and devicename close each entry's block. The same entry's doautomacro and
            // automacro are set only in the two later groups, so an entry is fully filled only
            // once the method has run past them.
            connect_ary[0].termtype = tn5250.Properties.Settings.Default.connect1_termtype;
            connect_ary[0].devicename = tn5250.Properties.Settings.Default.connect1_devicename;
            // Entry 1 repeats the fifteen assignments of entry 0, using the connect2 settings.
            // Every block keeps the same field order, so a missing or misnumbered line shows up
            // when blocks are compared side by side.
            connect_ary[1].inuse = tn5250.Properties.Settings.Default.connect2_inuse;
            connect_ary[1].name = tn5250.Properties.Settings.Default.connect2_name;
            connect_ary[1].ip = tn5250.Properties.Settings.Default.connect2_ip;
            connect_ary[1].port = tn5250.Properties.Settings.Default.connect2_port;
            connect_ary[1].is_ssl = tn5250.Properties.Settings.Default.connect2_ssh2;
            connect_ary[1].ssl_128 = tn5250.Properties.Settings.Default.connect2_ssl_128;
            connect_ary[1].exit_on_session = tn5250.Properties.Settings.Default.connect2_exit_on_session;
            connect_ary[1].confirm_exit = tn5250.Properties.Settings.Default.connect2_confirm_exit;
            connect_ary[1].send_keep_alive = tn5250.Properties.Settings.Default.connect2_send_keep_alive;
            connect_ary[1].use_as_default_host = tn5250.Properties.Settings.Default.connect2_use_as_default_host;
            connect_ary[1].auto_login = tn5250.Properties.Settings.Default.connect2_autologin;
            connect_ary[1].auto_user = tn5250.Properties.Settings.Default.connect2_autouser;
            connect_ary[1].auto_password = tn5250.Properties.Settings.Default.connect2_autopassword;
            connect_ary[1].termtype = tn5250.Properties.Settings.Default.connect2_termtype;
            connect_ary[1].devicename = tn5250.Properties.Settings.Default.connect2_devicename;
            // Entry 2 reads the connect3 settings. For example, connect3_port lands in
            // connect_ary[2].port, and connect3_devicename lands in connect_ary[2].devicename.
            connect_ary[2].inuse = tn5250.Properties.Settings.Default.connect3_inuse;
            connect_ary[2].name = tn5250.Properties.Settings.Default.connect3_name;
            connect_ary[2].ip = tn5250.Properties.Settings.Default.connect3_ip;
            connect_ary[2].port = tn5250.Properties.Settings.Default.connect3_port;
            connect_ary[2].is_ssl = tn5250.Properties.Settings.Default.connect3_ssh2;
            connect_ary[2].ssl_128 = tn5250.Properties.Settings.Default.connect3_ssl_128;
            connect_ary[2].exit_on_session = tn5250.Properties.Settings.Default.connect3_exit_on_session;
            connect_ary[2].confirm_exit = tn5250.Properties.Settings.Default.connect3_confirm_exit;
            connect_ary[2].send_keep_alive = tn5250.Properties.Settings.Default.connect3_send_keep_alive;
            connect_ary[2].use_as_default_host = tn5250.Properties.Settings.Default.connect3_use_as_default_host;
            connect_ary[2].auto_login = tn5250.Properties.Settings.Default.connect3_autologin;
            connect_ary[2].auto_user = tn5250.Properties.Settings.Default.connect3_autouser;
            connect_ary[2].auto_password = tn5250.Properties.Settings.Default.connect3_autopassword;
            connect_ary[2].termtype = tn5250.Properties.Settings.Default.connect3_termtype;
            connect_ary[2].devicename = tn5250.Properties.Settings.Default.connect3_devicename;
            connect_ary[3].inuse = tn5250.Properties.Settings.Default.connect4_inuse;
            connect_ary[3].name = tn5250.Properties.Settings.Default.connect4_name;
            connect_ary[3].ip = tn5250.Properties.Settings.Default.connect4_ip;
            connect_ary[3].port = tn5250.Properties.Settings.Default.connect4_port;
            connect_ary[3].is_ssl = tn5250.Properties.Settings.Default.connect4_ssh2;
            connect_ary[3].ssl_128 = tn5250.Properties.Settings.Default.connect4_ssl_128;
            connect_ary[3].exit_on_session = tn5250.Properties.Settings.Default.connect4_exit_on_session;
            connect_ary[3].confirm_exit = tn5250.Properties.Settings.Default.connect4_confirm_exit;
            connect_ary[3].send_keep_alive = tn5250.Properties.Settings.Default.connect4_send_keep_alive;
            connect_ary[3].use_as_default_host = tn5250.Properties.Settings.Default.connect4_use_as_default_host;
            connect_ary[3].auto_login = tn5250.Properties.Settings.Default.connect4_autologin;
            connect_ary[3].auto_user = tn5250.Properties.Settings.Default.connect4_autouser;
            connect_ary[3].auto_password = tn5250.Properties.Settings.Default.connect4_autopassword;
            connect_ary[3].termtype = tn5250.Properties.Settings.Default.connect4_termtype;
            connect_ary[3].devicename = tn5250.Properties.Settings.Default.connect4_devicename;
            // Entry 4 is filled from connect5. As with every other entry, a stored inuse of false
            // does not skip the remaining fourteen reads.
            connect_ary[4].inuse = tn5250.Properties.Settings.Default.connect5_inuse;
            connect_ary[4].name = tn5250.Properties.Settings.Default.connect5_name;
            connect_ary[4].ip = tn5250.Properties.Settings.Default.connect5_ip;
            connect_ary[4].port = tn5250.Properties.Settings.Default.connect5_port;
            connect_ary[4].is_ssl = tn5250.Properties.Settings.Default.connect5_ssh2;
            connect_ary[4].ssl_128 = tn5250.Properties.Settings.Default.connect5_ssl_128;
            connect_ary[4].exit_on_session = tn5250.Properties.Settings.Default.connect5_exit_on_session;
            connect_ary[4].confirm_exit = tn5250.Properties.Settings.Default.connect5_confirm_exit;
            connect_ary[4].send_keep_alive = tn5250.Properties.Settings.Default.connect5_send_keep_alive;
            connect_ary[4].use_as_default_host = tn5250.Properties.Settings.Default.connect5_use_as_default_host;
            connect_ary[4].auto_login = tn5250.Properties.Settings.Default.connect5_autologin;
            connect_ary[4].auto_user = tn5250.Properties.Settings.Default.connect5_autouser;
            connect_ary[4].auto_password = tn5250.Properties.Settings.Default.connect5_autopassword;
            connect_ary[4].termtype = tn5250.Properties.Settings.Default.connect5_termtype;
            connect_ary[4].devicename = tn5250.Properties.Settings.Default.connect5_devicename;
            // Entry 5 reads connect6. The same entry later receives doautomacro6 and automacro6,
            // so all three groups must use the same index for one connection.
            connect_ary[5].inuse = tn5250.Properties.Settings.Default.connect6_inuse;
            connect_ary[5].name = tn5250.Properties.Settings.Default.connect6_name;
            connect_ary[5].ip = tn5250.Properties.Settings.Default.connect6_ip;
            connect_ary[5].port = tn5250.Properties.Settings.Default.connect6_port;
            connect_ary[5].is_ssl = tn5250.Properties.Settings.Default.connect6_ssh2;
            connect_ary[5].ssl_128 = tn5250.Properties.Settings.Default.connect6_ssl_128;
            connect_ary[5].exit_on_session = tn5250.Properties.Settings.Default.connect6_exit_on_session;
            connect_ary[5].confirm_exit = tn5250.Properties.Settings.Default.connect6_confirm_exit;
            connect_ary[5].send_keep_alive = tn5250.Properties.Settings.Default.connect6_send_keep_alive;
            connect_ary[5].use_as_default_host = tn5250.Properties.Settings.Default.connect6_use_as_default_host;
            connect_ary[5].auto_login = tn5250.Properties.Settings.Default.connect6_autologin;
            connect_ary[5].auto_user = tn5250.Properties.Settings.Default.connect6_autouser;
            connect_ary[5].auto_password = tn5250.Properties.Settings.Default.connect6_autopassword;
            connect_ary[5].termtype = tn5250.Properties.Settings.Default.connect6_termtype;
            connect_ary[5].devicename = tn5250.Properties.Settings.Default.connect6_devicename;
            // If connect_ary holds elements of a reference type, each element must already exist,
            // because assigning a member through a null element throws NullReferenceException.
            // This method only fills existing elements and never creates them.
            connect_ary[6].inuse = tn5250.Properties.Settings.Default.connect7_inuse;
            connect_ary[6].name = tn5250.Properties.Settings.Default.connect7_name;
            connect_ary[6].ip = tn5250.Properties.Settings.Default.connect7_ip;
            connect_ary[6].port = tn5250.Properties.Settings.Default.connect7_port;
            connect_ary[6].is_ssl = tn5250.Properties.Settings.Default.connect7_ssh2;
            connect_ary[6].ssl_128 = tn5250.Properties.Settings.Default.connect7_ssl_128;
            connect_ary[6].exit_on_session = tn5250.Properties.Settings.Default.connect7_exit_on_session;
            connect_ary[6].confirm_exit = tn5250.Properties.Settings.Default.connect7_confirm_exit;
            connect_ary[6].send_keep_alive = tn5250.Properties.Settings.Default.connect7_send_keep_alive;
            connect_ary[6].use_as_default_host = tn5250.Properties.Settings.Default.connect7_use_as_default_host;
            connect_ary[6].auto_login = tn5250.Properties.Settings.Default.connect7_autologin;
            connect_ary[6].auto_user = tn5250.Properties.Settings.Default.connect7_autouser;
            connect_ary[6].auto_password = tn5250.Properties.Settings.Default.connect7_autopassword;
            connect_ary[6].termtype = tn5250.Properties.Settings.Default.connect7_termtype;
            connect_ary[6].devicename = tn5250.Properties.Settings.Default.connect7_devicename;
            connect_ary[7].inuse = tn5250.Properties.Settings.Default.connect8_inuse;
            connect_ary[7].name = tn5250.Properties.Settings.Default.connect8_name;
            connect_ary[7].ip = tn5250.Properties.Settings.Default.connect8_ip;
            connect_ary[7].port = tn5250.Properties.Settings.Default.connect8_port;
            connect_ary[7].is_ssl = tn5250.Properties.Settings.Default.connect8_ssh2;
            connect_ary[7].ssl_128 = tn5250.Properties.Settings.Default.connect8_ssl_128;
            connect_ary[7].exit_on_session = tn5250.Properties.Settings.Default.connect8_exit_on_session;
            connect_ary[7].confirm_exit = tn5250.Properties.Settings.Default.connect8_confirm_exit;
            connect_ary[7].send_keep_alive = tn5250.Properties.Settings.Default.connect8_send_keep_alive;
            connect_ary[7].use_as_default_host = tn5250.Properties.Settings.Default.connect8_use_as_default_host;
            connect_ary[7].auto_login = tn5250.Properties.Settings.Default.connect8_autologin;
            connect_ary[7].auto_user = tn5250.Properties.Settings.Default.connect8_autouser;
            connect_ary[7].auto_password = tn5250.Properties.Settings.Default.connect8_autopassword;
            connect_ary[7].termtype = tn5250.Properties.Settings.Default.connect8_termtype;
            connect_ary[7].devicename = tn5250.Properties.Settings.Default.connect8_devicename;
            connect_ary[8].inuse = tn5250.Properties.Settings.Default.connect9_inuse;
            connect_ary[8].name = tn5250.Properties.Settings.Default.connect9_name;
            connect_ary[8].ip = tn5250.Properties.Settings.Default.connect9_ip;
            connect_ary[8].port = tn5250.Properties.Settings.Default.connect9_port;
            connect_ary[8].is_ssl = tn5250.Properties.Settings.Default.connect9_ssh2;
            connect_ary[8].ssl_128 = tn5250.Properties.Settings.Default.connect9_ssl_128;
            connect_ary[8].exit_on_session = tn5250.Properties.Settings.Default.connect9_exit_on_session;
            connect_ary[8].confirm_exit = tn5250.Properties.Settings.Default.connect9_confirm_exit;
            connect_ary[8].send_keep_alive = tn5250.Properties.Settings.Default.connect9_send_keep_alive;
            connect_ary[8].use_as_default_host = tn5250.Properties.Settings.Default.connect9_use_as_default_host;
            connect_ary[8].auto_login = tn5250.Properties.Settings.Default.connect9_autologin;
            connect_ary[8].auto_user = tn5250.Properties.Settings.Default.connect9_autouser;
            connect_ary[8].auto_password = tn5250.Properties.Settings.Default.connect9_autopassword;
            connect_ary[8].termtype = tn5250.Properties.Settings.Default.connect9_termtype;
            connect_ary[8].devicename = tn5250.Properties.Settings.Default.connect9_devicename;
            // From here on, the setting numbers have two digits. connect10 feeds entry 9, so the
            // index is always one less than the whole number in the setting name, not its last
            // digit alone.
            connect_ary[9].inuse = tn5250.Properties.Settings.Default.connect10_inuse;
            connect_ary[9].name = tn5250.Properties.Settings.Default.connect10_name;
            connect_ary[9].ip = tn5250.Properties.Settings.Default.connect10_ip;
            connect_ary[9].port = tn5250.Properties.Settings.Default.connect10_port;
            connect_ary[9].is_ssl = tn5250.Properties.Settings.Default.connect10_ssh2;
            connect_ary[9].ssl_128 = tn5250.Properties.Settings.Default.connect10_ssl_128;
            connect_ary[9].exit_on_session = tn5250.Properties.Settings.Default.connect10_exit_on_session;
            connect_ary[9].confirm_exit = tn5250.Properties.Settings.Default.connect10_confirm_exit;
            connect_ary[9].send_keep_alive = tn5250.Properties.Settings.Default.connect10_send_keep_alive;
            connect_ary[9].use_as_default_host = tn5250.Properties.Settings.Default.connect10_use_as_default_host;
            connect_ary[9].auto_login = tn5250.Properties.Settings.Default.connect10_autologin;
            connect_ary[9].auto_user = tn5250.Properties.Settings.Default.connect10_autouser;
            connect_ary[9].auto_password = tn5250.Properties.Settings.Default.connect10_autopassword;
            connect_ary[9].termtype = tn5250.Properties.Settings.Default.connect10_termtype;
            connect_ary[9].devicename = tn5250.Properties.Settings.Default.connect10_devicename;
            connect_ary[10].inuse = tn5250.Properties.Settings.Default.connect11_inuse;
            connect_ary[10].name = tn5250.Properties.Settings.Default.connect11_name;
            connect_ary[10].ip = tn5250.Properties.Settings.Default.connect11_ip;
            connect_ary[10].port = tn5250.Properties.Settings.Default.connect11_port;
            connect_ary[10].is_ssl = tn5250.Properties.Settings.Default.connect11_ssh2;
            connect_ary[10].ssl_128 = tn5250.Properties.Settings.Default.connect11_ssl_128;
            connect_ary[10].exit_on_session = tn5250.Properties.Settings.Default.connect11_exit_on_session;
            connect_ary[10].confirm_exit = tn5250.Properties.Settings.Default.connect11_confirm_exit;
            connect_ary[10].send_keep_alive = tn5250.Properties.Settings.Default.connect11_send_keep_alive;
            connect_ary[10].use_as_default_host = tn5250.Properties.Settings.Default.connect11_use_as_default_host;
            connect_ary[10].auto_login = tn5250.Properties.Settings.Default.connect11_autologin;
            connect_ary[10].auto_user = tn5250.Properties.Settings.Default.connect11_autouser;
            connect_ary[10].auto_password = tn5250.Properties.Settings.Default.connect11_autopassword;
            connect_ary[10].termtype = tn5250.Properties.Settings.Default.connect11_termtype;
            connect_ary[10].devicename = tn5250.Properties.Settings.Default.connect11_devicename;
            connect_ary[11].inuse = tn5250.Properties.Settings.Default.connect12_inuse;
            connect_ary[11].name = tn5250.Properties.Settings.Default.connect12_name;
            connect_ary[11].ip = tn5250.Properties.Settings.Default.connect12_ip;
            connect_ary[11].port = tn5250.Properties.Settings.Default.connect12_port;
            connect_ary[11].is_ssl = tn5250.Properties.Settings.Default.connect12_ssh2;
            connect_ary[11].ssl_128 = tn5250.Properties.Settings.Default.connect12_ssl_128;
            connect_ary[11].exit_on_session = tn5250.Properties.Settings.Default.connect12_exit_on_session;
            connect_ary[11].confirm_exit = tn5250.Properties.Settings.Default.connect12_confirm_exit;
            connect_ary[11].send_keep_alive = tn5250.Properties.Settings.Default.connect12_send_keep_alive;
            connect_ary[11].use_as_default_host = tn5250.Properties.Settings.Default.connect12_use_as_default_host;
            connect_ary[11].auto_login = tn5250.Properties.Settings.Default.connect12_autologin;
            connect_ary[11].auto_user = tn5250.Properties.Settings.Default.connect12_autouser;
            connect_ary[11].auto_password = tn5250.Properties.Settings.Default.connect12_autopassword;
            connect_ary[11].termtype = tn5250.Properties.Settings.Default.connect12_termtype;
            connect_ary[11].devicename = tn5250.Properties.Settings.Default.connect12_devicename;
            connect_ary[12].inuse = tn5250.Properties.Settings.Default.connect13_inuse;
            connect_ary[12].name = tn5250.Properties.Settings.Default.connect13_name;
            connect_ary[12].ip = tn5250.Properties.Settings.Default.connect13_ip;
            connect_ary[12].port = tn5250.Properties.Settings.Default.connect13_port;
            connect_ary[12].is_ssl = tn5250.Properties.Settings.Default.connect13_ssh2;
            connect_ary[12].ssl_128 = tn5250.Properties.Settings.Default.connect13_ssl_128;
            connect_ary[12].exit_on_session = tn5250.Properties.Settings.Default.connect13_exit_on_session;
            connect_ary[12].confirm_exit = tn5250.Properties.Settings.Default.connect13_confirm_exit;
            connect_ary[12].send_keep_alive = tn5250.Properties.Settings.Default.connect13_send_keep_alive;
            connect_ary[12].use_as_default_host = tn5250.Properties.Settings.Default.connect13_use_as_default_host;
            connect_ary[12].auto_login = tn5250.Properties.Settings.Default.connect13_autologin;
            connect_ary[12].auto_user = tn5250.Properties.Settings.Default.connect13_autouser;
            connect_ary[12].auto_password = tn5250.Properties.Settings.Default.connect13_autopassword;
            connect_ary[12].termtype = tn5250.Properties.Settings.Default.connect13_termtype;
            connect_ary[12].devicename = tn5250.Properties.Settings.Default.connect13_devicename;
            connect_ary[13].inuse = tn5250.Properties.Settings.Default.connect14_inuse;
            connect_ary[13].name = tn5250.Properties.Settings.Default.connect14_name;
            connect_ary[13].ip = tn5250.Properties.Settings.Default.connect14_ip;
            connect_ary[13].port = tn5250.Properties.Settings.Default.connect14_port;
            connect_ary[13].is_ssl = tn5250.Properties.Settings.Default.connect14_ssh2;
            connect_ary[13].ssl_128 = tn5250.Properties.Settings.Default.connect14_ssl_128;
            connect_ary[13].exit_on_session = tn5250.Properties.Settings.Default.connect14_exit_on_session;
            connect_ary[13].confirm_exit = tn5250.Properties.Settings.Default.connect14_confirm_exit;
            connect_ary[13].send_keep_alive = tn5250.Properties.Settings.Default.connect14_send_keep_alive;
            connect_ary[13].use_as_default_host = tn5250.Properties.Settings.Default.connect14_use_as_default_host;
            connect_ary[13].auto_login = tn5250.Properties.Settings.Default.connect14_autologin;
            connect_ary[13].auto_user = tn5250.Properties.Settings.Default.connect14_autouser;
            connect_ary[13].auto_password = tn5250.Properties.Settings.Default.connect14_autopassword;
            connect_ary[13].termtype = tn5250.Properties.Settings.Default.connect14_termtype;
            connect_ary[13].devicename = tn5250.Properties.Settings.Default.connect14_devicename;
            connect_ary[14].inuse = tn5250.Properties.Settings.Default.connect15_inuse;
            connect_ary[14].name = tn5250.Properties.Settings.Default.connect15_name;
            connect_ary[14].ip = tn5250.Properties.Settings.Default.connect15_ip;
            connect_ary[14].port = tn5250.Properties.Settings.Default.connect15_port;
            connect_ary[14].is_ssl = tn5250.Properties.Settings.Default.connect15_ssh2;
            connect_ary[14].ssl_128 = tn5250.Properties.Settings.Default.connect15_ssl_128;
            connect_ary[14].exit_on_session = tn5250.Properties.Settings.Default.connect15_exit_on_session;
            connect_ary[14].confirm_exit = tn5250.Properties.Settings.Default.connect15_confirm_exit;
            connect_ary[14].send_keep_alive = tn5250.Properties.Settings.Default.connect15_send_keep_alive;
            connect_ary[14].use_as_default_host = tn5250.Properties.Settings.Default.connect15_use_as_default_host;
            connect_ary[14].auto_login = tn5250.Properties.Settings.Default.connect15_autologin;
            connect_ary[14].auto_user = tn5250.Properties.Settings.Default.connect15_autouser;
            connect_ary[14].auto_password = tn5250.Properties.Settings.Default.connect15_autopassword;
            connect_ary[14].termtype = tn5250.Properties.Settings.Default.connect15_termtype;
            connect_ary[14].devicename = tn5250.Properties.Settings.Default.connect15_devicename;
            // Entry 15 reads connect16. For example, connect16_termtype lands in
            // connect_ary[15].termtype, following the same offset as every earlier block.
            connect_ary[15].inuse = tn5250.Properties.Settings.Default.connect16_inuse;
            connect_ary[15].name = tn5250.Properties.Settings.Default.connect16_name;
            connect_ary[15].ip = tn5250.Properties.Settings.Default.connect16_ip;
            connect_ary[15].port = tn5250.Properties.Settings.Default.connect16_port;
            connect_ary[15].is_ssl = tn5250.Properties.Settings.Default.connect16_ssh2;
            connect_ary[15].ssl_128 = tn5250.Properties.Settings.Default.connect16_ssl_128;
            connect_ary[15].exit_on_session = tn5250.Properties.Settings.Default.connect16_exit_on_session;
            connect_ary[15].confirm_exit = tn5250.Properties.Settings.Default.connect16_confirm_exit;
            connect_ary[15].send_keep_alive = tn5250.Properties.Settings.Default.connect16_send_keep_alive;
            connect_ary[15].use_as_default_host = tn5250.Properties.Settings.Default.connect16_use_as_default_host;
            connect_ary[15].auto_login = tn5250.Properties.Settings.Default.connect16_autologin;
            connect_ary[15].auto_user = tn5250.Properties.Settings.Default.connect16_autouser;
            connect_ary[15].auto_password = tn5250.Properties.Settings.Default.connect16_autopassword;
            connect_ary[15].termtype = tn5250.Properties.Settings.Default.connect16_termtype;
            connect_ary[15].devicename = tn5250.Properties.Settings.Default.connect16_devicename;
            connect_ary[16].inuse = tn5250.Properties.Settings.Default.connect17_inuse;
            connect_ary[16].name = tn5250.Properties.Settings.Default.connect17_name;
            connect_ary[16].ip = tn5250.Properties.Settings.Default.connect17_ip;
            connect_ary[16].port = tn5250.Properties.Settings.Default.connect17_port;
            connect_ary[16].is_ssl = tn5250.Properties.Settings.Default.connect17_ssh2;
            connect_ary[16].ssl_128 = tn5250.Properties.Settings.Default.connect17_ssl_128;
            connect_ary[16].exit_on_session = tn5250.Properties.Settings.Default.connect17_exit_on_session;
            connect_ary[16].confirm_exit = tn5250.Properties.Settings.Default.connect17_confirm_exit;
            connect_ary[16].send_keep_alive = tn5250.Properties.Settings.Default.connect17_send_keep_alive;
            connect_ary[16].use_as_default_host = tn5250.Properties.Settings.Default.connect17_use_as_default_host;
            connect_ary[16].auto_login = tn5250.Properties.Settings.Default.connect17_autologin;
            connect_ary[16].auto_user = tn5250.Properties.Settings.Default.connect17_autouser;
            connect_ary[16].auto_password = tn5250.Properties.Settings.Default.connect17_autopassword;
            connect_ary[16].termtype = tn5250.Properties.Settings.Default.connect17_termtype;
            connect_ary[16].devicename = tn5250.Properties.Settings.Default.connect17_devicename;
            connect_ary[17].inuse = tn5250.Properties.Settings.Default.connect18_inuse;
            connect_ary[17].name = tn5250.Properties.Settings.Default.connect18_name;
            connect_ary[17].ip = tn5250.Properties.Settings.Default.connect18_ip;
            connect_ary[17].port = tn5250.Properties.Settings.Default.connect18_port;
            connect_ary[17].is_ssl = tn5250.Properties.Settings.Default.connect18_ssh2;
            connect_ary[17].ssl_128 = tn5250.Properties.Settings.Default.connect18_ssl_128;
            connect_ary[17].exit_on_session = tn5250.Properties.Settings.Default.connect18_exit_on_session;
            connect_ary[17].confirm_exit = tn5250.Properties.Settings.Default.connect18_confirm_exit;
            connect_ary[17].send_keep_alive = tn5250.Properties.Settings.Default.connect18_send_keep_alive;
            connect_ary[17].use_as_default_host = tn5250.Properties.Settings.Default.connect18_use_as_default_host;
            connect_ary[17].auto_login = tn5250.Properties.Settings.Default.connect18_autologin;
            connect_ary[17].auto_user = tn5250.Properties.Settings.Default.connect18_autouser;
            connect_ary[17].auto_password = tn5250.Properties.Settings.Default.connect18_autopassword;
            connect_ary[17].termtype = tn5250.Properties.Settings.Default.connect18_termtype;
            connect_ary[17].devicename = tn5250.Properties.Settings.Default.connect18_devicename;
            connect_ary[18].inuse = tn5250.Properties.Settings.Default.connect19_inuse;
            connect_ary[18].name = tn5250.Properties.Settings.Default.connect19_name;
            connect_ary[18].ip = tn5250.Properties.Settings.Default.connect19_ip;
            connect_ary[18].port = tn5250.Properties.Settings.Default.connect19_port;
            connect_ary[18].is_ssl = tn5250.Properties.Settings.Default.connect19_ssh2;
            connect_ary[18].ssl_128 = tn5250.Properties.Settings.Default.connect19_ssl_128;
            connect_ary[18].exit_on_session = tn5250.Properties.Settings.Default.connect19_exit_on_session;
            connect_ary[18].confirm_exit = tn5250.Properties.Settings.Default.connect19_confirm_exit;
            connect_ary[18].send_keep_alive = tn5250.Properties.Settings.Default.connect19_send_keep_alive;
            connect_ary[18].use_as_default_host = tn5250.Properties.Settings.Default.connect19_use_as_default_host;
            connect_ary[18].auto_login = tn5250.Properties.Settings.Default.connect19_autologin;
            connect_ary[18].auto_user = tn5250.Properties.Settings.Default.connect19_autouser;
            connect_ary[18].auto_password = tn5250.Properties.Settings.Default.connect19_autopassword;
            connect_ary[18].termtype = tn5250.Properties.Settings.Default.connect19_termtype;
            connect_ary[18].devicename = tn5250.Properties.Settings.Default.connect19_devicename;
            // The last block reads connect20 into entry 19, the highest connection index written.
            // If the array is too short, the exception stops the method here or earlier, before
            // macros, keys and toolbar settings are loaded. Fields assigned before that point keep
            // their new values, because nothing is rolled back.
            connect_ary[19].inuse = tn5250.Properties.Settings.Default.connect20_inuse;
            connect_ary[19].name = tn5250.Properties.Settings.Default.connect20_name;
            connect_ary[19].ip = tn5250.Properties.Settings.Default.connect20_ip;
            connect_ary[19].port = tn5250.Properties.Settings.Default.connect20_port;
            connect_ary[19].is_ssl = tn5250.Properties.Settings.Default.connect20_ssh2;
            connect_ary[19].ssl_128 = tn5250.Properties.Settings.Default.connect20_ssl_128;
            connect_ary[19].exit_on_session = tn5250.Properties.Settings.Default.connect20_exit_on_session;
            connect_ary[19].confirm_exit = tn5250.Properties.Settings.Default.connect20_confirm_exit;
            connect_ary[19].send_keep_alive = tn5250.Properties.Settings.Default.connect20_send_keep_alive;
            connect_ary[19].use_as_default_host = tn5250.Properties.Settings.Default.connect20_use_as_default_host;
            connect_ary[19].auto_login = tn5250.Properties.Settings.Default.connect20_autologin;
            connect_ary[19].auto_user = tn5250.Properties.Settings.Default.connect20_autouser;
            connect_ary[19].auto_password = tn5250.Properties.Settings.Default.connect20_autopassword;
            connect_ary[19].termtype = tn5250.Properties.Settings.Default.connect20_termtype;
            connect_ary[19].devicename = tn5250.Properties.Settings.Default.connect20_devicename;
            // The auto-macro flags follow the same numbering, doautomacroN into index N-1, and are
            // loaded after the main connection fields.
            connect_ary[0].doautomacro = tn5250.Properties.Settings.Default.doautomacro1;
            // Flags and macro texts are read in separate groups. An entry can therefore arrive
            // with the flag set and an empty macro text, or with a text and the flag cleared; this
            // method does not reconcile the two.
            connect_ary[1].doautomacro = tn5250.Properties.Settings.Default.doautomacro2;
            connect_ary[2].doautomacro = tn5250.Properties.Settings.Default.doautomacro3;
            connect_ary[3].doautomacro = tn5250.Properties.Settings.Default.doautomacro4;
            connect_ary[4].doautomacro = tn5250.Properties.Settings.Default.doautomacro5;
            connect_ary[5].doautomacro = tn5250.Properties.Settings.Default.doautomacro6;
            connect_ary[6].doautomacro = tn5250.Properties.Settings.Default.doautomacro7;
            connect_ary[7].doautomacro = tn5250.Properties.Settings.Default.doautomacro8;
            connect_ary[8].doautomacro = tn5250.Properties.Settings.Default.doautomacro9;
            connect_ary[9].doautomacro = tn5250.Properties.Settings.Default.doautomacro10;
            connect_ary[10].doautomacro = tn5250.Properties.Settings.Default.doautomacro11;
            connect_ary[11].doautomacro = tn5250.Properties.Settings.Default.doautomacro12;
            connect_ary[12].doautomacro = tn5250.Properties.Settings.Default.doautomacro13;
            connect_ary[13].doautomacro = tn5250.Properties.Settings.Default.doautomacro14;
            connect_ary[14].doautomacro = tn5250.Properties.Settings.Default.doautomacro15;
            connect_ary[15].doautomacro = tn5250.Properties.Settings.Default.doautomacro16;
            connect_ary[16].doautomacro = tn5250.Properties.Settings.Default.doautomacro17;
            connect_ary[17].doautomacro = tn5250.Properties.Settings.Default.doautomacro18;
            connect_ary[18].doautomacro = tn5250.Properties.Settings.Default.doautomacro19;
            // doautomacro20 is the last flag written. Flags are set for all twenty entries,
            // including those whose inuse is false.
            connect_ary[19].doautomacro = tn5250.Properties.Settings.Default.doautomacro20;
            // The macro texts use the same mapping, automacroN into index N-1, so entry 5 for
            // example receives automacro6.
            connect_ary[0].automacro = tn5250.Properties.Settings.Default.automacro1;
            // The macro texts are copied as stored. This method does not parse or validate them,
            // so their content is checked, if at all, only where they are used.
            connect_ary[1].automacro = tn5250.Properties.Settings.Default.automacro2;
            connect_ary[2].automacro = tn5250.Properties.Settings.Default.automacro3;
            connect_ary[3].automacro = tn5250.Properties.Settings.Default.automacro4;
            connect_ary[4].automacro = tn5250.Properties.Settings.Default.automacro5;
            connect_ary[5].automacro = tn5250.Properties.Settings.Default.automacro6;
            connect_ary[6].automacro = tn5250.Properties.Settings.Default.automacro7;
            connect_ary[7].automacro = tn5250.Properties.Settings.Default.automacro8;
            connect_ary[8].automacro = tn5250.Properties.Settings.Default.automacro9;
            connect_ary[9].automacro = tn5250.Properties.Settings.Default.automacro10;
            connect_ary[10].automacro = tn5250.Properties.Settings.Default.automacro11;
            connect_ary[11].automacro = tn5250.Properties.Settings.Default.automacro12;
            connect_ary[12].automacro = tn5250.Properties.Settings.Default.automacro13;
            connect_ary[13].automacro = tn5250.Properties.Settings.Default.automacro14;
            connect_ary[14].automacro = tn5250.Properties.Settings.Default.automacro15;
            connect_ary[15].automacro = tn5250.Properties.Settings.Default.automacro16;
            connect_ary[16].automacro = tn5250.Properties.Settings.Default.automacro17;
            connect_ary[17].automacro = tn5250.Properties.Settings.Default.automacro18;
            connect_ary[18].automacro = tn5250.Properties.Settings.Default.automacro19;
            // After automacro20, every field of every connect_ary entry has received a value.
            connect_ary[19].automacro = tn5250.Properties.Settings.Default.automacro20;
            // key_array is indexed by a fixed slot number, not by the order of the lines
            // below; every slot from 0 to 94 is filled once, so the array must hold at least 95
            // entries and the slot numbers must match the code that reads them.
            key_array[0] = tn5250.Properties.Settings.Default.key_up;
            // key_down takes slot 1 right after key_up in slot 0. The two horizontal arrows that
            // follow are placed out of line order.
            key_array[1] = tn5250.Properties.Settings.Default.key_down;
            // Slot 3 receives key_left and slot 2 key_right; the slot number, not the line order,
            // decides where each setting lands.
            key_array[3] = tn5250.Properties.Settings.Default.key_left;
            key_array[2] = tn5250.Properties.Settings.Default.key_right;
            // Function keys F1 to F20 take consecutive slots 4 to 23, so key_fN sits in slot N+3.
            // For example, key_f9 goes to slot 12 and key_f20 to slot 23.
            key_array[4] = tn5250.Properties.Settings.Default.key_f1;
            key_array[5] = tn5250.Properties.Settings.Default.key_f2;
            key_array[6] = tn5250.Properties.Settings.Default.key_f3;
            key_array[7] = tn5250.Properties.Settings.Default.key_f4;
            key_array[8] = tn5250.Properties.Settings.Default.key_f5;
            key_array[9] = tn5250.Properties.Settings.Default.key_f6;
            key_array[10] = tn5250.Properties.Settings.Default.key_f7;
            key_array[11] = tn5250.Properties.Settings.Default.key_f8;
            key_array[12] = tn5250.Properties.Settings.Default.key_f9;
            key_array[13] = tn5250.Properties.Settings.Default.key_f10;
            key_array[14] = tn5250.Properties.Settings.Default.key_f11;
            key_array[15] = tn5250.Properties.Settings.Default.key_f12;
            key_array[16] = tn5250.Properties.Settings.Default.key_f13;
            key_array[17] = tn5250.Properties.Settings.Default.key_f14;
            key_array[18] = tn5250.Properties.Settings.Default.key_f15;
            key_array[19] = tn5250.Properties.Settings.Default.key_f16;
            key_array[20] = tn5250.Properties.Settings.Default.key_f17;
            key_array[21] = tn5250.Properties.Settings.Default.key_f18;
            key_array[22] = tn5250.Properties.Settings.Default.key_f19;
            key_array[23] = tn5250.Properties.Settings.Default.key_f20;
            // The sf settings take slots 24 to 35, so key_sfN sits in slot N+23. For example,
            // key_sf5 lands in slot 28.
            key_array[24] = tn5250.Properties.Settings.Default.key_sf1;
            key_array[25] = tn5250.Properties.Settings.Default.key_sf2;
            key_array[26] = tn5250.Properties.Settings.Default.key_sf3;
            key_array[27] = tn5250.Properties.Settings.Default.key_sf4;
            key_array[28] = tn5250.Properties.Settings.Default.key_sf5;
            key_array[29] = tn5250.Properties.Settings.Default.key_sf6;
            key_array[30] = tn5250.Properties.Settings.Default.key_sf7;
            key_array[31] = tn5250.Properties.Settings.Default.key_sf8;
            key_array[32] = tn5250.Properties.Settings.Default.key_sf9;
            key_array[33] = tn5250.Properties.Settings.Default.key_sf10;
            key_array[34] = tn5250.Properties.Settings.Default.key_sf11;
            key_array[35] = tn5250.Properties.Settings.Default.key_sf12;
            // The cf settings take slots 36 to 47, so key_cfN sits in slot N+35. For example,
            // key_cf12 lands in slot 47.
            key_array[36] = tn5250.Properties.Settings.Default.key_cf1;
            key_array[37] = tn5250.Properties.Settings.Default.key_cf2;
            key_array[38] = tn5250.Properties.Settings.Default.key_cf3;
            key_array[39] = tn5250.Properties.Settings.Default.key_cf4;
            key_array[40] = tn5250.Properties.Settings.Default.key_cf5;
            key_array[41] = tn5250.Properties.Settings.Default.key_cf6;
            key_array[42] = tn5250.Properties.Settings.Default.key_cf7;
            key_array[43] = tn5250.Properties.Settings.Default.key_cf8;
            key_array[44] = tn5250.Properties.Settings.Default.key_cf9;
            key_array[45] = tn5250.Properties.Settings.Default.key_cf10;
            key_array[46] = tn5250.Properties.Settings.Default.key_cf11;
            key_array[47] = tn5250.Properties.Settings.Default.key_cf12;
            // The scf settings take slots 48 to 59, so key_scfN sits in slot N+47. For example,
            // key_scf1 lands in slot 48.
            key_array[48] = tn5250.Properties.Settings.Default.key_scf1;
            key_array[49] = tn5250.Properties.Settings.Default.key_scf2;
            key_array[50] = tn5250.Properties.Settings.Default.key_scf3;
            key_array[51] = tn5250.Properties.Settings.Default.key_scf4;
            key_array[52] = tn5250.Properties.Settings.Default.key_scf5;
            key_array[53] = tn5250.Properties.Settings.Default.key_scf6;
            key_array[54] = tn5250.Properties.Settings.Default.key_scf7;
            key_array[55] = tn5250.Properties.Settings.Default.key_scf8;
            key_array[56] = tn5250.Properties.Settings.Default.key_scf9;
            key_array[57] = tn5250.Properties.Settings.Default.key_scf10;
            key_array[58] = tn5250.Properties.Settings.Default.key_scf11;
            key_array[59] = tn5250.Properties.Settings.Default.key_scf12;
            // Slots 60 to 69 hold home, end, page up, page down, insert, delete, backspace,
            // scroll, print and pause in that order. No formula applies, so each slot must be read
            // from its own line.
            key_array[60] = tn5250.Properties.Settings.Default.key_home;
            key_array[61] = tn5250.Properties.Settings.Default.key_end;
            key_array[62] = tn5250.Properties.Settings.Default.key_pgup;
            key_array[63] = tn5250.Properties.Settings.Default.key_pgdn;
            key_array[64] = tn5250.Properties.Settings.Default.key_insert;
            key_array[65] = tn5250.Properties.Settings.Default.key_delete;
            key_array[66] = tn5250.Properties.Settings.Default.key_backspace;
            key_array[67] = tn5250.Properties.Settings.Default.key_scroll;
            key_array[68] = tn5250.Properties.Settings.Default.key_print;
            key_array[69] = tn5250.Properties.Settings.Default.key_pause;
            // The keypad enter, plus and minus keys take slots 70 to 72. The keypad multiply and
            // divide keys are placed far later, at 89 and 90, so the keypad keys do not form one
            // contiguous range.
            key_array[70] = tn5250.Properties.Settings.Default.key_keypad_enter;
            key_array[71] = tn5250.Properties.Settings.Default.key_keypad_plus;
            key_array[72] = tn5250.Properties.Settings.Default.key_keypad_minus;
            // Tab, shift tab, return, escape, shift escape and shift return take slots 73 to 78 in
            // line order.
            key_array[73] = tn5250.Properties.Settings.Default.key_tab;
            key_array[74] = tn5250.Properties.Settings.Default.key_shift_tab;
            key_array[75] = tn5250.Properties.Settings.Default.key_return;
            key_array[76] = tn5250.Properties.Settings.Default.key_ESC;
            key_array[77] = tn5250.Properties.Settings.Default.key_shift_ESC;
            key_array[78] = tn5250.Properties.Settings.Default.key_shift_return;
            // key_shift_enter goes to slot 84, which lies between the ctrl_p slot 83 and the
            // ctrl_up slot 85, even though this line comes before slots 79 to 83.
            key_array[84] = tn5250.Properties.Settings.Default.key_shift_enter;
            // Left ctrl, right ctrl, ctrl return, ctrl enter and ctrl p take slots 79 to 83.
            // Because shift enter was already placed in 84, the ctrl arrows resume at 85.
            key_array[79] = tn5250.Properties.Settings.Default.key_left_ctrl;
            key_array[80] = tn5250.Properties.Settings.Default.key_right_ctrl;
            key_array[81] = tn5250.Properties.Settings.Default.key_ctrl_return;
            key_array[82] = tn5250.Properties.Settings.Default.key_ctrl_enter;
            key_array[83] = tn5250.Properties.Settings.Default.key_ctrl_p;
            // The ctrl arrows take slots 85 to 88 in the order up, down, left, right. This differs
            // from the plain arrows, where left and right take slots 3 and 2.
            key_array[85] = tn5250.Properties.Settings.Default.key_ctrl_up;
            key_array[86] = tn5250.Properties.Settings.Default.key_ctrl_down;
            key_array[87] = tn5250.Properties.Settings.Default.key_ctrl_left;
            key_array[88] = tn5250.Properties.Settings.Default.key_ctrl_right;
            key_array[89] = tn5250.Properties.Settings.Default.key_keypad_mul;
            key_array[90] = tn5250.Properties.Settings.Default.key_keypad_div;
            // The shift arrows take slots 91 to 94 in the order up, down, left, right. Slot 94 is
            // the last key slot filled.
            key_array[91] = tn5250.Properties.Settings.Default.key_shift_up;
            key_array[92] = tn5250.Properties.Settings.Default.key_shift_down;
            key_array[93] = tn5250.Properties.Settings.Default.key_shift_left;
            key_array[94] = tn5250.Properties.Settings.Default.key_shift_right;
            // ignorexhelp is a single flag read between the key and toolbar arrays. Its position
            // has no link to either array.
            ignorexhelp = tn5250.Properties.Settings.Default.ignorexhelp;
            // toolbar_ary must hold at least 40 entries; settings toolstrip0 to toolstrip39 map
            // directly to indexes 0 to 39.
            toolbar_ary[0] = tn5250.Properties.Settings.Default.toolstrip0;
            // Unlike the connection settings, where the number in the name is one above the index,
            // here toolstripN fills index N with no offset. For example, toolstrip1 fills
            // toolbar_ary[1].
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
            // toolstrip20 lands in index 20, while connect20 above lands in index 19. The offsets
            // of the two arrays must not be mixed up when lines are added or copied.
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
            // This is the last step. When it completes, every field touched by the method holds
            // its loaded value, and the settings store itself has not been changed.
            toolbar_ary[39] = tn5250.Properties.Settings.Default.toolstrip39;
        }
    }
}
