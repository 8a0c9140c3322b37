using System.CodeDom.Compiler;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace tn5250.Properties {
    [GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "17.10.0.0")]
    internal sealed partial class Settings : ApplicationSettingsBase {

        private static Settings defaultInstance = (Settings)SettingsBase.Synchronized(new Settings());

        public static Settings Default {
            get {
                return defaultInstance;
            }
        }

        public Settings() {
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("214, 184")]
        public Point MainFormLocation {
            get { return (Point)this["MainFormLocation"]; }
            set { this["MainFormLocation"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("755, 555")]
        public Size MainFormSize {
            get { return (Size)this["MainFormSize"]; }
            set { this["MainFormSize"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Normal")]
        public FormWindowState MainFormWindowState {
            get { return (FormWindowState)this["MainFormWindowState"]; }
            set { this["MainFormWindowState"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool UpgradeRequired {
            get { return (bool)this["UpgradeRequired"]; }
            set { this["UpgradeRequired"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool param_bell {
            get { return (bool)this["param_bell"]; }
            set { this["param_bell"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool param_blink_cursor {
            get { return (bool)this["param_blink_cursor"]; }
            set { this["param_blink_cursor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0")]
        public int param_cursor_type {
            get { return (int)this["param_cursor_type"]; }
            set { this["param_cursor_type"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool param_wheel {
            get { return (bool)this["param_wheel"]; }
            set { this["param_wheel"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool param_use_c_and_v {
            get { return (bool)this["param_use_c_and_v"]; }
            set { this["param_use_c_and_v"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Black")]
        public Color color_bg {
            get { return (Color)this["color_bg"]; }
            set { this["color_bg"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("LightGray")]
        public Color color_cursor {
            get { return (Color)this["color_cursor"]; }
            set { this["color_cursor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Courier New, 9.75pt")]
        public Font font_screen {
            get { return (Font)this["font_screen"]; }
            set { this["font_screen"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Courier New, 12pt")]
        public Font font_print {
            get { return (Font)this["font_print"]; }
            set { this["font_print"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("1")]
        public int scriptno {
            get { return (int)this["scriptno"]; }
            set { this["scriptno"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool param_toolStrip1 {
            get { return (bool)this["param_toolStrip1"]; }
            set { this["param_toolStrip1"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool param_vScrollBar1 {
            get { return (bool)this["param_vScrollBar1"]; }
            set { this["param_vScrollBar1"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool param_statusStrip1 {
            get { return (bool)this["param_statusStrip1"]; }
            set { this["param_statusStrip1"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect10_inuse {
            get { return (bool)this["connect10_inuse"]; }
            set { this["connect10_inuse"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect11_inuse {
            get { return (bool)this["connect11_inuse"]; }
            set { this["connect11_inuse"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect12_inuse {
            get { return (bool)this["connect12_inuse"]; }
            set { this["connect12_inuse"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect13_inuse {
            get { return (bool)this["connect13_inuse"]; }
            set { this["connect13_inuse"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect14_inuse {
            get { return (bool)this["connect14_inuse"]; }
            set { this["connect14_inuse"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect15_inuse {
            get { return (bool)this["connect15_inuse"]; }
            set { this["connect15_inuse"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect16_inuse {
            get { return (bool)this["connect16_inuse"]; }
            set { this["connect16_inuse"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect17_inuse {
            get { return (bool)this["connect17_inuse"]; }
            set { this["connect17_inuse"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect18_inuse {
            get { return (bool)this["connect18_inuse"]; }
            set { this["connect18_inuse"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect19_inuse {
            get { return (bool)this["connect19_inuse"]; }
            set { this["connect19_inuse"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect20_inuse {
            get { return (bool)this["connect20_inuse"]; }
            set { this["connect20_inuse"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string connect1_name {
            get { return (string)this["connect1_name"]; }
            set { this["connect1_name"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string connect1_ip {
            get { return (string)this["connect1_ip"]; }
            set { this["connect1_ip"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("23")]
        public int connect1_port {
            get { return (int)this["connect1_port"]; }
            set { this["connect1_port"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect1_ssh2 {
            get { return (bool)this["connect1_ssh2"]; }
            set { this["connect1_ssh2"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect1_exit_on_session {
            get { return (bool)this["connect1_exit_on_session"]; }
            set { this["connect1_exit_on_session"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect1_confirm_exit {
            get { return (bool)this["connect1_confirm_exit"]; }
            set { this["connect1_confirm_exit"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect1_autologin {
            get { return (bool)this["connect1_autologin"]; }
            set { this["connect1_autologin"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string connect1_autouser {
            get { return (string)this["connect1_autouser"]; }
            set { this["connect1_autouser"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string connect1_autopassword {
            get { return (string)this["connect1_autopassword"]; }
            set { this["connect1_autopassword"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string connect1_devicename {
            get { return (string)this["connect1_devicename"]; }
            set { this["connect1_devicename"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("IBM-3477-FC")]
        public string connect1_termtype {
            get { return (string)this["connect1_termtype"]; }
            set { this["connect1_termtype"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect2_autologin {
            get { return (bool)this["connect2_autologin"]; }
            set { this["connect2_autologin"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string connect2_autouser {
            get { return (string)this["connect2_autouser"]; }
            set { this["connect2_autouser"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string connect2_autopassword {
            get { return (string)this["connect2_autopassword"]; }
            set { this["connect2_autopassword"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string connect2_devicename {
            get { return (string)this["connect2_devicename"]; }
            set { this["connect2_devicename"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("IBM-3477-FC")]
        public string connect2_termtype {
            get { return (string)this["connect2_termtype"]; }
            set { this["connect2_termtype"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect3_autologin {
            get { return (bool)this["connect3_autologin"]; }
            set { this["connect3_autologin"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string connect3_autouser {
            get { return (string)this["connect3_autouser"]; }
            set { this["connect3_autouser"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string connect3_autopassword {
            get { return (string)this["connect3_autopassword"]; }
            set { this["connect3_autopassword"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string connect3_devicename {
            get { return (string)this["connect3_devicename"]; }
            set { this["connect3_devicename"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("IBM-3477-FC")]
        public string connect3_termtype {
            get { return (string)this["connect3_termtype"]; }
            set { this["connect3_termtype"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect4_autologin {
            get { return (bool)this["connect4_autologin"]; }
            set { this["connect4_autologin"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string connect4_autouser {
            get { return (string)this["connect4_autouser"]; }
            set { this["connect4_autouser"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string connect4_autopassword {
            get { return (string)this["connect4_autopassword"]; }
            set { this["connect4_autopassword"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string connect4_devicename {
            get { return (string)this["connect4_devicename"]; }
            set { this["connect4_devicename"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("IBM-3477-FC")]
        public string connect4_termtype {
            get { return (string)this["connect4_termtype"]; }
            set { this["connect4_termtype"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect5_autologin {
            get { return (bool)this["connect5_autologin"]; }
            set { this["connect5_autologin"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string connect5_autouser {
            get { return (string)this["connect5_autouser"]; }
            set { this["connect5_autouser"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string connect5_autopassword {
            get { return (string)this["connect5_autopassword"]; }
            set { this["connect5_autopassword"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string connect5_devicename {
            get { return (string)this["connect5_devicename"]; }
            set { this["connect5_devicename"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("IBM-3477-FC")]
        public string connect5_termtype {
            get { return (string)this["connect5_termtype"]; }
            set { this["connect5_termtype"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect6_autologin {
            get { return (bool)this["connect6_autologin"]; }
            set { this["connect6_autologin"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string connect6_autouser {
            get { return (string)this["connect6_autouser"]; }
            set { this["connect6_autouser"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string connect6_autopassword {
            get { return (string)this["connect6_autopassword"]; }
            set { this["connect6_autopassword"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string connect6_devicename {
            get { return (string)this["connect6_devicename"]; }
            set { this["connect6_devicename"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("IBM-3477-FC")]
        public string connect6_termtype {
            get { return (string)this["connect6_termtype"]; }
            set { this["connect6_termtype"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect7_autologin {
            get { return (bool)this["connect7_autologin"]; }
            set { this["connect7_autologin"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string connect7_autouser {
            get { return (string)this["connect7_autouser"]; }
            set { this["connect7_autouser"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string connect7_autopassword {
            get { return (string)this["connect7_autopassword"]; }
            set { this["connect7_autopassword"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string connect7_devicename {
            get { return (string)this["connect7_devicename"]; }
            set { this["connect7_devicename"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("IBM-3477-FC")]
        public string connect7_termtype {
            get { return (string)this["connect7_termtype"]; }
            set { this["connect7_termtype"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect8_autologin {
            get { return (bool)this["connect8_autologin"]; }
            set { this["connect8_autologin"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string connect8_autouser {
            get { return (string)this["connect8_autouser"]; }
            set { this["connect8_autouser"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string connect8_autopassword {
            get { return (string)this["connect8_autopassword"]; }
            set { this["connect8_autopassword"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string connect8_devicename {
            get { return (string)this["connect8_devicename"]; }
            set { this["connect8_devicename"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("IBM-3477-FC")]
        public string connect8_termtype {
            get { return (string)this["connect8_termtype"]; }
            set { this["connect8_termtype"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect9_autologin {
            get { return (bool)this["connect9_autologin"]; }
            set { this["connect9_autologin"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string connect9_autouser {
            get { return (string)this["connect9_autouser"]; }
            set { this["connect9_autouser"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string connect9_autopassword {
            get { return (string)this["connect9_autopassword"]; }
            set { this["connect9_autopassword"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string connect9_devicename {
            get { return (string)this["connect9_devicename"]; }
            set { this["connect9_devicename"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("IBM-3477-FC")]
        public string connect9_termtype {
            get { return (string)this["connect9_termtype"]; }
            set { this["connect9_termtype"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect10_autologin {
            get { return (bool)this["connect10_autologin"]; }
            set { this["connect10_autologin"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string connect10_autouser {
            get { return (string)this["connect10_autouser"]; }
            set { this["connect10_autouser"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string connect10_autopassword {
            get { return (string)this["connect10_autopassword"]; }
            set { this["connect10_autopassword"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string connect10_devicename {
            get { return (string)this["connect10_devicename"]; }
            set { this["connect10_devicename"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("IBM-3477-FC")]
        public string connect10_termtype {
            get { return (string)this["connect10_termtype"]; }
            set { this["connect10_termtype"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect11_autologin {
            get { return (bool)this["connect11_autologin"]; }
            set { this["connect11_autologin"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string connect11_autouser {
            get { return (string)this["connect11_autouser"]; }
            set { this["connect11_autouser"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string connect11_autopassword {
            get { return (string)this["connect11_autopassword"]; }
            set { this["connect11_autopassword"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string connect11_devicename {
            get { return (string)this["connect11_devicename"]; }
            set { this["connect11_devicename"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("IBM-3477-FC")]
        public string connect11_termtype {
            get { return (string)this["connect11_termtype"]; }
            set { this["connect11_termtype"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect12_autologin {
            get { return (bool)this["connect12_autologin"]; }
            set { this["connect12_autologin"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string connect12_autouser {
            get { return (string)this["connect12_autouser"]; }
            set { this["connect12_autouser"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string connect12_autopassword {
            get { return (string)this["connect12_autopassword"]; }
            set { this["connect12_autopassword"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string connect12_devicename {
            get { return (string)this["connect12_devicename"]; }
            set { this["connect12_devicename"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("IBM-3477-FC")]
        public string connect12_termtype {
            get { return (string)this["connect12_termtype"]; }
            set { this["connect12_termtype"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect13_autologin {
            get { return (bool)this["connect13_autologin"]; }
            set { this["connect13_autologin"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string connect13_autouser {
            get { return (string)this["connect13_autouser"]; }
            set { this["connect13_autouser"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string connect13_autopassword {
            get { return (string)this["connect13_autopassword"]; }
            set { this["connect13_autopassword"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string connect13_devicename {
            get { return (string)this["connect13_devicename"]; }
            set { this["connect13_devicename"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("IBM-3477-FC")]
        public string connect13_termtype {
            get { return (string)this["connect13_termtype"]; }
            set { this["connect13_termtype"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect14_autologin {
            get { return (bool)this["connect14_autologin"]; }
            set { this["connect14_autologin"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string connect14_autouser {
            get { return (string)this["connect14_autouser"]; }
            set { this["connect14_autouser"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string connect14_autopassword {
            get { return (string)this["connect14_autopassword"]; }
            set { this["connect14_autopassword"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string connect14_devicename {
            get { return (string)this["connect14_devicename"]; }
            set { this["connect14_devicename"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("IBM-3477-FC")]
        public string connect14_termtype {
            get { return (string)this["connect14_termtype"]; }
            set { this["connect14_termtype"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect15_autologin {
            get { return (bool)this["connect15_autologin"]; }
            set { this["connect15_autologin"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string connect15_autouser {
            get { return (string)this["connect15_autouser"]; }
            set { this["connect15_autouser"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string connect15_autopassword {
            get { return (string)this["connect15_autopassword"]; }
            set { this["connect15_autopassword"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string connect15_devicename {
            get { return (string)this["connect15_devicename"]; }
            set { this["connect15_devicename"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("IBM-3477-FC")]
        public string connect15_termtype {
            get { return (string)this["connect15_termtype"]; }
            set { this["connect15_termtype"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect16_autologin {
            get { return (bool)this["connect16_autologin"]; }
            set { this["connect16_autologin"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string connect16_autouser {
            get { return (string)this["connect16_autouser"]; }
            set { this["connect16_autouser"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string connect16_autopassword {
            get { return (string)this["connect16_autopassword"]; }
            set { this["connect16_autopassword"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string connect16_devicename {
            get { return (string)this["connect16_devicename"]; }
            set { this["connect16_devicename"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("IBM-3477-FC")]
        public string connect16_termtype {
            get { return (string)this["connect16_termtype"]; }
            set { this["connect16_termtype"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect17_autologin {
            get { return (bool)this["connect17_autologin"]; }
            set { this["connect17_autologin"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string connect17_autouser {
            get { return (string)this["connect17_autouser"]; }
            set { this["connect17_autouser"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string connect17_autopassword {
            get { return (string)this["connect17_autopassword"]; }
            set { this["connect17_autopassword"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string connect17_devicename {
            get { return (string)this["connect17_devicename"]; }
            set { this["connect17_devicename"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("IBM-3477-FC")]
        public string connect17_termtype {
            get { return (string)this["connect17_termtype"]; }
            set { this["connect17_termtype"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect18_autologin {
            get { return (bool)this["connect18_autologin"]; }
            set { this["connect18_autologin"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string connect18_autouser {
            get { return (string)this["connect18_autouser"]; }
            set { this["connect18_autouser"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string connect18_autopassword {
            get { return (string)this["connect18_autopassword"]; }
            set { this["connect18_autopassword"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string connect18_devicename {
            get { return (string)this["connect18_devicename"]; }
            set { this["connect18_devicename"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("IBM-3477-FC")]
        public string connect18_termtype {
            get { return (string)this["connect18_termtype"]; }
            set { this["connect18_termtype"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect19_autologin {
            get { return (bool)this["connect19_autologin"]; }
            set { this["connect19_autologin"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string connect19_autouser {
            get { return (string)this["connect19_autouser"]; }
            set { this["connect19_autouser"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string connect19_autopassword {
            get { return (string)this["connect19_autopassword"]; }
            set { this["connect19_autopassword"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string connect19_devicename {
            get { return (string)this["connect19_devicename"]; }
            set { this["connect19_devicename"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("IBM-3477-FC")]
        public string connect19_termtype {
            get { return (string)this["connect19_termtype"]; }
            set { this["connect19_termtype"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect20_autologin {
            get { return (bool)this["connect20_autologin"]; }
            set { this["connect20_autologin"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string connect20_autouser {
            get { return (string)this["connect20_autouser"]; }
            set { this["connect20_autouser"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string connect20_autopassword {
            get { return (string)this["connect20_autopassword"]; }
            set { this["connect20_autopassword"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string connect20_devicename {
            get { return (string)this["connect20_devicename"]; }
            set { this["connect20_devicename"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("IBM-3477-FC")]
        public string connect20_termtype {
            get { return (string)this["connect20_termtype"]; }
            set { this["connect20_termtype"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect1_send_keep_alive {
            get { return (bool)this["connect1_send_keep_alive"]; }
            set { this["connect1_send_keep_alive"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect1_use_as_default_host {
            get { return (bool)this["connect1_use_as_default_host"]; }
            set { this["connect1_use_as_default_host"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect2_inuse {
            get { return (bool)this["connect2_inuse"]; }
            set { this["connect2_inuse"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string connect2_name {
            get { return (string)this["connect2_name"]; }
            set { this["connect2_name"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string connect2_ip {
            get { return (string)this["connect2_ip"]; }
            set { this["connect2_ip"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("23")]
        public int connect2_port {
            get { return (int)this["connect2_port"]; }
            set { this["connect2_port"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect2_ssh2 {
            get { return (bool)this["connect2_ssh2"]; }
            set { this["connect2_ssh2"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect2_exit_on_session {
            get { return (bool)this["connect2_exit_on_session"]; }
            set { this["connect2_exit_on_session"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect2_confirm_exit {
            get { return (bool)this["connect2_confirm_exit"]; }
            set { this["connect2_confirm_exit"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect2_send_keep_alive {
            get { return (bool)this["connect2_send_keep_alive"]; }
            set { this["connect2_send_keep_alive"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect2_use_as_default_host {
            get { return (bool)this["connect2_use_as_default_host"]; }
            set { this["connect2_use_as_default_host"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect3_inuse {
            get { return (bool)this["connect3_inuse"]; }
            set { this["connect3_inuse"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string connect3_name {
            get { return (string)this["connect3_name"]; }
            set { this["connect3_name"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string connect3_ip {
            get { return (string)this["connect3_ip"]; }
            set { this["connect3_ip"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("23")]
        public int connect3_port {
            get { return (int)this["connect3_port"]; }
            set { this["connect3_port"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect3_ssh2 {
            get { return (bool)this["connect3_ssh2"]; }
            set { this["connect3_ssh2"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect3_exit_on_session {
            get { return (bool)this["connect3_exit_on_session"]; }
            set { this["connect3_exit_on_session"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect3_confirm_exit {
            get { return (bool)this["connect3_confirm_exit"]; }
            set { this["connect3_confirm_exit"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect3_send_keep_alive {
            get { return (bool)this["connect3_send_keep_alive"]; }
            set { this["connect3_send_keep_alive"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect3_use_as_default_host {
            get { return (bool)this["connect3_use_as_default_host"]; }
            set { this["connect3_use_as_default_host"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect4_inuse {
            get { return (bool)this["connect4_inuse"]; }
            set { this["connect4_inuse"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string connect4_name {
            get { return (string)this["connect4_name"]; }
            set { this["connect4_name"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string connect4_ip {
            get { return (string)this["connect4_ip"]; }
            set { this["connect4_ip"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("23")]
        public int connect4_port {
            get { return (int)this["connect4_port"]; }
            set { this["connect4_port"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect4_ssh2 {
            get { return (bool)this["connect4_ssh2"]; }
            set { this["connect4_ssh2"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect4_exit_on_session {
            get { return (bool)this["connect4_exit_on_session"]; }
            set { this["connect4_exit_on_session"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect4_confirm_exit {
            get { return (bool)this["connect4_confirm_exit"]; }
            set { this["connect4_confirm_exit"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect4_send_keep_alive {
            get { return (bool)this["connect4_send_keep_alive"]; }
            set { this["connect4_send_keep_alive"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect4_use_as_default_host {
            get { return (bool)this["connect4_use_as_default_host"]; }
            set { this["connect4_use_as_default_host"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect5_inuse {
            get { return (bool)this["connect5_inuse"]; }
            set { this["connect5_inuse"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string connect5_name {
            get { return (string)this["connect5_name"]; }
            set { this["connect5_name"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string connect5_ip {
            get { return (string)this["connect5_ip"]; }
            set { this["connect5_ip"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("23")]
        public int connect5_port {
            get { return (int)this["connect5_port"]; }
            set { this["connect5_port"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect5_ssh2 {
            get { return (bool)this["connect5_ssh2"]; }
            set { this["connect5_ssh2"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect5_exit_on_session {
            get { return (bool)this["connect5_exit_on_session"]; }
            set { this["connect5_exit_on_session"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect5_confirm_exit {
            get { return (bool)this["connect5_confirm_exit"]; }
            set { this["connect5_confirm_exit"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect5_send_keep_alive {
            get { return (bool)this["connect5_send_keep_alive"]; }
            set { this["connect5_send_keep_alive"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect5_use_as_default_host {
            get { return (bool)this["connect5_use_as_default_host"]; }
            set { this["connect5_use_as_default_host"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect6_inuse {
            get { return (bool)this["connect6_inuse"]; }
            set { this["connect6_inuse"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string connect6_name {
            get { return (string)this["connect6_name"]; }
            set { this["connect6_name"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string connect6_ip {
            get { return (string)this["connect6_ip"]; }
            set { this["connect6_ip"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("23")]
        public int connect6_port {
            get { return (int)this["connect6_port"]; }
            set { this["connect6_port"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect6_ssh2 {
            get { return (bool)this["connect6_ssh2"]; }
            set { this["connect6_ssh2"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect6_exit_on_session {
            get { return (bool)this["connect6_exit_on_session"]; }
            set { this["connect6_exit_on_session"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect6_confirm_exit {
            get { return (bool)this["connect6_confirm_exit"]; }
            set { this["connect6_confirm_exit"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect6_send_keep_alive {
            get { return (bool)this["connect6_send_keep_alive"]; }
            set { this["connect6_send_keep_alive"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect6_use_as_default_host {
            get { return (bool)this["connect6_use_as_default_host"]; }
            set { this["connect6_use_as_default_host"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect7_inuse {
            get { return (bool)this["connect7_inuse"]; }
            set { this["connect7_inuse"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string connect7_name {
            get { return (string)this["connect7_name"]; }
            set { this["connect7_name"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string connect7_ip {
            get { return (string)this["connect7_ip"]; }
            set { this["connect7_ip"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("23")]
        public int connect7_port {
            get { return (int)this["connect7_port"]; }
            set { this["connect7_port"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect7_ssh2 {
            get { return (bool)this["connect7_ssh2"]; }
            set { this["connect7_ssh2"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect7_exit_on_session {
            get { return (bool)this["connect7_exit_on_session"]; }
            set { this["connect7_exit_on_session"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect7_confirm_exit {
            get { return (bool)this["connect7_confirm_exit"]; }
            set { this["connect7_confirm_exit"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect7_send_keep_alive {
            get { return (bool)this["connect7_send_keep_alive"]; }
            set { this["connect7_send_keep_alive"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect7_use_as_default_host {
            get { return (bool)this["connect7_use_as_default_host"]; }
            set { this["connect7_use_as_default_host"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect8_inuse {
            get { return (bool)this["connect8_inuse"]; }
            set { this["connect8_inuse"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string connect8_name {
            get { return (string)this["connect8_name"]; }
            set { this["connect8_name"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string connect8_ip {
            get { return (string)this["connect8_ip"]; }
            set { this["connect8_ip"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("23")]
        public int connect8_port {
            get { return (int)this["connect8_port"]; }
            set { this["connect8_port"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect8_ssh2 {
            get { return (bool)this["connect8_ssh2"]; }
            set { this["connect8_ssh2"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect8_exit_on_session {
            get { return (bool)this["connect8_exit_on_session"]; }
            set { this["connect8_exit_on_session"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect8_confirm_exit {
            get { return (bool)this["connect8_confirm_exit"]; }
            set { this["connect8_confirm_exit"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect8_send_keep_alive {
            get { return (bool)this["connect8_send_keep_alive"]; }
            set { this["connect8_send_keep_alive"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect8_use_as_default_host {
            get { return (bool)this["connect8_use_as_default_host"]; }
            set { this["connect8_use_as_default_host"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect9_inuse {
            get { return (bool)this["connect9_inuse"]; }
            set { this["connect9_inuse"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string connect9_name {
            get { return (string)this["connect9_name"]; }
            set { this["connect9_name"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string connect9_ip {
            get { return (string)this["connect9_ip"]; }
            set { this["connect9_ip"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("23")]
        public int connect9_port {
            get { return (int)this["connect9_port"]; }
            set { this["connect9_port"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect9_ssh2 {
            get { return (bool)this["connect9_ssh2"]; }
            set { this["connect9_ssh2"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect9_exit_on_session {
            get { return (bool)this["connect9_exit_on_session"]; }
            set { this["connect9_exit_on_session"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect9_confirm_exit {
            get { return (bool)this["connect9_confirm_exit"]; }
            set { this["connect9_confirm_exit"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect9_send_keep_alive {
            get { return (bool)this["connect9_send_keep_alive"]; }
            set { this["connect9_send_keep_alive"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect9_use_as_default_host {
            get { return (bool)this["connect9_use_as_default_host"]; }
            set { this["connect9_use_as_default_host"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect10_inuse1 {
            get { return (bool)this["connect10_inuse1"]; }
            set { this["connect10_inuse1"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string connect10_name {
            get { return (string)this["connect10_name"]; }
            set { this["connect10_name"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string connect10_ip {
            get { return (string)this["connect10_ip"]; }
            set { this["connect10_ip"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("23")]
        public int connect10_port {
            get { return (int)this["connect10_port"]; }
            set { this["connect10_port"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect10_ssh2 {
            get { return (bool)this["connect10_ssh2"]; }
            set { this["connect10_ssh2"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect10_exit_on_session {
            get { return (bool)this["connect10_exit_on_session"]; }
            set { this["connect10_exit_on_session"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect10_confirm_exit {
            get { return (bool)this["connect10_confirm_exit"]; }
            set { this["connect10_confirm_exit"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect10_send_keep_alive {
            get { return (bool)this["connect10_send_keep_alive"]; }
            set { this["connect10_send_keep_alive"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect10_use_as_default_host {
            get { return (bool)this["connect10_use_as_default_host"]; }
            set { this["connect10_use_as_default_host"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect11_inuse1 {
            get { return (bool)this["connect11_inuse1"]; }
            set { this["connect11_inuse1"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string connect11_name {
            get { return (string)this["connect11_name"]; }
            set { this["connect11_name"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string connect11_ip {
            get { return (string)this["connect11_ip"]; }
            set { this["connect11_ip"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("23")]
        public int connect11_port {
            get { return (int)this["connect11_port"]; }
            set { this["connect11_port"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect11_ssh2 {
            get { return (bool)this["connect11_ssh2"]; }
            set { this["connect11_ssh2"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect11_exit_on_session {
            get { return (bool)this["connect11_exit_on_session"]; }
            set { this["connect11_exit_on_session"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect11_confirm_exit {
            get { return (bool)this["connect11_confirm_exit"]; }
            set { this["connect11_confirm_exit"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect11_send_keep_alive {
            get { return (bool)this["connect11_send_keep_alive"]; }
            set { this["connect11_send_keep_alive"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect11_use_as_default_host {
            get { return (bool)this["connect11_use_as_default_host"]; }
            set { this["connect11_use_as_default_host"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect12_inuse1 {
            get { return (bool)this["connect12_inuse1"]; }
            set { this["connect12_inuse1"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string connect12_name {
            get { return (string)this["connect12_name"]; }
            set { this["connect12_name"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string connect12_ip {
            get { return (string)this["connect12_ip"]; }
            set { this["connect12_ip"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("23")]
        public int connect12_port {
            get { return (int)this["connect12_port"]; }
            set { this["connect12_port"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect12_ssh2 {
            get { return (bool)this["connect12_ssh2"]; }
            set { this["connect12_ssh2"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect12_exit_on_session {
            get { return (bool)this["connect12_exit_on_session"]; }
            set { this["connect12_exit_on_session"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect12_confirm_exit {
            get { return (bool)this["connect12_confirm_exit"]; }
            set { this["connect12_confirm_exit"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect12_send_keep_alive {
            get { return (bool)this["connect12_send_keep_alive"]; }
            set { this["connect12_send_keep_alive"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect12_use_as_default_host {
            get { return (bool)this["connect12_use_as_default_host"]; }
            set { this["connect12_use_as_default_host"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect13_inuse1 {
            get { return (bool)this["connect13_inuse1"]; }
            set { this["connect13_inuse1"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string connect13_name {
            get { return (string)this["connect13_name"]; }
            set { this["connect13_name"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string connect13_ip {
            get { return (string)this["connect13_ip"]; }
            set { this["connect13_ip"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("23")]
        public int connect13_port {
            get { return (int)this["connect13_port"]; }
            set { this["connect13_port"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect13_ssh2 {
            get { return (bool)this["connect13_ssh2"]; }
            set { this["connect13_ssh2"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect13_exit_on_session {
            get { return (bool)this["connect13_exit_on_session"]; }
            set { this["connect13_exit_on_session"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect13_confirm_exit {
            get { return (bool)this["connect13_confirm_exit"]; }
            set { this["connect13_confirm_exit"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect13_send_keep_alive {
            get { return (bool)this["connect13_send_keep_alive"]; }
            set { this["connect13_send_keep_alive"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect13_use_as_default_host {
            get { return (bool)this["connect13_use_as_default_host"]; }
            set { this["connect13_use_as_default_host"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect14_inuse1 {
            get { return (bool)this["connect14_inuse1"]; }
            set { this["connect14_inuse1"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string connect14_name {
            get { return (string)this["connect14_name"]; }
            set { this["connect14_name"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string connect14_ip {
            get { return (string)this["connect14_ip"]; }
            set { this["connect14_ip"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("23")]
        public int connect14_port {
            get { return (int)this["connect14_port"]; }
            set { this["connect14_port"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect14_ssh2 {
            get { return (bool)this["connect14_ssh2"]; }
            set { this["connect14_ssh2"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect14_exit_on_session {
            get { return (bool)this["connect14_exit_on_session"]; }
            set { this["connect14_exit_on_session"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect14_confirm_exit {
            get { return (bool)this["connect14_confirm_exit"]; }
            set { this["connect14_confirm_exit"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect14_send_keep_alive {
            get { return (bool)this["connect14_send_keep_alive"]; }
            set { this["connect14_send_keep_alive"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect14_use_as_default_host {
            get { return (bool)this["connect14_use_as_default_host"]; }
            set { this["connect14_use_as_default_host"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect15_inuse1 {
            get { return (bool)this["connect15_inuse1"]; }
            set { this["connect15_inuse1"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string connect15_name {
            get { return (string)this["connect15_name"]; }
            set { this["connect15_name"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string connect15_ip {
            get { return (string)this["connect15_ip"]; }
            set { this["connect15_ip"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("23")]
        public int connect15_port {
            get { return (int)this["connect15_port"]; }
            set { this["connect15_port"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect15_ssh2 {
            get { return (bool)this["connect15_ssh2"]; }
            set { this["connect15_ssh2"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect15_exit_on_session {
            get { return (bool)this["connect15_exit_on_session"]; }
            set { this["connect15_exit_on_session"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect15_confirm_exit {
            get { return (bool)this["connect15_confirm_exit"]; }
            set { this["connect15_confirm_exit"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect15_send_keep_alive {
            get { return (bool)this["connect15_send_keep_alive"]; }
            set { this["connect15_send_keep_alive"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect15_use_as_default_host {
            get { return (bool)this["connect15_use_as_default_host"]; }
            set { this["connect15_use_as_default_host"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect16_inuse1 {
            get { return (bool)this["connect16_inuse1"]; }
            set { this["connect16_inuse1"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string connect16_name {
            get { return (string)this["connect16_name"]; }
            set { this["connect16_name"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string connect16_ip {
            get { return (string)this["connect16_ip"]; }
            set { this["connect16_ip"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("23")]
        public int connect16_port {
            get { return (int)this["connect16_port"]; }
            set { this["connect16_port"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect16_ssh2 {
            get { return (bool)this["connect16_ssh2"]; }
            set { this["connect16_ssh2"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect16_exit_on_session {
            get { return (bool)this["connect16_exit_on_session"]; }
            set { this["connect16_exit_on_session"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect16_confirm_exit {
            get { return (bool)this["connect16_confirm_exit"]; }
            set { this["connect16_confirm_exit"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect16_send_keep_alive {
            get { return (bool)this["connect16_send_keep_alive"]; }
            set { this["connect16_send_keep_alive"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect16_use_as_default_host {
            get { return (bool)this["connect16_use_as_default_host"]; }
            set { this["connect16_use_as_default_host"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect17_inuse1 {
            get { return (bool)this["connect17_inuse1"]; }
            set { this["connect17_inuse1"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string connect17_name {
            get { return (string)this["connect17_name"]; }
            set { this["connect17_name"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string connect17_ip {
            get { return (string)this["connect17_ip"]; }
            set { this["connect17_ip"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("23")]
        public int connect17_port {
            get { return (int)this["connect17_port"]; }
            set { this["connect17_port"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect17_ssh2 {
            get { return (bool)this["connect17_ssh2"]; }
            set { this["connect17_ssh2"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect17_exit_on_session {
            get { return (bool)this["connect17_exit_on_session"]; }
            set { this["connect17_exit_on_session"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect17_confirm_exit {
            get { return (bool)this["connect17_confirm_exit"]; }
            set { this["connect17_confirm_exit"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect17_send_keep_alive {
            get { return (bool)this["connect17_send_keep_alive"]; }
            set { this["connect17_send_keep_alive"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect17_use_as_default_host {
            get { return (bool)this["connect17_use_as_default_host"]; }
            set { this["connect17_use_as_default_host"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect18_inuse1 {
            get { return (bool)this["connect18_inuse1"]; }
            set { this["connect18_inuse1"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string connect18_name {
            get { return (string)this["connect18_name"]; }
            set { this["connect18_name"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string connect18_ip {
            get { return (string)this["connect18_ip"]; }
            set { this["connect18_ip"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("23")]
        public int connect18_port {
            get { return (int)this["connect18_port"]; }
            set { this["connect18_port"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect18_ssh2 {
            get { return (bool)this["connect18_ssh2"]; }
            set { this["connect18_ssh2"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect18_exit_on_session {
            get { return (bool)this["connect18_exit_on_session"]; }
            set { this["connect18_exit_on_session"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect18_confirm_exit {
            get { return (bool)this["connect18_confirm_exit"]; }
            set { this["connect18_confirm_exit"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect18_send_keep_alive {
            get { return (bool)this["connect18_send_keep_alive"]; }
            set { this["connect18_send_keep_alive"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect18_use_as_default_host {
            get { return (bool)this["connect18_use_as_default_host"]; }
            set { this["connect18_use_as_default_host"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect20_inuse1 {
            get { return (bool)this["connect20_inuse1"]; }
            set { this["connect20_inuse1"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string connect20_name {
            get { return (string)this["connect20_name"]; }
            set { this["connect20_name"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string connect20_ip {
            get { return (string)this["connect20_ip"]; }
            set { this["connect20_ip"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("23")]
        public int connect20_port {
            get { return (int)this["connect20_port"]; }
            set { this["connect20_port"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect20_ssh2 {
            get { return (bool)this["connect20_ssh2"]; }
            set { this["connect20_ssh2"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect20_exit_on_session {
            get { return (bool)this["connect20_exit_on_session"]; }
            set { this["connect20_exit_on_session"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect20_confirm_exit {
            get { return (bool)this["connect20_confirm_exit"]; }
            set { this["connect20_confirm_exit"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect20_send_keep_alive {
            get { return (bool)this["connect20_send_keep_alive"]; }
            set { this["connect20_send_keep_alive"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect20_use_as_default_host {
            get { return (bool)this["connect20_use_as_default_host"]; }
            set { this["connect20_use_as_default_host"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect19_inuse1 {
            get { return (bool)this["connect19_inuse1"]; }
            set { this["connect19_inuse1"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string connect19_name {
            get { return (string)this["connect19_name"]; }
            set { this["connect19_name"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string connect19_ip {
            get { return (string)this["connect19_ip"]; }
            set { this["connect19_ip"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("23")]
        public int connect19_port {
            get { return (int)this["connect19_port"]; }
            set { this["connect19_port"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect19_ssh2 {
            get { return (bool)this["connect19_ssh2"]; }
            set { this["connect19_ssh2"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect19_exit_on_session {
            get { return (bool)this["connect19_exit_on_session"]; }
            set { this["connect19_exit_on_session"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect19_confirm_exit {
            get { return (bool)this["connect19_confirm_exit"]; }
            set { this["connect19_confirm_exit"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect19_send_keep_alive {
            get { return (bool)this["connect19_send_keep_alive"]; }
            set { this["connect19_send_keep_alive"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect19_use_as_default_host {
            get { return (bool)this["connect19_use_as_default_host"]; }
            set { this["connect19_use_as_default_host"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool connect1_inuse {
            get { return (bool)this["connect1_inuse"]; }
            set { this["connect1_inuse"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("UP")]
        public string key_up {
            get { return (string)this["key_up"]; }
            set { this["key_up"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("DOWN")]
        public string key_down {
            get { return (string)this["key_down"]; }
            set { this["key_down"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("RIGHT")]
        public string key_right {
            get { return (string)this["key_right"]; }
            set { this["key_right"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("LEFT")]
        public string key_left {
            get { return (string)this["key_left"]; }
            set { this["key_left"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("F1")]
        public string key_f1 {
            get { return (string)this["key_f1"]; }
            set { this["key_f1"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("F2")]
        public string key_f2 {
            get { return (string)this["key_f2"]; }
            set { this["key_f2"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("F3")]
        public string key_f3 {
            get { return (string)this["key_f3"]; }
            set { this["key_f3"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("F4")]
        public string key_f4 {
            get { return (string)this["key_f4"]; }
            set { this["key_f4"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("F5")]
        public string key_f5 {
            get { return (string)this["key_f5"]; }
            set { this["key_f5"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("F6")]
        public string key_f6 {
            get { return (string)this["key_f6"]; }
            set { this["key_f6"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("F7")]
        public string key_f7 {
            get { return (string)this["key_f7"]; }
            set { this["key_f7"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("F8")]
        public string key_f8 {
            get { return (string)this["key_f8"]; }
            set { this["key_f8"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("F9")]
        public string key_f9 {
            get { return (string)this["key_f9"]; }
            set { this["key_f9"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("F10")]
        public string key_f10 {
            get { return (string)this["key_f10"]; }
            set { this["key_f10"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("F11")]
        public string key_f11 {
            get { return (string)this["key_f11"]; }
            set { this["key_f11"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("F12")]
        public string key_f12 {
            get { return (string)this["key_f12"]; }
            set { this["key_f12"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("F13")]
        public string key_f13 {
            get { return (string)this["key_f13"]; }
            set { this["key_f13"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("F14")]
        public string key_f14 {
            get { return (string)this["key_f14"]; }
            set { this["key_f14"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("F15")]
        public string key_f15 {
            get { return (string)this["key_f15"]; }
            set { this["key_f15"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("F16")]
        public string key_f16 {
            get { return (string)this["key_f16"]; }
            set { this["key_f16"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("F17")]
        public string key_f17 {
            get { return (string)this["key_f17"]; }
            set { this["key_f17"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("F18")]
        public string key_f18 {
            get { return (string)this["key_f18"]; }
            set { this["key_f18"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("F19")]
        public string key_f19 {
            get { return (string)this["key_f19"]; }
            set { this["key_f19"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("F20")]
        public string key_f20 {
            get { return (string)this["key_f20"]; }
            set { this["key_f20"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("F13")]
        public string key_sf1 {
            get { return (string)this["key_sf1"]; }
            set { this["key_sf1"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("F14")]
        public string key_sf2 {
            get { return (string)this["key_sf2"]; }
            set { this["key_sf2"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("F15")]
        public string key_sf3 {
            get { return (string)this["key_sf3"]; }
            set { this["key_sf3"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("F16")]
        public string key_sf4 {
            get { return (string)this["key_sf4"]; }
            set { this["key_sf4"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("F17")]
        public string key_sf5 {
            get { return (string)this["key_sf5"]; }
            set { this["key_sf5"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("F18")]
        public string key_sf6 {
            get { return (string)this["key_sf6"]; }
            set { this["key_sf6"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("F19")]
        public string key_sf7 {
            get { return (string)this["key_sf7"]; }
            set { this["key_sf7"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("F20")]
        public string key_sf8 {
            get { return (string)this["key_sf8"]; }
            set { this["key_sf8"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("F21")]
        public string key_sf9 {
            get { return (string)this["key_sf9"]; }
            set { this["key_sf9"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("F22")]
        public string key_sf10 {
            get { return (string)this["key_sf10"]; }
            set { this["key_sf10"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("F23")]
        public string key_sf11 {
            get { return (string)this["key_sf11"]; }
            set { this["key_sf11"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("F24")]
        public string key_sf12 {
            get { return (string)this["key_sf12"]; }
            set { this["key_sf12"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("HELP")]
        public string key_cf1 {
            get { return (string)this["key_cf1"]; }
            set { this["key_cf1"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("CLEAR")]
        public string key_cf2 {
            get { return (string)this["key_cf2"]; }
            set { this["key_cf2"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("HEX")]
        public string key_cf3 {
            get { return (string)this["key_cf3"]; }
            set { this["key_cf3"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("SYSREQ")]
        public string key_cf4 {
            get { return (string)this["key_cf4"]; }
            set { this["key_cf4"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("ATTN")]
        public string key_cf5 {
            get { return (string)this["key_cf5"]; }
            set { this["key_cf5"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("DUP")]
        public string key_cf6 {
            get { return (string)this["key_cf6"]; }
            set { this["key_cf6"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("ERASEEOF")]
        public string key_cf7 {
            get { return (string)this["key_cf7"]; }
            set { this["key_cf7"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string key_cf8 {
            get { return (string)this["key_cf8"]; }
            set { this["key_cf8"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("BEGIN")]
        public string key_cf9 {
            get { return (string)this["key_cf9"]; }
            set { this["key_cf9"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string key_cf10 {
            get { return (string)this["key_cf10"]; }
            set { this["key_cf10"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("END")]
        public string key_cf11 {
            get { return (string)this["key_cf11"]; }
            set { this["key_cf11"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("LAST")]
        public string key_cf12 {
            get { return (string)this["key_cf12"]; }
            set { this["key_cf12"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string key_scf1 {
            get { return (string)this["key_scf1"]; }
            set { this["key_scf1"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string key_scf2 {
            get { return (string)this["key_scf2"]; }
            set { this["key_scf2"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string key_scf3 {
            get { return (string)this["key_scf3"]; }
            set { this["key_scf3"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string key_scf4 {
            get { return (string)this["key_scf4"]; }
            set { this["key_scf4"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string key_scf5 {
            get { return (string)this["key_scf5"]; }
            set { this["key_scf5"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string key_scf6 {
            get { return (string)this["key_scf6"]; }
            set { this["key_scf6"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string key_scf7 {
            get { return (string)this["key_scf7"]; }
            set { this["key_scf7"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string key_scf8 {
            get { return (string)this["key_scf8"]; }
            set { this["key_scf8"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string key_scf9 {
            get { return (string)this["key_scf9"]; }
            set { this["key_scf9"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string key_scf10 {
            get { return (string)this["key_scf10"]; }
            set { this["key_scf10"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string key_scf11 {
            get { return (string)this["key_scf11"]; }
            set { this["key_scf11"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string key_scf12 {
            get { return (string)this["key_scf12"]; }
            set { this["key_scf12"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("RECORD")]
        public string key_home {
            get { return (string)this["key_home"]; }
            set { this["key_home"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("LAST")]
        public string key_end {
            get { return (string)this["key_end"]; }
            set { this["key_end"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("PGUP")]
        public string key_pgup {
            get { return (string)this["key_pgup"]; }
            set { this["key_pgup"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("PGDN")]
        public string key_pgdn {
            get { return (string)this["key_pgdn"]; }
            set { this["key_pgdn"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("INSERT")]
        public string key_insert {
            get { return (string)this["key_insert"]; }
            set { this["key_insert"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("DELETE")]
        public string key_delete {
            get { return (string)this["key_delete"]; }
            set { this["key_delete"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("LEFTDELETE")]
        public string key_backspace {
            get { return (string)this["key_backspace"]; }
            set { this["key_backspace"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("CLEAR")]
        public string key_scroll {
            get { return (string)this["key_scroll"]; }
            set { this["key_scroll"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("PRINT")]
        public string key_print {
            get { return (string)this["key_print"]; }
            set { this["key_print"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("CURSOR")]
        public string key_pause {
            get { return (string)this["key_pause"]; }
            set { this["key_pause"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("FIELDEXIT")]
        public string key_keypad_enter {
            get { return (string)this["key_keypad_enter"]; }
            set { this["key_keypad_enter"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("FIELD+")]
        public string key_keypad_plus {
            get { return (string)this["key_keypad_plus"]; }
            set { this["key_keypad_plus"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("FIELD-")]
        public string key_keypad_minus {
            get { return (string)this["key_keypad_minus"]; }
            set { this["key_keypad_minus"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("connectToolStripButton")]
        public string toolstrip0 {
            get { return (string)this["toolstrip0"]; }
            set { this["toolstrip0"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("disconnectToolStripButton")]
        public string toolstrip1 {
            get { return (string)this["toolstrip1"]; }
            set { this["toolstrip1"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("ToolStripSeparator")]
        public string toolstrip2 {
            get { return (string)this["toolstrip2"]; }
            set { this["toolstrip2"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("copyToolStripButton")]
        public string toolstrip3 {
            get { return (string)this["toolstrip3"]; }
            set { this["toolstrip3"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("pasteToolStripButton")]
        public string toolstrip4 {
            get { return (string)this["toolstrip4"]; }
            set { this["toolstrip4"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("ToolStripSeparator1")]
        public string toolstrip5 {
            get { return (string)this["toolstrip5"]; }
            set { this["toolstrip5"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("printToolStripButton")]
        public string toolstrip6 {
            get { return (string)this["toolstrip6"]; }
            set { this["toolstrip6"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("cameraToolStripButton")]
        public string toolstrip7 {
            get { return (string)this["toolstrip7"]; }
            set { this["toolstrip7"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("clearToolStripButton")]
        public string toolstrip8 {
            get { return (string)this["toolstrip8"]; }
            set { this["toolstrip8"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("eraseToolStripButton")]
        public string toolstrip9 {
            get { return (string)this["toolstrip9"]; }
            set { this["toolstrip9"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("attnToolStripButton")]
        public string toolstrip10 {
            get { return (string)this["toolstrip10"]; }
            set { this["toolstrip10"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("sysreqToolStripButton")]
        public string toolstrip11 {
            get { return (string)this["toolstrip11"]; }
            set { this["toolstrip11"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("xhelpToolStripButton")]
        public string toolstrip12 {
            get { return (string)this["toolstrip12"]; }
            set { this["toolstrip12"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("macrorunToolStripButton")]
        public string toolstrip13 {
            get { return (string)this["toolstrip13"]; }
            set { this["toolstrip13"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string toolstrip14 {
            get { return (string)this["toolstrip14"]; }
            set { this["toolstrip14"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string toolstrip15 {
            get { return (string)this["toolstrip15"]; }
            set { this["toolstrip15"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string toolstrip16 {
            get { return (string)this["toolstrip16"]; }
            set { this["toolstrip16"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string toolstrip17 {
            get { return (string)this["toolstrip17"]; }
            set { this["toolstrip17"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string toolstrip18 {
            get { return (string)this["toolstrip18"]; }
            set { this["toolstrip18"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string toolstrip19 {
            get { return (string)this["toolstrip19"]; }
            set { this["toolstrip19"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string toolstrip20 {
            get { return (string)this["toolstrip20"]; }
            set { this["toolstrip20"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string toolstrip21 {
            get { return (string)this["toolstrip21"]; }
            set { this["toolstrip21"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string toolstrip22 {
            get { return (string)this["toolstrip22"]; }
            set { this["toolstrip22"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string toolstrip23 {
            get { return (string)this["toolstrip23"]; }
            set { this["toolstrip23"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string toolstrip24 {
            get { return (string)this["toolstrip24"]; }
            set { this["toolstrip24"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string toolstrip25 {
            get { return (string)this["toolstrip25"]; }
            set { this["toolstrip25"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string toolstrip26 {
            get { return (string)this["toolstrip26"]; }
            set { this["toolstrip26"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string toolstrip27 {
            get { return (string)this["toolstrip27"]; }
            set { this["toolstrip27"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string toolstrip28 {
            get { return (string)this["toolstrip28"]; }
            set { this["toolstrip28"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string toolstrip29 {
            get { return (string)this["toolstrip29"]; }
            set { this["toolstrip29"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0.1")]
        public float p_top_margin {
            get { return (float)this["p_top_margin"]; }
            set { this["p_top_margin"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0.1")]
        public float p_left_margin {
            get { return (float)this["p_left_margin"]; }
            set { this["p_left_margin"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool p_landscape {
            get { return (bool)this["p_landscape"]; }
            set { this["p_landscape"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string p_printername {
            get { return (string)this["p_printername"]; }
            set { this["p_printername"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool p_showprintdialog {
            get { return (bool)this["p_showprintdialog"]; }
            set { this["p_showprintdialog"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string company {
            get { return (string)this["company"]; }
            set { this["company"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string key {
            get { return (string)this["key"]; }
            set { this["key"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("NEXT")]
        public string key_tab {
            get { return (string)this["key_tab"]; }
            set { this["key_tab"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("PREVIOUS")]
        public string key_shift_tab {
            get { return (string)this["key_shift_tab"]; }
            set { this["key_shift_tab"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("ENTER")]
        public string key_return {
            get { return (string)this["key_return"]; }
            set { this["key_return"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Esc")]
        public string keyevent {
            get { return (string)this["keyevent"]; }
            set { this["keyevent"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("RESET")]
        public string key_ESC {
            get { return (string)this["key_ESC"]; }
            set { this["key_ESC"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("SYSREQ")]
        public string key_shift_ESC {
            get { return (string)this["key_shift_ESC"]; }
            set { this["key_shift_ESC"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("NEWLINE")]
        public string key_shift_return {
            get { return (string)this["key_shift_return"]; }
            set { this["key_shift_return"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("FIELDEXITENTER")]
        public string key_shift_enter {
            get { return (string)this["key_shift_enter"]; }
            set { this["key_shift_enter"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("RESET")]
        public string key_left_ctrl {
            get { return (string)this["key_left_ctrl"]; }
            set { this["key_left_ctrl"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("ENTER")]
        public string key_right_ctrl {
            get { return (string)this["key_right_ctrl"]; }
            set { this["key_right_ctrl"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("NEWLINE")]
        public string key_ctrl_return {
            get { return (string)this["key_ctrl_return"]; }
            set { this["key_ctrl_return"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("NEWLINE")]
        public string key_ctrl_enter {
            get { return (string)this["key_ctrl_enter"]; }
            set { this["key_ctrl_enter"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("HARDCOPY")]
        public string key_ctrl_p {
            get { return (string)this["key_ctrl_p"]; }
            set { this["key_ctrl_p"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("FASTUP")]
        public string key_ctrl_up {
            get { return (string)this["key_ctrl_up"]; }
            set { this["key_ctrl_up"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("FASTDOWN")]
        public string key_ctrl_down {
            get { return (string)this["key_ctrl_down"]; }
            set { this["key_ctrl_down"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("FASTLEFT")]
        public string key_ctrl_left {
            get { return (string)this["key_ctrl_left"]; }
            set { this["key_ctrl_left"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("FASTRIGHT")]
        public string key_ctrl_right {
            get { return (string)this["key_ctrl_right"]; }
            set { this["key_ctrl_right"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("#*")]
        public string key_keypad_mul {
            get { return (string)this["key_keypad_mul"]; }
            set { this["key_keypad_mul"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("#/")]
        public string key_keypad_div {
            get { return (string)this["key_keypad_div"]; }
            set { this["key_keypad_div"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool connect1_ssl_128 {
            get { return (bool)this["connect1_ssl_128"]; }
            set { this["connect1_ssl_128"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool connect2_ssl_128 {
            get { return (bool)this["connect2_ssl_128"]; }
            set { this["connect2_ssl_128"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool connect3_ssl_128 {
            get { return (bool)this["connect3_ssl_128"]; }
            set { this["connect3_ssl_128"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool connect4_ssl_128 {
            get { return (bool)this["connect4_ssl_128"]; }
            set { this["connect4_ssl_128"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool connect10_ssl_128 {
            get { return (bool)this["connect10_ssl_128"]; }
            set { this["connect10_ssl_128"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool connect5_ssl_128 {
            get { return (bool)this["connect5_ssl_128"]; }
            set { this["connect5_ssl_128"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool connect6_ssl_128 {
            get { return (bool)this["connect6_ssl_128"]; }
            set { this["connect6_ssl_128"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool connect7_ssl_128 {
            get { return (bool)this["connect7_ssl_128"]; }
            set { this["connect7_ssl_128"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool connect8_ssl_128 {
            get { return (bool)this["connect8_ssl_128"]; }
            set { this["connect8_ssl_128"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool connect9_ssl_128 {
            get { return (bool)this["connect9_ssl_128"]; }
            set { this["connect9_ssl_128"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool connect11_ssl_128 {
            get { return (bool)this["connect11_ssl_128"]; }
            set { this["connect11_ssl_128"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool connect12_ssl_128 {
            get { return (bool)this["connect12_ssl_128"]; }
            set { this["connect12_ssl_128"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool connect13_ssl_128 {
            get { return (bool)this["connect13_ssl_128"]; }
            set { this["connect13_ssl_128"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool connect14_ssl_128 {
            get { return (bool)this["connect14_ssl_128"]; }
            set { this["connect14_ssl_128"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool connect15_ssl_128 {
            get { return (bool)this["connect15_ssl_128"]; }
            set { this["connect15_ssl_128"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool connect16_ssl_128 {
            get { return (bool)this["connect16_ssl_128"]; }
            set { this["connect16_ssl_128"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool connect17_ssl_128 {
            get { return (bool)this["connect17_ssl_128"]; }
            set { this["connect17_ssl_128"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool connect18_ssl_128 {
            get { return (bool)this["connect18_ssl_128"]; }
            set { this["connect18_ssl_128"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool connect20_ssl_128 {
            get { return (bool)this["connect20_ssl_128"]; }
            set { this["connect20_ssl_128"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool connect19_ssl_128 {
            get { return (bool)this["connect19_ssl_128"]; }
            set { this["connect19_ssl_128"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Red")]
        public Color color_red {
            get { return (Color)this["color_red"]; }
            set { this["color_red"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("RoyalBlue")]
        public Color color_blue {
            get { return (Color)this["color_blue"]; }
            set { this["color_blue"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Lime")]
        public Color color_green {
            get { return (Color)this["color_green"]; }
            set { this["color_green"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Cyan")]
        public Color color_turquoise {
            get { return (Color)this["color_turquoise"]; }
            set { this["color_turquoise"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("White")]
        public Color color_white {
            get { return (Color)this["color_white"]; }
            set { this["color_white"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Yellow")]
        public Color color_yellow {
            get { return (Color)this["color_yellow"]; }
            set { this["color_yellow"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("DeepPink")]
        public Color color_pink {
            get { return (Color)this["color_pink"]; }
            set { this["color_pink"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Gray")]
        public Color color_select {
            get { return (Color)this["color_select"]; }
            set { this["color_select"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string codepage {
            get { return (string)this["codepage"]; }
            set { this["codepage"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool crosshair {
            get { return (bool)this["crosshair"]; }
            set { this["crosshair"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool delswap {
            get { return (bool)this["delswap"]; }
            set { this["delswap"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool messagesound {
            get { return (bool)this["messagesound"]; }
            set { this["messagesound"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool separator {
            get { return (bool)this["separator"]; }
            set { this["separator"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool hotspots {
            get { return (bool)this["hotspots"]; }
            set { this["hotspots"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("1")]
        public byte mouse_doubleclick {
            get { return (byte)this["mouse_doubleclick"]; }
            set { this["mouse_doubleclick"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool eu_separator {
            get { return (bool)this["eu_separator"]; }
            set { this["eu_separator"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool paste_csv {
            get { return (bool)this["paste_csv"]; }
            set { this["paste_csv"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool fieldexit_check {
            get { return (bool)this["fieldexit_check"]; }
            set { this["fieldexit_check"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool shift_arrow_mode {
            get { return (bool)this["shift_arrow_mode"]; }
            set { this["shift_arrow_mode"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("SELECTUP")]
        public string key_shift_up {
            get { return (string)this["key_shift_up"]; }
            set { this["key_shift_up"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("SELECTDOWN")]
        public string key_shift_down {
            get { return (string)this["key_shift_down"]; }
            set { this["key_shift_down"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("SELECTLEFT")]
        public string key_shift_left {
            get { return (string)this["key_shift_left"]; }
            set { this["key_shift_left"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("SELECTRIGHT")]
        public string key_shift_right {
            get { return (string)this["key_shift_right"]; }
            set { this["key_shift_right"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool typeahead {
            get { return (bool)this["typeahead"]; }
            set { this["typeahead"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool logtraffic {
            get { return (bool)this["logtraffic"]; }
            set { this["logtraffic"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string logfilename {
            get { return (string)this["logfilename"]; }
            set { this["logfilename"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool proxy_crlf {
            get { return (bool)this["proxy_crlf"]; }
            set { this["proxy_crlf"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool ignorexhelp {
            get { return (bool)this["ignorexhelp"]; }
            set { this["ignorexhelp"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string toolstrip30 {
            get { return (string)this["toolstrip30"]; }
            set { this["toolstrip30"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string toolstrip31 {
            get { return (string)this["toolstrip31"]; }
            set { this["toolstrip31"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string toolstrip32 {
            get { return (string)this["toolstrip32"]; }
            set { this["toolstrip32"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string toolstrip33 {
            get { return (string)this["toolstrip33"]; }
            set { this["toolstrip33"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string toolstrip34 {
            get { return (string)this["toolstrip34"]; }
            set { this["toolstrip34"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string toolstrip35 {
            get { return (string)this["toolstrip35"]; }
            set { this["toolstrip35"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string toolstrip36 {
            get { return (string)this["toolstrip36"]; }
            set { this["toolstrip36"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string toolstrip37 {
            get { return (string)this["toolstrip37"]; }
            set { this["toolstrip37"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string toolstrip38 {
            get { return (string)this["toolstrip38"]; }
            set { this["toolstrip38"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string toolstrip39 {
            get { return (string)this["toolstrip39"]; }
            set { this["toolstrip39"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0")]
        public int param_encoding {
            get { return (int)this["param_encoding"]; }
            set { this["param_encoding"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool param_fixed_width {
            get { return (bool)this["param_fixed_width"]; }
            set { this["param_fixed_width"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool param_blink_cursor_speed {
            get { return (bool)this["param_blink_cursor_speed"]; }
            set { this["param_blink_cursor_speed"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool param_mapi_mail {
            get { return (bool)this["param_mapi_mail"]; }
            set { this["param_mapi_mail"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool param_always_focus {
            get { return (bool)this["param_always_focus"]; }
            set { this["param_always_focus"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string printheader {
            get { return (string)this["printheader"]; }
            set { this["printheader"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool param_text_to_cursor {
            get { return (bool)this["param_text_to_cursor"]; }
            set { this["param_text_to_cursor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool doautomacro1 {
            get { return (bool)this["doautomacro1"]; }
            set { this["doautomacro1"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string automacro1 {
            get { return (string)this["automacro1"]; }
            set { this["automacro1"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool doautomacro2 {
            get { return (bool)this["doautomacro2"]; }
            set { this["doautomacro2"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string automacro2 {
            get { return (string)this["automacro2"]; }
            set { this["automacro2"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool doautomacro3 {
            get { return (bool)this["doautomacro3"]; }
            set { this["doautomacro3"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string automacro4 {
            get { return (string)this["automacro4"]; }
            set { this["automacro4"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool doautomacro5 {
            get { return (bool)this["doautomacro5"]; }
            set { this["doautomacro5"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string automacro5 {
            get { return (string)this["automacro5"]; }
            set { this["automacro5"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool doautomacro6 {
            get { return (bool)this["doautomacro6"]; }
            set { this["doautomacro6"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string automacro6 {
            get { return (string)this["automacro6"]; }
            set { this["automacro6"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool doautomacro7 {
            get { return (bool)this["doautomacro7"]; }
            set { this["doautomacro7"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string automacro7 {
            get { return (string)this["automacro7"]; }
            set { this["automacro7"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool doautomacro8 {
            get { return (bool)this["doautomacro8"]; }
            set { this["doautomacro8"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string automacro8 {
            get { return (string)this["automacro8"]; }
            set { this["automacro8"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool doautomacro9 {
            get { return (bool)this["doautomacro9"]; }
            set { this["doautomacro9"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string automacro9 {
            get { return (string)this["automacro9"]; }
            set { this["automacro9"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool doautomacro10 {
            get { return (bool)this["doautomacro10"]; }
            set { this["doautomacro10"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string automacro10 {
            get { return (string)this["automacro10"]; }
            set { this["automacro10"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool doautomacro11 {
            get { return (bool)this["doautomacro11"]; }
            set { this["doautomacro11"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string automacro11 {
            get { return (string)this["automacro11"]; }
            set { this["automacro11"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool doautomacro12 {
            get { return (bool)this["doautomacro12"]; }
            set { this["doautomacro12"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string automacro12 {
            get { return (string)this["automacro12"]; }
            set { this["automacro12"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool doautomacro13 {
            get { return (bool)this["doautomacro13"]; }
            set { this["doautomacro13"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string automacro13 {
            get { return (string)this["automacro13"]; }
            set { this["automacro13"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string automacro14 {
            get { return (string)this["automacro14"]; }
            set { this["automacro14"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool doautomacro15 {
            get { return (bool)this["doautomacro15"]; }
            set { this["doautomacro15"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string automacro15 {
            get { return (string)this["automacro15"]; }
            set { this["automacro15"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool doautomacro16 {
            get { return (bool)this["doautomacro16"]; }
            set { this["doautomacro16"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string automacro16 {
            get { return (string)this["automacro16"]; }
            set { this["automacro16"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool doautomacro17 {
            get { return (bool)this["doautomacro17"]; }
            set { this["doautomacro17"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string automacro17 {
            get { return (string)this["automacro17"]; }
            set { this["automacro17"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool doautomacro18 {
            get { return (bool)this["doautomacro18"]; }
            set { this["doautomacro18"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string automacro18 {
            get { return (string)this["automacro18"]; }
            set { this["automacro18"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool doautomacro19 {
            get { return (bool)this["doautomacro19"]; }
            set { this["doautomacro19"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string automacro19 {
            get { return (string)this["automacro19"]; }
            set { this["automacro19"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool doautomacro20 {
            get { return (bool)this["doautomacro20"]; }
            set { this["doautomacro20"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string automacro20 {
            get { return (string)this["automacro20"]; }
            set { this["automacro20"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool doautomacro14 {
            get { return (bool)this["doautomacro14"]; }
            set { this["doautomacro14"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool doautomacro4 {
            get { return (bool)this["doautomacro4"]; }
            set { this["doautomacro4"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string automacro3 {
            get { return (string)this["automacro3"]; }
            set { this["automacro3"] = value; }
        }
    }
}
