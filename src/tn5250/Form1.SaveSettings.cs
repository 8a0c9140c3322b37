/*
 * Saves the main window's state and the user's preferences by copying Form1 fields into
 * Properties.Settings.Default, then writing them to storage once at the end. The window bounds
 * come either from the live form or from RestoreBounds, depending on whether the form is in its
 * Normal state. The company and key pair can also be copied to a subkey under the machine-wide
 * registry hive, and any failure there is ignored. After the general preferences come twenty
 * connection profiles, their macro text and on/off switches, and a fixed-slot table of key
 * mappings. do_save_toolbar runs just before the final Save call.
 */
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using Properties = tn5250.Properties;

namespace tn5250;

public partial class Form1 : Form
{
    /// <summary>
    /// Copies the main window geometry, every preference, all twenty connection profiles, their
    /// auto-macros and the key mappings into Properties.Settings.Default, then persists them once
    /// at the end. Each step only assigns a setting, so the order of the assignments does not
    /// matter, except that Save must come last. connect_ary must hold at least twenty entries
    /// and key_array at least ninety-five, otherwise indexing throws partway through and
    /// nothing is saved.
    /// </summary>
    private void save_config()
    {
        // When the form is maximized, Location and Size report the full-screen frame. When it is
        // minimized, they report an off-screen placeholder. Only in the Normal state are they the
        // bounds worth restoring, so only this branch reads them directly.
        if (WindowState == FormWindowState.Normal)
        {
            // Point and Size are value types, so the setting gets a copy. Moving the form later
            // does not change what was stored until this method runs again.
            Properties.Settings.Default.MainFormLocation = base.Location;
            Properties.Settings.Default.MainFormSize = base.Size;
        }
        else
        {
            // RestoreBounds is the rectangle the form returns to when it leaves the maximized or
            // minimized state. Example: a window at 100,100 sized 800 by 600 that is then
            // maximized saves 100,100 and 800 by 600, not the screen size.
            Properties.Settings.Default.MainFormLocation = base.RestoreBounds.Location;
            Properties.Settings.Default.MainFormSize = base.RestoreBounds.Size;
        }
        // The state is stored as its own value, apart from the bounds. Both branches above store
        // normal-window bounds, so the saved location and size describe the restored window even
        // when the state is Maximized.
        Properties.Settings.Default.MainFormWindowState = base.WindowState;
        // param_company and param_lickey are always stored in the per-user settings. The registry copy
        // below happens only when the stricter condition holds.
        Properties.Settings.Default.company = param_company;
        // The setting named key receives param_lickey. The field and setting names differ here and
        // in several lines below, so trace each line by its right-hand field.
        Properties.Settings.Default.key = param_lickey;
        // p_printheader is saved next to the identity values but plays no part in the registry
        // step. The other p_ print options follow later in the preferences group.
        Properties.Settings.Default.printheader = p_printheader;
        // The machine-wide copy is written only when both strings are non-null and non-empty and
        // the key starts with the character '0'. Any other key, or an empty company text, leaves
        // the registry untouched. The length check must come before param_lickey[0], or an empty key
        // would throw IndexOutOfRangeException.
        if (param_company != null && param_company.Length > 0 && param_lickey != null && param_lickey.Length > 0 && param_lickey[0] == '0')
        {
            // The try covers opening the subkey and both writes. Opening a LocalMachine subkey for
            // writing normally needs administrative rights, and without them CreateSubKey throws.
            // The empty catch lets the method go on to save the per-user settings either way.
            try
            {
                // The subkey path under LocalMachine comes from Localization.RegistryKeys.Cp
                // rather than being written out inline. The same helper class supplies both value
                // names below.
                string cp = Localization.RegistryKeys.Cp();
                // CreateSubKey opens the subkey if it already exists and creates it otherwise,
                // returning a writable key.
                RegistryKey registryKey = Registry.LocalMachine.CreateSubKey(cp);
                // If the returned key is null, no value is written and no error is raised, and the
                // method simply continues.
                if (registryKey != null)
                {
                    // Both values are strings, so SetValue stores them as string values. Each
                    // write replaces any earlier value of the same name, so running this again
                    // overwrites rather than adds.
                    registryKey.SetValue(Localization.RegistryKeys.CQ(), param_company);
                    registryKey.SetValue(Localization.RegistryKeys.Cq(), param_lickey);
                    // Flush pushes the changes to the hive before Close releases the key handle.
                    registryKey.Flush();
                    registryKey.Close();
                }
            }
            catch
            {
            }
        }
        // The setting named keyevent takes param_unregister. Keep this pairing when renaming
        // either side, because the same setting has to be read back into the same field when
        // settings are loaded.
        Properties.Settings.Default.keyevent = param_unregister;
        Properties.Settings.Default.param_mapi_mail = param_mapi_mail;
        // param_bell and the later messagesound (from param_message_bell) are two separate
        // settings, each written as its field holds it.
        Properties.Settings.Default.param_bell = param_bell;
        Properties.Settings.Default.param_blink_cursor = param_blink_cursor;
        // param_blink_cursor_speed is filled from param_blink_cursor_fast, so the setting's
        // meaning follows that field rather than its own name.
        Properties.Settings.Default.param_blink_cursor_speed = param_blink_cursor_fast;
        Properties.Settings.Default.param_cursor_type = param_cursor_type;
        Properties.Settings.Default.param_wheel = param_wheel;
        Properties.Settings.Default.param_use_c_and_v = param_use_c_and_v;
        // The nine settings from color_bg to color_red each take the field of the same name.
        // color_cursor is saved on its own further down in the same way.
        Properties.Settings.Default.color_bg = color_bg;
        Properties.Settings.Default.color_select = color_select;
        Properties.Settings.Default.color_blue = color_blue;
        Properties.Settings.Default.color_green = color_green;
        Properties.Settings.Default.color_turquoise = color_turquoise;
        Properties.Settings.Default.color_white = color_white;
        Properties.Settings.Default.color_yellow = color_yellow;
        Properties.Settings.Default.color_pink = color_pink;
        Properties.Settings.Default.color_red = color_red;
        Properties.Settings.Default.ignorexhelp = ignorexhelp;
        // param_encoding is saved here, while param_codepage is saved among the first profile's
        // lines. Both are global values, not per-profile ones.
        Properties.Settings.Default.param_encoding = param_encoding;
        Properties.Settings.Default.crosshair = crosshair;
        Properties.Settings.Default.delswap = delswap;
        // mouse_doubleclick takes doubleclick, and the next line's messagesound takes
        // param_message_bell, another pair whose names do not match.
        Properties.Settings.Default.mouse_doubleclick = doubleclick;
        Properties.Settings.Default.messagesound = param_message_bell;
        Properties.Settings.Default.separator = separator;
        Properties.Settings.Default.hotspots = param_hotspots;
        Properties.Settings.Default.param_always_focus = param_always_focus;
        // eu_separator is filled from param_eu_paste. It sits alongside separator above and
        // paste_csv at the end of this group.
        Properties.Settings.Default.eu_separator = param_eu_paste;
        Properties.Settings.Default.param_text_to_cursor = param_text_to_cursor;
        Properties.Settings.Default.typeahead = param_typeahead;
        // logfilename and logtraffic are assigned unconditionally as separate settings, so the
        // file name is kept even when traffic logging is off.
        Properties.Settings.Default.logfilename = param_logfilename;
        Properties.Settings.Default.logtraffic = param_log_traffic;
        Properties.Settings.Default.param_fixed_width = param_fixed_width;
        // fieldexit_check and shift_arrow_mode take param_fieldexit and param_shift_arrow_select,
        // again under different names.
        Properties.Settings.Default.fieldexit_check = param_fieldexit;
        Properties.Settings.Default.shift_arrow_mode = param_shift_arrow_select;
        Properties.Settings.Default.color_cursor = color_cursor;
        // scriptno is copied as a plain value. Nothing here checks it against any list of scripts.
        Properties.Settings.Default.scriptno = scriptno;
        // The p_ group stores the margins, orientation, whether a print dialog is shown, and the
        // printer name. p_printheader was stored earlier, before the registry step.
        Properties.Settings.Default.p_top_margin = p_top_margin;
        Properties.Settings.Default.p_left_margin = p_left_margin;
        Properties.Settings.Default.p_landscape = p_landscape;
        Properties.Settings.Default.p_showprintdialog = p_showprintdialog;
        Properties.Settings.Default.p_printername = p_printername;
        // param_toolStrip1 and param_statusStrip1 are saved as plain values here. This is separate
        // from the toolbar work that do_save_toolbar does at the end.
        Properties.Settings.Default.param_toolStrip1 = param_toolStrip1;
        Properties.Settings.Default.param_statusStrip1 = param_statusStrip1;
        // font_screen and font_print are Font objects assigned by reference. They are converted
        // for storage only when Save runs at the end.
        Properties.Settings.Default.font_screen = font_screen;
        Properties.Settings.Default.font_print = font_print;
        // paste_csv is the last general preference. Everything after it belongs to a profile or a
        // key slot, apart from codepage and proxy_crlf.
        Properties.Settings.Default.paste_csv = param_paste_csv;
        // Profiles are stored flat: settings connectN_* read connect_ary[N-1], so profile 1
        // uses index 0 and profile 20 uses index 19. Each profile has fifteen fields, and adding a
        // field means adding a setting for every one of the twenty profiles, plus a matching line
        // in the load code.
        Properties.Settings.Default.connect1_inuse = connect_ary[0].inuse;
        // The profile name is stored as given, with no check for empty or duplicate names across
        // the twenty profiles.
        Properties.Settings.Default.connect1_name = connect_ary[0].name;
        // ip and port are separate settings, so the host string and its port number are saved
        // independently of each other.
        Properties.Settings.Default.connect1_ip = connect_ary[0].ip;
        Properties.Settings.Default.connect1_port = connect_ary[0].port;
        // connect1_ssh2 is filled from is_ssl. The setting and field names disagree, and this
        // pairing is the same in all twenty blocks.
        Properties.Settings.Default.connect1_ssh2 = connect_ary[0].is_ssl;
        // ssl_128 is a flag of its own next to is_ssl. This code writes both flags without
        // relating one to the other.
        Properties.Settings.Default.connect1_ssl_128 = connect_ary[0].ssl_128;
        // exit_on_session and confirm_exit are independent flags, each saved as it stands.
        Properties.Settings.Default.connect1_exit_on_session = connect_ary[0].exit_on_session;
        Properties.Settings.Default.connect1_confirm_exit = connect_ary[0].confirm_exit;
        Properties.Settings.Default.connect1_send_keep_alive = connect_ary[0].send_keep_alive;
        // use_as_default_host is written per profile, with no check that only one profile sets it.
        // If several profiles have it set, all of them are saved that way.
        Properties.Settings.Default.connect1_use_as_default_host = connect_ary[0].use_as_default_host;
        // auto_login, auto_user and auto_password are saved together. The user and password values
        // are written even when auto_login is false.
        Properties.Settings.Default.connect1_autologin = connect_ary[0].auto_login;
        Properties.Settings.Default.connect1_autouser = connect_ary[0].auto_user;
        Properties.Settings.Default.connect1_autopassword = connect_ary[0].auto_password;
        // termtype and devicename end each block, and the next block starts again with inuse.
        Properties.Settings.Default.connect1_termtype = connect_ary[0].termtype;
        Properties.Settings.Default.connect1_devicename = connect_ary[0].devicename;
        // codepage and proxy_crlf are global preferences that happen to sit between profiles one
        // and two. Because every line only assigns a setting, their position has no effect.
        Properties.Settings.Default.codepage = param_codepage;
        Properties.Settings.Default.proxy_crlf = param_proxy_crlf;
        // Profile 2 follows the same pattern: connect2_* reads connect_ary[1].
        Properties.Settings.Default.connect2_inuse = connect_ary[1].inuse;
        Properties.Settings.Default.connect2_name = connect_ary[1].name;
        Properties.Settings.Default.connect2_ip = connect_ary[1].ip;
        Properties.Settings.Default.connect2_port = connect_ary[1].port;
        // As in profile one, connect2_ssh2 takes is_ssl. Keep the name mismatch consistent if the
        // field is ever renamed.
        Properties.Settings.Default.connect2_ssh2 = connect_ary[1].is_ssl;
        Properties.Settings.Default.connect2_ssl_128 = connect_ary[1].ssl_128;
        Properties.Settings.Default.connect2_exit_on_session = connect_ary[1].exit_on_session;
        Properties.Settings.Default.connect2_confirm_exit = connect_ary[1].confirm_exit;
        Properties.Settings.Default.connect2_send_keep_alive = connect_ary[1].send_keep_alive;
        Properties.Settings.Default.connect2_use_as_default_host = connect_ary[1].use_as_default_host;
        Properties.Settings.Default.connect2_autologin = connect_ary[1].auto_login;
        Properties.Settings.Default.connect2_autouser = connect_ary[1].auto_user;
        Properties.Settings.Default.connect2_autopassword = connect_ary[1].auto_password;
        Properties.Settings.Default.connect2_termtype = connect_ary[1].termtype;
        Properties.Settings.Default.connect2_devicename = connect_ary[1].devicename;
        // Profile 3 reads connect_ary[2]. Each later block adds one to both numbers, so
        // connectK always maps to index K-1.
        Properties.Settings.Default.connect3_inuse = connect_ary[2].inuse;
        Properties.Settings.Default.connect3_name = connect_ary[2].name;
        Properties.Settings.Default.connect3_ip = connect_ary[2].ip;
        Properties.Settings.Default.connect3_port = connect_ary[2].port;
        Properties.Settings.Default.connect3_ssh2 = connect_ary[2].is_ssl;
        Properties.Settings.Default.connect3_ssl_128 = connect_ary[2].ssl_128;
        Properties.Settings.Default.connect3_exit_on_session = connect_ary[2].exit_on_session;
        Properties.Settings.Default.connect3_confirm_exit = connect_ary[2].confirm_exit;
        Properties.Settings.Default.connect3_send_keep_alive = connect_ary[2].send_keep_alive;
        Properties.Settings.Default.connect3_use_as_default_host = connect_ary[2].use_as_default_host;
        Properties.Settings.Default.connect3_autologin = connect_ary[2].auto_login;
        Properties.Settings.Default.connect3_autouser = connect_ary[2].auto_user;
        Properties.Settings.Default.connect3_autopassword = connect_ary[2].auto_password;
        Properties.Settings.Default.connect3_termtype = connect_ary[2].termtype;
        Properties.Settings.Default.connect3_devicename = connect_ary[2].devicename;
        // Profile 4 reads index 3. Copying a block to add a profile means changing both the
        // setting prefix and the index on each of its fifteen lines. A missed index would save
        // another profile's value without any error.
        Properties.Settings.Default.connect4_inuse = connect_ary[3].inuse;
        Properties.Settings.Default.connect4_name = connect_ary[3].name;
        Properties.Settings.Default.connect4_ip = connect_ary[3].ip;
        Properties.Settings.Default.connect4_port = connect_ary[3].port;
        Properties.Settings.Default.connect4_ssh2 = connect_ary[3].is_ssl;
        Properties.Settings.Default.connect4_ssl_128 = connect_ary[3].ssl_128;
        Properties.Settings.Default.connect4_exit_on_session = connect_ary[3].exit_on_session;
        Properties.Settings.Default.connect4_confirm_exit = connect_ary[3].confirm_exit;
        Properties.Settings.Default.connect4_send_keep_alive = connect_ary[3].send_keep_alive;
        Properties.Settings.Default.connect4_use_as_default_host = connect_ary[3].use_as_default_host;
        Properties.Settings.Default.connect4_autologin = connect_ary[3].auto_login;
        Properties.Settings.Default.connect4_autouser = connect_ary[3].auto_user;
        Properties.Settings.Default.connect4_autopassword = connect_ary[3].auto_password;
        Properties.Settings.Default.connect4_termtype = connect_ary[3].termtype;
        Properties.Settings.Default.connect4_devicename = connect_ary[3].devicename;
        // Profile 5 reads index 4. inuse is written first, and the other fields are written
        // whatever its value, so an entry's host, port and login values are saved even when inuse
        // is false.
        Properties.Settings.Default.connect5_inuse = connect_ary[4].inuse;
        Properties.Settings.Default.connect5_name = connect_ary[4].name;
        Properties.Settings.Default.connect5_ip = connect_ary[4].ip;
        Properties.Settings.Default.connect5_port = connect_ary[4].port;
        Properties.Settings.Default.connect5_ssh2 = connect_ary[4].is_ssl;
        Properties.Settings.Default.connect5_ssl_128 = connect_ary[4].ssl_128;
        Properties.Settings.Default.connect5_exit_on_session = connect_ary[4].exit_on_session;
        Properties.Settings.Default.connect5_confirm_exit = connect_ary[4].confirm_exit;
        Properties.Settings.Default.connect5_send_keep_alive = connect_ary[4].send_keep_alive;
        Properties.Settings.Default.connect5_use_as_default_host = connect_ary[4].use_as_default_host;
        Properties.Settings.Default.connect5_autologin = connect_ary[4].auto_login;
        Properties.Settings.Default.connect5_autouser = connect_ary[4].auto_user;
        Properties.Settings.Default.connect5_autopassword = connect_ary[4].auto_password;
        Properties.Settings.Default.connect5_termtype = connect_ary[4].termtype;
        Properties.Settings.Default.connect5_devicename = connect_ary[4].devicename;
        // Profile 6 reads index 5. The port is copied exactly as the entry holds it, and no range
        // check happens here.
        Properties.Settings.Default.connect6_inuse = connect_ary[5].inuse;
        Properties.Settings.Default.connect6_name = connect_ary[5].name;
        Properties.Settings.Default.connect6_ip = connect_ary[5].ip;
        Properties.Settings.Default.connect6_port = connect_ary[5].port;
        Properties.Settings.Default.connect6_ssh2 = connect_ary[5].is_ssl;
        Properties.Settings.Default.connect6_ssl_128 = connect_ary[5].ssl_128;
        Properties.Settings.Default.connect6_exit_on_session = connect_ary[5].exit_on_session;
        Properties.Settings.Default.connect6_confirm_exit = connect_ary[5].confirm_exit;
        Properties.Settings.Default.connect6_send_keep_alive = connect_ary[5].send_keep_alive;
        Properties.Settings.Default.connect6_use_as_default_host = connect_ary[5].use_as_default_host;
        Properties.Settings.Default.connect6_autologin = connect_ary[5].auto_login;
        Properties.Settings.Default.connect6_autouser = connect_ary[5].auto_user;
        Properties.Settings.Default.connect6_autopassword = connect_ary[5].auto_password;
        Properties.Settings.Default.connect6_termtype = connect_ary[5].termtype;
        Properties.Settings.Default.connect6_devicename = connect_ary[5].devicename;
        // Profile 7 reads index 6. Every block uses the same field order, so a misaligned index
        // shows up when the number in the setting name is not the index plus one.
        Properties.Settings.Default.connect7_inuse = connect_ary[6].inuse;
        Properties.Settings.Default.connect7_name = connect_ary[6].name;
        Properties.Settings.Default.connect7_ip = connect_ary[6].ip;
        Properties.Settings.Default.connect7_port = connect_ary[6].port;
        Properties.Settings.Default.connect7_ssh2 = connect_ary[6].is_ssl;
        Properties.Settings.Default.connect7_ssl_128 = connect_ary[6].ssl_128;
        Properties.Settings.Default.connect7_exit_on_session = connect_ary[6].exit_on_session;
        Properties.Settings.Default.connect7_confirm_exit = connect_ary[6].confirm_exit;
        Properties.Settings.Default.connect7_send_keep_alive = connect_ary[6].send_keep_alive;
        Properties.Settings.Default.connect7_use_as_default_host = connect_ary[6].use_as_default_host;
        Properties.Settings.Default.connect7_autologin = connect_ary[6].auto_login;
        Properties.Settings.Default.connect7_autouser = connect_ary[6].auto_user;
        Properties.Settings.Default.connect7_autopassword = connect_ary[6].auto_password;
        Properties.Settings.Default.connect7_termtype = connect_ary[6].termtype;
        Properties.Settings.Default.connect7_devicename = connect_ary[6].devicename;
        // Profile 8 reads index 7. termtype and devicename are saved for each profile, so each
        // profile keeps its own terminal type and device name.
        Properties.Settings.Default.connect8_inuse = connect_ary[7].inuse;
        Properties.Settings.Default.connect8_name = connect_ary[7].name;
        Properties.Settings.Default.connect8_ip = connect_ary[7].ip;
        Properties.Settings.Default.connect8_port = connect_ary[7].port;
        Properties.Settings.Default.connect8_ssh2 = connect_ary[7].is_ssl;
        Properties.Settings.Default.connect8_ssl_128 = connect_ary[7].ssl_128;
        Properties.Settings.Default.connect8_exit_on_session = connect_ary[7].exit_on_session;
        Properties.Settings.Default.connect8_confirm_exit = connect_ary[7].confirm_exit;
        Properties.Settings.Default.connect8_send_keep_alive = connect_ary[7].send_keep_alive;
        Properties.Settings.Default.connect8_use_as_default_host = connect_ary[7].use_as_default_host;
        Properties.Settings.Default.connect8_autologin = connect_ary[7].auto_login;
        Properties.Settings.Default.connect8_autouser = connect_ary[7].auto_user;
        Properties.Settings.Default.connect8_autopassword = connect_ary[7].auto_password;
        Properties.Settings.Default.connect8_termtype = connect_ary[7].termtype;
        Properties.Settings.Default.connect8_devicename = connect_ary[7].devicename;
        // Profile 9 reads index 8. It is the last single-digit profile.
        Properties.Settings.Default.connect9_inuse = connect_ary[8].inuse;
        Properties.Settings.Default.connect9_name = connect_ary[8].name;
        Properties.Settings.Default.connect9_ip = connect_ary[8].ip;
        Properties.Settings.Default.connect9_port = connect_ary[8].port;
        Properties.Settings.Default.connect9_ssh2 = connect_ary[8].is_ssl;
        Properties.Settings.Default.connect9_ssl_128 = connect_ary[8].ssl_128;
        Properties.Settings.Default.connect9_exit_on_session = connect_ary[8].exit_on_session;
        Properties.Settings.Default.connect9_confirm_exit = connect_ary[8].confirm_exit;
        Properties.Settings.Default.connect9_send_keep_alive = connect_ary[8].send_keep_alive;
        Properties.Settings.Default.connect9_use_as_default_host = connect_ary[8].use_as_default_host;
        Properties.Settings.Default.connect9_autologin = connect_ary[8].auto_login;
        Properties.Settings.Default.connect9_autouser = connect_ary[8].auto_user;
        Properties.Settings.Default.connect9_autopassword = connect_ary[8].auto_password;
        Properties.Settings.Default.connect9_termtype = connect_ary[8].termtype;
        Properties.Settings.Default.connect9_devicename = connect_ary[8].devicename;
        // Profile 10 reads index 9, not 10. The minus-one mapping holds for two-digit profile
        // numbers too.
        Properties.Settings.Default.connect10_inuse = connect_ary[9].inuse;
        Properties.Settings.Default.connect10_name = connect_ary[9].name;
        Properties.Settings.Default.connect10_ip = connect_ary[9].ip;
        Properties.Settings.Default.connect10_port = connect_ary[9].port;
        Properties.Settings.Default.connect10_ssh2 = connect_ary[9].is_ssl;
        Properties.Settings.Default.connect10_ssl_128 = connect_ary[9].ssl_128;
        Properties.Settings.Default.connect10_exit_on_session = connect_ary[9].exit_on_session;
        Properties.Settings.Default.connect10_confirm_exit = connect_ary[9].confirm_exit;
        Properties.Settings.Default.connect10_send_keep_alive = connect_ary[9].send_keep_alive;
        Properties.Settings.Default.connect10_use_as_default_host = connect_ary[9].use_as_default_host;
        Properties.Settings.Default.connect10_autologin = connect_ary[9].auto_login;
        Properties.Settings.Default.connect10_autouser = connect_ary[9].auto_user;
        Properties.Settings.Default.connect10_autopassword = connect_ary[9].auto_password;
        Properties.Settings.Default.connect10_termtype = connect_ary[9].termtype;
        Properties.Settings.Default.connect10_devicename = connect_ary[9].devicename;
        // Profile 11 reads index 10. send_keep_alive is per profile, so keep-alive can be on for
        // one host and off for another.
        Properties.Settings.Default.connect11_inuse = connect_ary[10].inuse;
        Properties.Settings.Default.connect11_name = connect_ary[10].name;
        Properties.Settings.Default.connect11_ip = connect_ary[10].ip;
        Properties.Settings.Default.connect11_port = connect_ary[10].port;
        Properties.Settings.Default.connect11_ssh2 = connect_ary[10].is_ssl;
        Properties.Settings.Default.connect11_ssl_128 = connect_ary[10].ssl_128;
        Properties.Settings.Default.connect11_exit_on_session = connect_ary[10].exit_on_session;
        Properties.Settings.Default.connect11_confirm_exit = connect_ary[10].confirm_exit;
        Properties.Settings.Default.connect11_send_keep_alive = connect_ary[10].send_keep_alive;
        Properties.Settings.Default.connect11_use_as_default_host = connect_ary[10].use_as_default_host;
        Properties.Settings.Default.connect11_autologin = connect_ary[10].auto_login;
        Properties.Settings.Default.connect11_autouser = connect_ary[10].auto_user;
        Properties.Settings.Default.connect11_autopassword = connect_ary[10].auto_password;
        Properties.Settings.Default.connect11_termtype = connect_ary[10].termtype;
        Properties.Settings.Default.connect11_devicename = connect_ary[10].devicename;
        // Profile 12 reads index 11. confirm_exit is likewise per profile rather than a single
        // global switch.
        Properties.Settings.Default.connect12_inuse = connect_ary[11].inuse;
        Properties.Settings.Default.connect12_name = connect_ary[11].name;
        Properties.Settings.Default.connect12_ip = connect_ary[11].ip;
        Properties.Settings.Default.connect12_port = connect_ary[11].port;
        Properties.Settings.Default.connect12_ssh2 = connect_ary[11].is_ssl;
        Properties.Settings.Default.connect12_ssl_128 = connect_ary[11].ssl_128;
        Properties.Settings.Default.connect12_exit_on_session = connect_ary[11].exit_on_session;
        Properties.Settings.Default.connect12_confirm_exit = connect_ary[11].confirm_exit;
        Properties.Settings.Default.connect12_send_keep_alive = connect_ary[11].send_keep_alive;
        Properties.Settings.Default.connect12_use_as_default_host = connect_ary[11].use_as_default_host;
        Properties.Settings.Default.connect12_autologin = connect_ary[11].auto_login;
        Properties.Settings.Default.connect12_autouser = connect_ary[11].auto_user;
        Properties.Settings.Default.connect12_autopassword = connect_ary[11].auto_password;
        Properties.Settings.Default.connect12_termtype = connect_ary[11].termtype;
        Properties.Settings.Default.connect12_devicename = connect_ary[11].devicename;
        // Profile 13 reads index 12. The name is the only text label saved for the profile, and no
        // other setting in this method refers to it.
        Properties.Settings.Default.connect13_inuse = connect_ary[12].inuse;
        Properties.Settings.Default.connect13_name = connect_ary[12].name;
        Properties.Settings.Default.connect13_ip = connect_ary[12].ip;
        Properties.Settings.Default.connect13_port = connect_ary[12].port;
        Properties.Settings.Default.connect13_ssh2 = connect_ary[12].is_ssl;
        Properties.Settings.Default.connect13_ssl_128 = connect_ary[12].ssl_128;
        Properties.Settings.Default.connect13_exit_on_session = connect_ary[12].exit_on_session;
        Properties.Settings.Default.connect13_confirm_exit = connect_ary[12].confirm_exit;
        Properties.Settings.Default.connect13_send_keep_alive = connect_ary[12].send_keep_alive;
        Properties.Settings.Default.connect13_use_as_default_host = connect_ary[12].use_as_default_host;
        Properties.Settings.Default.connect13_autologin = connect_ary[12].auto_login;
        Properties.Settings.Default.connect13_autouser = connect_ary[12].auto_user;
        Properties.Settings.Default.connect13_autopassword = connect_ary[12].auto_password;
        Properties.Settings.Default.connect13_termtype = connect_ary[12].termtype;
        Properties.Settings.Default.connect13_devicename = connect_ary[12].devicename;
        // Profile 14 reads index 13.
        Properties.Settings.Default.connect14_inuse = connect_ary[13].inuse;
        Properties.Settings.Default.connect14_name = connect_ary[13].name;
        Properties.Settings.Default.connect14_ip = connect_ary[13].ip;
        Properties.Settings.Default.connect14_port = connect_ary[13].port;
        Properties.Settings.Default.connect14_ssh2 = connect_ary[13].is_ssl;
        Properties.Settings.Default.connect14_ssl_128 = connect_ary[13].ssl_128;
        Properties.Settings.Default.connect14_exit_on_session = connect_ary[13].exit_on_session;
        Properties.Settings.Default.connect14_confirm_exit = connect_ary[13].confirm_exit;
        Properties.Settings.Default.connect14_send_keep_alive = connect_ary[13].send_keep_alive;
        Properties.Settings.Default.connect14_use_as_default_host = connect_ary[13].use_as_default_host;
        Properties.Settings.Default.connect14_autologin = connect_ary[13].auto_login;
        Properties.Settings.Default.connect14_autouser = connect_ary[13].auto_user;
        Properties.Settings.Default.connect14_autopassword = connect_ary[13].auto_password;
        Properties.Settings.Default.connect14_termtype = connect_ary[13].termtype;
        Properties.Settings.Default.connect14_devicename = connect_ary[13].devicename;
        // Profile 15 reads index 14. Fifteen fields per block times twenty blocks gives three
        // hundred connectN settings, plus forty more for the macro pairs below.
        Properties.Settings.Default.connect15_inuse = connect_ary[14].inuse;
        Properties.Settings.Default.connect15_name = connect_ary[14].name;
        Properties.Settings.Default.connect15_ip = connect_ary[14].ip;
        Properties.Settings.Default.connect15_port = connect_ary[14].port;
        Properties.Settings.Default.connect15_ssh2 = connect_ary[14].is_ssl;
        Properties.Settings.Default.connect15_ssl_128 = connect_ary[14].ssl_128;
        Properties.Settings.Default.connect15_exit_on_session = connect_ary[14].exit_on_session;
        Properties.Settings.Default.connect15_confirm_exit = connect_ary[14].confirm_exit;
        Properties.Settings.Default.connect15_send_keep_alive = connect_ary[14].send_keep_alive;
        Properties.Settings.Default.connect15_use_as_default_host = connect_ary[14].use_as_default_host;
        Properties.Settings.Default.connect15_autologin = connect_ary[14].auto_login;
        Properties.Settings.Default.connect15_autouser = connect_ary[14].auto_user;
        Properties.Settings.Default.connect15_autopassword = connect_ary[14].auto_password;
        Properties.Settings.Default.connect15_termtype = connect_ary[14].termtype;
        Properties.Settings.Default.connect15_devicename = connect_ary[14].devicename;
        // Profile 16 reads index 15.
        Properties.Settings.Default.connect16_inuse = connect_ary[15].inuse;
        Properties.Settings.Default.connect16_name = connect_ary[15].name;
        Properties.Settings.Default.connect16_ip = connect_ary[15].ip;
        Properties.Settings.Default.connect16_port = connect_ary[15].port;
        Properties.Settings.Default.connect16_ssh2 = connect_ary[15].is_ssl;
        Properties.Settings.Default.connect16_ssl_128 = connect_ary[15].ssl_128;
        Properties.Settings.Default.connect16_exit_on_session = connect_ary[15].exit_on_session;
        Properties.Settings.Default.connect16_confirm_exit = connect_ary[15].confirm_exit;
        Properties.Settings.Default.connect16_send_keep_alive = connect_ary[15].send_keep_alive;
        Properties.Settings.Default.connect16_use_as_default_host = connect_ary[15].use_as_default_host;
        Properties.Settings.Default.connect16_autologin = connect_ary[15].auto_login;
        Properties.Settings.Default.connect16_autouser = connect_ary[15].auto_user;
        Properties.Settings.Default.connect16_autopassword = connect_ary[15].auto_password;
        Properties.Settings.Default.connect16_termtype = connect_ary[15].termtype;
        Properties.Settings.Default.connect16_devicename = connect_ary[15].devicename;
        // Profile 17 reads index 16.
        Properties.Settings.Default.connect17_inuse = connect_ary[16].inuse;
        Properties.Settings.Default.connect17_name = connect_ary[16].name;
        Properties.Settings.Default.connect17_ip = connect_ary[16].ip;
        Properties.Settings.Default.connect17_port = connect_ary[16].port;
        Properties.Settings.Default.connect17_ssh2 = connect_ary[16].is_ssl;
        Properties.Settings.Default.connect17_ssl_128 = connect_ary[16].ssl_128;
        Properties.Settings.Default.connect17_exit_on_session = connect_ary[16].exit_on_session;
        Properties.Settings.Default.connect17_confirm_exit = connect_ary[16].confirm_exit;
        Properties.Settings.Default.connect17_send_keep_alive = connect_ary[16].send_keep_alive;
        Properties.Settings.Default.connect17_use_as_default_host = connect_ary[16].use_as_default_host;
        Properties.Settings.Default.connect17_autologin = connect_ary[16].auto_login;
        Properties.Settings.Default.connect17_autouser = connect_ary[16].auto_user;
        Properties.Settings.Default.connect17_autopassword = connect_ary[16].auto_password;
        Properties.Settings.Default.connect17_termtype = connect_ary[16].termtype;
        Properties.Settings.Default.connect17_devicename = connect_ary[16].devicename;
        // Profile 18 reads index 17.
        Properties.Settings.Default.connect18_inuse = connect_ary[17].inuse;
        Properties.Settings.Default.connect18_name = connect_ary[17].name;
        Properties.Settings.Default.connect18_ip = connect_ary[17].ip;
        Properties.Settings.Default.connect18_port = connect_ary[17].port;
        Properties.Settings.Default.connect18_ssh2 = connect_ary[17].is_ssl;
        Properties.Settings.Default.connect18_ssl_128 = connect_ary[17].ssl_128;
        Properties.Settings.Default.connect18_exit_on_session = connect_ary[17].exit_on_session;
        Properties.Settings.Default.connect18_confirm_exit = connect_ary[17].confirm_exit;
        Properties.Settings.Default.connect18_send_keep_alive = connect_ary[17].send_keep_alive;
        Properties.Settings.Default.connect18_use_as_default_host = connect_ary[17].use_as_default_host;
        Properties.Settings.Default.connect18_autologin = connect_ary[17].auto_login;
        Properties.Settings.Default.connect18_autouser = connect_ary[17].auto_user;
        Properties.Settings.Default.connect18_autopassword = connect_ary[17].auto_password;
        Properties.Settings.Default.connect18_termtype = connect_ary[17].termtype;
        Properties.Settings.Default.connect18_devicename = connect_ary[17].devicename;
        // Profile 19 reads index 18, the next-to-last entry.
        Properties.Settings.Default.connect19_inuse = connect_ary[18].inuse;
        Properties.Settings.Default.connect19_name = connect_ary[18].name;
        Properties.Settings.Default.connect19_ip = connect_ary[18].ip;
        Properties.Settings.Default.connect19_port = connect_ary[18].port;
        Properties.Settings.Default.connect19_ssh2 = connect_ary[18].is_ssl;
        Properties.Settings.Default.connect19_ssl_128 = connect_ary[18].ssl_128;
        Properties.Settings.Default.connect19_exit_on_session = connect_ary[18].exit_on_session;
        Properties.Settings.Default.connect19_confirm_exit = connect_ary[18].confirm_exit;
        Properties.Settings.Default.connect19_send_keep_alive = connect_ary[18].send_keep_alive;
        Properties.Settings.Default.connect19_use_as_default_host = connect_ary[18].use_as_default_host;
        Properties.Settings.Default.connect19_autologin = connect_ary[18].auto_login;
        Properties.Settings.Default.connect19_autouser = connect_ary[18].auto_user;
        Properties.Settings.Default.connect19_autopassword = connect_ary[18].auto_password;
        Properties.Settings.Default.connect19_termtype = connect_ary[18].termtype;
        Properties.Settings.Default.connect19_devicename = connect_ary[18].devicename;
        // The last profile, connect20, reads index 19. The array must therefore hold at least
        // twenty entries, even if some are unused with inuse false, or this block throws
        // IndexOutOfRangeException.
        Properties.Settings.Default.connect20_inuse = connect_ary[19].inuse;
        Properties.Settings.Default.connect20_name = connect_ary[19].name;
        Properties.Settings.Default.connect20_ip = connect_ary[19].ip;
        Properties.Settings.Default.connect20_port = connect_ary[19].port;
        Properties.Settings.Default.connect20_ssh2 = connect_ary[19].is_ssl;
        Properties.Settings.Default.connect20_ssl_128 = connect_ary[19].ssl_128;
        Properties.Settings.Default.connect20_exit_on_session = connect_ary[19].exit_on_session;
        Properties.Settings.Default.connect20_confirm_exit = connect_ary[19].confirm_exit;
        Properties.Settings.Default.connect20_send_keep_alive = connect_ary[19].send_keep_alive;
        Properties.Settings.Default.connect20_use_as_default_host = connect_ary[19].use_as_default_host;
        Properties.Settings.Default.connect20_autologin = connect_ary[19].auto_login;
        Properties.Settings.Default.connect20_autouser = connect_ary[19].auto_user;
        Properties.Settings.Default.connect20_autopassword = connect_ary[19].auto_password;
        Properties.Settings.Default.connect20_termtype = connect_ary[19].termtype;
        Properties.Settings.Default.connect20_devicename = connect_ary[19].devicename;
        // Auto-macros are kept in separate settings from the connectN_* group but use the same
        // numbering: automacroK reads connect_ary[K-1]. This keeps each macro tied to its
        // profile across save and load.
        Properties.Settings.Default.automacro1 = connect_ary[0].automacro;
        Properties.Settings.Default.automacro2 = connect_ary[1].automacro;
        Properties.Settings.Default.automacro3 = connect_ary[2].automacro;
        Properties.Settings.Default.automacro4 = connect_ary[3].automacro;
        Properties.Settings.Default.automacro5 = connect_ary[4].automacro;
        Properties.Settings.Default.automacro6 = connect_ary[5].automacro;
        Properties.Settings.Default.automacro7 = connect_ary[6].automacro;
        Properties.Settings.Default.automacro8 = connect_ary[7].automacro;
        Properties.Settings.Default.automacro9 = connect_ary[8].automacro;
        Properties.Settings.Default.automacro10 = connect_ary[9].automacro;
        Properties.Settings.Default.automacro11 = connect_ary[10].automacro;
        Properties.Settings.Default.automacro12 = connect_ary[11].automacro;
        Properties.Settings.Default.automacro13 = connect_ary[12].automacro;
        Properties.Settings.Default.automacro14 = connect_ary[13].automacro;
        Properties.Settings.Default.automacro15 = connect_ary[14].automacro;
        Properties.Settings.Default.automacro16 = connect_ary[15].automacro;
        Properties.Settings.Default.automacro17 = connect_ary[16].automacro;
        Properties.Settings.Default.automacro18 = connect_ary[17].automacro;
        Properties.Settings.Default.automacro19 = connect_ary[18].automacro;
        // automacro20 reads index 19, the same last entry that connect20 uses.
        Properties.Settings.Default.automacro20 = connect_ary[19].automacro;
        // doautomacroK stores whether the macro in automacroK runs, again from
        // connect_ary[K-1]. A profile can keep its macro text while running it is switched
        // off.
        Properties.Settings.Default.doautomacro1 = connect_ary[0].doautomacro;
        Properties.Settings.Default.doautomacro2 = connect_ary[1].doautomacro;
        Properties.Settings.Default.doautomacro3 = connect_ary[2].doautomacro;
        Properties.Settings.Default.doautomacro4 = connect_ary[3].doautomacro;
        Properties.Settings.Default.doautomacro5 = connect_ary[4].doautomacro;
        Properties.Settings.Default.doautomacro6 = connect_ary[5].doautomacro;
        Properties.Settings.Default.doautomacro7 = connect_ary[6].doautomacro;
        Properties.Settings.Default.doautomacro8 = connect_ary[7].doautomacro;
        Properties.Settings.Default.doautomacro9 = connect_ary[8].doautomacro;
        Properties.Settings.Default.doautomacro10 = connect_ary[9].doautomacro;
        Properties.Settings.Default.doautomacro11 = connect_ary[10].doautomacro;
        Properties.Settings.Default.doautomacro12 = connect_ary[11].doautomacro;
        Properties.Settings.Default.doautomacro13 = connect_ary[12].doautomacro;
        Properties.Settings.Default.doautomacro14 = connect_ary[13].doautomacro;
        Properties.Settings.Default.doautomacro15 = connect_ary[14].doautomacro;
        Properties.Settings.Default.doautomacro16 = connect_ary[15].doautomacro;
        Properties.Settings.Default.doautomacro17 = connect_ary[16].doautomacro;
        Properties.Settings.Default.doautomacro18 = connect_ary[17].doautomacro;
        Properties.Settings.Default.doautomacro19 = connect_ary[18].doautomacro;
        // doautomacro20 is the last read of connect_ary. No per-profile data is written after this
        // line.
        Properties.Settings.Default.doautomacro20 = connect_ary[19].doautomacro;
        // Each key setting reads a fixed slot in key_array, and the slots are not in the same
        // order as the lines. key_left reads slot 3 and key_right slot 2, key_shift_enter reads
        // slot 84, and slots 79 to 83 come after it. When editing, keep every setting on its own
        // slot number rather than renumbering lines in sequence, or saved mappings will move to
        // other keys.
        Properties.Settings.Default.key_up = key_array[0];
        Properties.Settings.Default.key_down = key_array[1];
        // Swapping these two lines would change nothing, because each setting names its own slot.
        // Swapping the indices instead would exchange the left and right mappings.
        Properties.Settings.Default.key_left = key_array[3];
        Properties.Settings.Default.key_right = key_array[2];
        // Function keys F1 to F20 use slot N plus 3. Example: F1 is slot 4, F12 is slot 15 and F20
        // is slot 23.
        Properties.Settings.Default.key_f1 = key_array[4];
        Properties.Settings.Default.key_f2 = key_array[5];
        Properties.Settings.Default.key_f3 = key_array[6];
        Properties.Settings.Default.key_f4 = key_array[7];
        Properties.Settings.Default.key_f5 = key_array[8];
        Properties.Settings.Default.key_f6 = key_array[9];
        Properties.Settings.Default.key_f7 = key_array[10];
        Properties.Settings.Default.key_f8 = key_array[11];
        Properties.Settings.Default.key_f9 = key_array[12];
        Properties.Settings.Default.key_f10 = key_array[13];
        Properties.Settings.Default.key_f11 = key_array[14];
        Properties.Settings.Default.key_f12 = key_array[15];
        Properties.Settings.Default.key_f13 = key_array[16];
        Properties.Settings.Default.key_f14 = key_array[17];
        Properties.Settings.Default.key_f15 = key_array[18];
        Properties.Settings.Default.key_f16 = key_array[19];
        Properties.Settings.Default.key_f17 = key_array[20];
        Properties.Settings.Default.key_f18 = key_array[21];
        Properties.Settings.Default.key_f19 = key_array[22];
        Properties.Settings.Default.key_f20 = key_array[23];
        // Shifted F1 to F12 use slot N plus 23. sf1 is slot 24 and sf12 is slot 35, directly after
        // F20.
        Properties.Settings.Default.key_sf1 = key_array[24];
        Properties.Settings.Default.key_sf2 = key_array[25];
        Properties.Settings.Default.key_sf3 = key_array[26];
        Properties.Settings.Default.key_sf4 = key_array[27];
        Properties.Settings.Default.key_sf5 = key_array[28];
        Properties.Settings.Default.key_sf6 = key_array[29];
        Properties.Settings.Default.key_sf7 = key_array[30];
        Properties.Settings.Default.key_sf8 = key_array[31];
        Properties.Settings.Default.key_sf9 = key_array[32];
        Properties.Settings.Default.key_sf10 = key_array[33];
        Properties.Settings.Default.key_sf11 = key_array[34];
        Properties.Settings.Default.key_sf12 = key_array[35];
        // Control F1 to F12 use slot N plus 35. cf1 is slot 36 and cf12 is slot 47.
        Properties.Settings.Default.key_cf1 = key_array[36];
        Properties.Settings.Default.key_cf2 = key_array[37];
        Properties.Settings.Default.key_cf3 = key_array[38];
        Properties.Settings.Default.key_cf4 = key_array[39];
        Properties.Settings.Default.key_cf5 = key_array[40];
        Properties.Settings.Default.key_cf6 = key_array[41];
        Properties.Settings.Default.key_cf7 = key_array[42];
        Properties.Settings.Default.key_cf8 = key_array[43];
        Properties.Settings.Default.key_cf9 = key_array[44];
        Properties.Settings.Default.key_cf10 = key_array[45];
        Properties.Settings.Default.key_cf11 = key_array[46];
        Properties.Settings.Default.key_cf12 = key_array[47];
        // Shift-control F1 to F12 use slot N plus 47. scf1 is slot 48 and scf12 is slot 59, which
        // closes the function-key range.
        Properties.Settings.Default.key_scf1 = key_array[48];
        Properties.Settings.Default.key_scf2 = key_array[49];
        Properties.Settings.Default.key_scf3 = key_array[50];
        Properties.Settings.Default.key_scf4 = key_array[51];
        Properties.Settings.Default.key_scf5 = key_array[52];
        Properties.Settings.Default.key_scf6 = key_array[53];
        Properties.Settings.Default.key_scf7 = key_array[54];
        Properties.Settings.Default.key_scf8 = key_array[55];
        Properties.Settings.Default.key_scf9 = key_array[56];
        Properties.Settings.Default.key_scf10 = key_array[57];
        Properties.Settings.Default.key_scf11 = key_array[58];
        Properties.Settings.Default.key_scf12 = key_array[59];
        // Slots 60 onward map single named keys one to one. The highest slot read is 94 for
        // key_shift_right, so key_array needs at least ninety-five elements.
        Properties.Settings.Default.key_home = key_array[60];
        // home and end take slots 60 and 61. pgup through pause continue one slot per line up to
        // 69.
        Properties.Settings.Default.key_end = key_array[61];
        Properties.Settings.Default.key_pgup = key_array[62];
        Properties.Settings.Default.key_pgdn = key_array[63];
        Properties.Settings.Default.key_insert = key_array[64];
        Properties.Settings.Default.key_delete = key_array[65];
        Properties.Settings.Default.key_backspace = key_array[66];
        Properties.Settings.Default.key_scroll = key_array[67];
        Properties.Settings.Default.key_print = key_array[68];
        Properties.Settings.Default.key_pause = key_array[69];
        // The three keypad keys here take slots 70 to 72. Keypad multiply and divide come much
        // later, at 89 and 90.
        Properties.Settings.Default.key_keypad_enter = key_array[70];
        Properties.Settings.Default.key_keypad_plus = key_array[71];
        Properties.Settings.Default.key_keypad_minus = key_array[72];
        // tab, shift_tab, return and the two ESC settings take slots 73 to 77. return and
        // keypad_enter use different slots, 75 and 70, so the two enter keys can be mapped
        // differently.
        Properties.Settings.Default.key_tab = key_array[73];
        Properties.Settings.Default.key_shift_tab = key_array[74];
        Properties.Settings.Default.key_return = key_array[75];
        Properties.Settings.Default.key_ESC = key_array[76];
        Properties.Settings.Default.key_shift_ESC = key_array[77];
        // shift_return takes slot 78, the last slot that follows line order before the jump.
        Properties.Settings.Default.key_shift_return = key_array[78];
        // key_shift_enter takes slot 84, which skips ahead. The five control lines that follow
        // fill slots 79 to 83, and the sequence resumes at 85.
        Properties.Settings.Default.key_shift_enter = key_array[84];
        // left_ctrl and right_ctrl take slots 79 and 80, one for each control key.
        Properties.Settings.Default.key_left_ctrl = key_array[79];
        Properties.Settings.Default.key_right_ctrl = key_array[80];
        // ctrl_return takes slot 81 and ctrl_enter slot 82, again keeping the main and keypad
        // variants apart. ctrl_p then takes 83.
        Properties.Settings.Default.key_ctrl_return = key_array[81];
        Properties.Settings.Default.key_ctrl_enter = key_array[82];
        Properties.Settings.Default.key_ctrl_p = key_array[83];
        // The control arrows take slots 85 to 88 in up, down, left, right order. This differs from
        // the top of the table, where right is slot 2 and left is slot 3.
        Properties.Settings.Default.key_ctrl_up = key_array[85];
        Properties.Settings.Default.key_ctrl_down = key_array[86];
        Properties.Settings.Default.key_ctrl_left = key_array[87];
        Properties.Settings.Default.key_ctrl_right = key_array[88];
        // Keypad multiply and divide take slots 89 and 90, separate from the other keypad keys at
        // 71 and 72.
        Properties.Settings.Default.key_keypad_mul = key_array[89];
        Properties.Settings.Default.key_keypad_div = key_array[90];
        // The shift arrows take slots 91 to 94 in the same up, down, left, right order as the
        // control arrows.
        Properties.Settings.Default.key_shift_up = key_array[91];
        Properties.Settings.Default.key_shift_down = key_array[92];
        Properties.Settings.Default.key_shift_left = key_array[93];
        Properties.Settings.Default.key_shift_right = key_array[94];
        // do_save_toolbar is called before Save, so any settings it assigns are written by the
        // same Save call below.
        do_save_toolbar();
        // Save writes the user-scoped settings in a single operation. It is outside any try, so a
        // failure while writing reaches the caller of save_config.
        Properties.Settings.Default.Save();
    }
}
