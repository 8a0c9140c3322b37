using System;
using System.IO;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Terminal
{
    public partial class TerminalForm: System.Windows.Forms.Form
    {
#if (DEBUG)
        private const bool DEBUG = true;
#else
        private const bool DEBUG = false;
#endif

        private bool flag_left_ctrl_down = false;

        private bool has_focus;
        private bool just_got_focus;

        public int CodePage = 0;
        public bool ToolbarVisible = false;

        private long connect_start_tick = 0;

        private System.Windows.Forms.ToolStripMenuItem showKeyboardMappingToolStripMenuItem;

        [DllImport("gdi32")]public static extern int SetTextCharacterExtra(int p0,int p1);

        public int ColumnCount=1000;
        public bool IsConnected=false;

        public bool KeyboardLocked2=false;

        public bool InsertMode=false;

        public bool AutoLogin=false;

        public bool LogTraffic2=false;

        public bool MacroRecording=false;

        private bool beepon=false;

        private bool auto_flag_done=false;

        public bool ConfirmOnExit=false;

        public bool ExitAccepted=false;

        private int connect_time_counter=0;

        private int keep_alive_counter=0;
        private const int KEEP_ALIVE_INTERVAL = 10;

        private bool screen_capture_flag=false;

        public bool CloseOnStart=false;

        private bool command_flag_R=false;

        private bool command_flag_S=false;

        private bool command_flag_U=false;

        private bool command_flag_M=false;

        private bool command_flag_T=false;

        private bool command_flag_SSL=false;

        private string command_string_H=null;

        private string command_string_N=null;

        public string DeviceName=null;

        private string command_string_P=null;

        private string command_string_C=null;

        private string command_string_X=null;

        private string command_string_Y=null;

        private string command_string_Z=null;

        private System.Configuration.Configuration configuration;

        public const int DefaultPort=20;

        public bool BinaryMode=false;

        private bool preview;
        private const int MAX_TOOLBAR_ITEMS = 40;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem mailToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem statusBarToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel status_xcor;
        public System.Windows.Forms.ToolStripStatusLabel ConnectionStatus;
        private System.Windows.Forms.ToolStripStatusLabel status_ctrl;
        private System.Windows.Forms.ToolStripStatusLabel status_online;
        private System.Windows.Forms.ToolStripStatusLabel status_lastkey;
        public System.Windows.Forms.ToolStripStatusLabel ConnectionStatusLabel;
        private System.Windows.Forms.ToolStripStatusLabel status_insert;
        private System.Windows.Forms.ToolStripStatusLabel status_shift;
        private System.Windows.Forms.ToolStripMenuItem toolBarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem customizeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem contentsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel status_messagelight;
        private System.Windows.Forms.ToolStripMenuItem pagesetupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem printToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem connectToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        public bool AutoReconnect=false;
        public int ActiveFieldIndex;
        public bool PrintEnabled;
        public bool CursorVisible;
        public int CursorX;
        public int CursorY;
        private System.Windows.Forms.Timer _timer;
        public bool ForceRedraw;
        private System.Windows.Forms.ToolStrip toolStrip1;

        private System.Windows.Forms.ToolStripButton f1ToolStripButton;
        private System.Windows.Forms.ToolStripButton f2ToolStripButton;
        private System.Windows.Forms.ToolStripButton f3ToolStripButton;
        private System.Windows.Forms.ToolStripButton f4ToolStripButton;
        private System.Windows.Forms.ToolStripButton f5ToolStripButton;
        private System.Windows.Forms.ToolStripButton f6ToolStripButton;
        private System.Windows.Forms.ToolStripButton f7ToolStripButton;
        private System.Windows.Forms.ToolStripButton f8ToolStripButton;
        private System.Windows.Forms.ToolStripButton f9ToolStripButton;
        private System.Windows.Forms.ToolStripButton f10ToolStripButton;
        private System.Windows.Forms.ToolStripButton f11ToolStripButton;
        private System.Windows.Forms.ToolStripButton f12ToolStripButton;
        private System.Windows.Forms.ToolStripButton f13ToolStripButton;
        private System.Windows.Forms.ToolStripButton f14ToolStripButton;
        private System.Windows.Forms.ToolStripButton f15ToolStripButton;
        private System.Windows.Forms.ToolStripButton f16ToolStripButton;
        private System.Windows.Forms.ToolStripButton f17ToolStripButton;
        private System.Windows.Forms.ToolStripButton f18ToolStripButton;
        private System.Windows.Forms.ToolStripButton f19ToolStripButton;
        private System.Windows.Forms.ToolStripButton f20ToolStripButton;
        private System.Windows.Forms.ToolStripButton f21ToolStripButton;
        private System.Windows.Forms.ToolStripButton f22ToolStripButton;
        private System.Windows.Forms.ToolStripButton f23ToolStripButton;
        private System.Windows.Forms.ToolStripButton f24ToolStripButton;
        private System.Windows.Forms.ToolStripButton dupToolStripButton;
        private System.Windows.Forms.ToolStripButton clearToolStripButton;
        private System.Windows.Forms.ToolStripButton eraseToolStripButton;
        private System.Windows.Forms.ToolStripButton attnToolStripButton;
        private System.Windows.Forms.ToolStripButton sysreqToolStripButton;
        private System.Windows.Forms.ToolStripButton xhelpToolStripButton;
        private System.Windows.Forms.ToolStripButton hexToolStripButton;
        private System.Windows.Forms.ToolStripButton connectToolStripButton;
        private System.Windows.Forms.ToolStripButton disconnectToolStripButton;
        private System.Windows.Forms.ToolStripButton printToolStripButton;
        private System.Windows.Forms.ToolStripButton cameraToolStripButton;
        private System.Windows.Forms.ToolStripButton macrorunToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton copyToolStripButton;
        private System.Windows.Forms.ToolStripButton pasteToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton helpToolStripButton;
        private CustomToolStrip customizeToolStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;

        private int janjan=0;

        private bool ignore_next=false;

        private int last_cursor_y;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pasteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pasteInExcelCSVFormatToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem selectAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newSessionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newSessionToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem keyboardLayoutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem printPreviewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem configurationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem resetToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveShortcutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem detailsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem logTrafficToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem macroToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem startrecordMacroToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editMacroToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem playMacroToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stopRecordingToolStripMenuItem;

        public Connection Session;
        public ScreenBuffer Screen;

        private MessageFilter msgFliter;
        private System.Drawing.Printing.PrintDocument printDocument;
        private System.Windows.Forms.PrintDialog printDialog;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog;
        private System.Windows.Forms.PageSetupDialog pageSetupDialog;
        private System.Windows.Forms.ToolStripMenuItem licenseToolStripMenuItem;

        public int ModeFlags;
        public bool AutoConnect = false;

        /// <summary>
        /// license checking things
        /// </summary>
        private bool check_license_flag;
        private bool show_license_bad_flag;
        private bool show_license_ok_flag;
        private string ok_license;
        private string bad_license;

        private int window_width;
        private int window_height;

        private int charwidth;
        private int charheight;
        public bool BlinkCursor = true;
        public bool Echo = false;
        public bool LocalEcho = false;
        private int chardescent;
        private int extra_height;
        private int extra_width;
        public Font NormalFont;
        public Font BoldFont;
        public bool PrintEnabled2=false;
        public int Zoom;
        public LogHandler Input;
        public NamedBufferHandler Transfer;
        public BufferWriteHandler Macros;
        public CompletionCallback Settings;
        public VoidCallback Toolbar;
        public TextCallback Colors;
        public BufferConsumer Fonts;
        private bool display_inverse=false;

        private const int VRAM_MAX_Y = 27;
        private const int MAXWIDTH = 132;

        private int mouse_start_x;
        private int mouse_start_y;
        private int mouse_stop_x;
        private int mouse_stop_y;
        private bool mouse_active;
        private int last_mus_x1;
        private int last_mus_y1;
        private int last_mus_x2;
        private int last_mus_y2;
        private int last_cursor_x=0;
        private int scroll_index;
        public const int PrintableCharCount=94;
        private bool print_busy=false;
        private int cross_last_cursor_x=0;
        private int cross_last_cursor_y=0;
        private int blink_counter;
        private int mouse_start_x_real;
        private int mouse_start_y_real;
        private int husk_x;
        private int husk_y;
        private bool global_alt = false;
        private ToolStripMenuItem disconnectToolStripMenuItem;
        private ToolStripMenuItem appendToolStripMenuItem;

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!ExitAccepted && Session != null && Session.a()
                && ConnectionEntries[ActiveFieldIndex].A && ConnectionEntries[ActiveFieldIndex].C
                && MessageBox.Show(Localization.RegistryKeys.Cn(), Localization.RegistryKeys.CO(), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                e.Cancel = true;
            }
            save_config();
            if (command_string_Y != null)
            {
                try
                {
                    File.Copy(configuration.FilePath, command_string_Y, true);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(Localization.RegistryKeys.Co() + ex.Message, Localization.RegistryKeys.CP(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
    }
}
