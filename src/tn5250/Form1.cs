/*
 * Declares part of a Windows Forms terminal window: fixed limits, per-session and display state,
 * callback delegate types with one field for each, and the menu, status bar, toolbar and printing
 * controls. When the form closes, the user is asked to confirm only if a connection is live and
 * the current session's entry asks for it. The configuration is then saved and, if
 * command_string_Y is set, the saved file is copied to that path. A nested message filter copies
 * the lParam of every key-down message into mylparam before the form's key events run, adjusting
 * bit 24 under Mono. A small Terminal class provides the default encoding constant.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Runtime.InteropServices;
using System.Configuration;
using System.Windows.Forms;

using tn5250;


namespace tn5250 {
	public partial class Form1 : System.Windows.Forms.Form {

		private const bool DEBUG = false;
		private const int KEEP_ALIVE_INTERVAL = 10;

		public const int MAX_SESSIONS = 20;
		const int MAX_TOOLBAR_ITEMS = 40;
		const int VRAM_MAX_Y = 27;
		const int MAXWIDTH = 132;
		public const int LASTKEY = 94;

		private bool flag_left_ctrl_down = false;  // left control key state
		private bool has_focus = false;
		private bool just_got_focus = false;
		/// <summary>
		/// Starts at Terminal.ASCII_ENCODING, declared at the end of this file, so a new form uses
		/// that encoding until something assigns another value.
		/// </summary>
		public int param_encoding = Terminal.ASCII_ENCODING;
		public bool ignorexhelp = false;
		private long connect_start_tick;
		private bool screen_capture_flag = false;
		public int jancc = 0;

		public bool param_text_to_cursor = false;
		public bool param_always_focus = false;
		public string p_printheader = "";
		public bool param_eu_paste = false;
		public bool param_hotspots = false;
		public bool crosshair = false;
		public bool delswap = false;
		private bool beepon = true;
		private bool auto_flag_done = false;
		public bool global_paste_mode = false;
		public bool force_close_exit = false;
		private int connect_time_counter;
		private int keep_alive_counter;
		public bool force_close_flag;
		private bool command_flag_R = false;
		private bool command_flag_S = false;
		private bool command_flag_U = false;
		private bool command_flag_M = false;
		private bool command_flag_T = false;
		private bool command_flag_SSL = false;
		private string command_string_H = null;
		private string command_string_N = null;
		public string command_string_D = null;
		private string command_string_P = null;
		private string command_string_C = null;
		private string command_string_X = null;
		private string command_string_Y = null;
		private string command_string_Z = null;
		/// <summary>
		/// Its FilePath is the source file for the copy made on close when command_string_Y is set;
		/// the error text ties that copy to parameter /Y.
		/// </summary>
		private System.Configuration.Configuration configuration;

		public bool eor_state;
		private bool preview = false;
		public bool lost_session_message_shown = false;
		public int my_session = 0;
		private bool check_license_flag = false;
		private bool show_license_bad_flag;
		private bool show_license_ok_flag;
		public bool param_mapi_mail = false;
		public bool param_blink_cursor_fast;
		public int param_cursor_type = 0;
		public int send_count = 0;
		private Timer _timer;
		public bool recalc_flag = false;
		private int janjan = 0;
		private bool ignore_next = false;
		private int last_cursor_y = 0;
 
        public tn5250.tcp.tn5250tcp mytcp;
        public xvt.tn5250xvt xvt;
		/// <summary>
		/// An IMessageFilter only sees messages once it is passed to Application.AddMessageFilter;
		/// until then mylparam is not updated.
		/// </summary>
		MyMessageFilter msgFilter;
        /// <summary>
        /// Written by MyMessageFilter for each WM_KEYDOWN and WM_SYSKEYDOWN before the key reaches
        /// the form, so key handlers can read the raw lParam of the key they are handling. Bit 24
        /// (0x1000000) is the one used to tell extended keys apart.
        /// </summary>
        public int mylparam;

		public bool param_fixed_width = false;
        private string ok_license;
        private string bad_license;
		private int window_width;
		private int window_height;
		private int charwidth;
		private int charheight;
		public bool param_typeahead = false;
		public bool param_proxy_crlf = false;
		public bool param_shift_arrow_select = false;
        private int chardescent;
		private int extra_height;
        private int extra_width = 0;
        public Font font_screen;
        public Font font_print;
        private Font font_display;				// the screen font at the size that fits the window

		public bool p_landscape;
		public int font_size;

		/// <summary>
		/// One session's connection settings. Because this is a struct, a copy read out of an array
		/// is independent, so a change must be made through the array element itself, as in
		/// connect_ary[my_session].confirm_exit.
		/// </summary>
		public struct connect_t {
			public bool inuse;
			public string name;
			public string ip;
			public int port;
			public bool is_ssl;
			public bool ssl_128;
			public bool exit_on_session;
			public bool confirm_exit;
			public bool send_keep_alive;
			public bool use_as_default_host;
			public bool auto_login;
			public string auto_user;
			public string auto_password;
			public string termtype;
			public string devicename;
			public string automacro;
			public bool doautomacro;
		}
		/// <summary>
		/// Each delegate type below has one matching field further down (show_message and
		/// m_show_message, tcp_fail and m_tcpfail, and so on), so other code can call back into the
		/// form through a stored method.
		/// </summary>
		public delegate void show_message(string s);
		public delegate void logrwloga(string who, byte[] b, int start, int size);
		public delegate void terminal_data(byte[] b, int start, int len);
		public delegate void tcp_fail();
		public delegate void do_disconnect();
		public delegate void vtwrite(string s);
		public delegate void vtwrite_ansi(byte[] b);

		/// <summary>
		/// These stay null until assigned, and invoking a null delegate field throws
		/// NullReferenceException, so each one must be set before it is called.
		/// </summary>
		public show_message m_show_message;
		public logrwloga m_logdata;
		public terminal_data m_terminal_data;
		public tcp_fail m_tcpfail;
		public do_disconnect m_disconnect;
		public vtwrite m_vtwrite;
		public vtwrite_ansi m_vtwrite_ansi;

		private bool display_inverse = false;

		private int mouse_start_x;
		private int mouse_start_y;
		private int mouse_stop_x;
		private int mouse_stop_y;
		private bool mouse_active = false;
		/// <summary>
		/// 0 (with last_mus_x2 0) marks that no mouse selection rectangle has been drawn yet, so the
		/// first pass has no previous rectangle to clear.
		/// </summary>
		private int last_mus_x1=0;
		private int last_mus_y1;
		private int last_mus_x2;
		private int last_mus_y2;
		private int last_cursor_x = 0;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel status_xcor;
        public System.Windows.Forms.ToolStripStatusLabel status_menutext;
        private System.Windows.Forms.ToolStripStatusLabel status_ctrl;
        private System.Windows.Forms.ToolStripStatusLabel status_online;
        private System.Windows.Forms.ToolStripStatusLabel status_lastkey;
        public System.Windows.Forms.ToolStripStatusLabel status_xwait;
        private System.Windows.Forms.ToolStripStatusLabel status_messagelight;
        private System.Windows.Forms.ToolStripStatusLabel status_insert;
        private System.Windows.Forms.ToolStripStatusLabel status_shift;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem printToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pagesetupToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem mailToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pasteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem selectAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem statusBarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem customizeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem contentsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolBarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem connectToolStripMenuItem;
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
        private System.Windows.Forms.ToolStripButton copyToolStripButton;
        private System.Windows.Forms.ToolStripButton pasteToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton helpToolStripButton;
        private tn5250.toolstrip.CustomizeToolStrip customizeToolStrip1;
        private System.Windows.Forms.ToolStripMenuItem newSessionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newSessionToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem disconnectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem appendToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem keyboardLayoutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem printPreviewToolStripMenuItem;
        private System.Windows.Forms.PageSetupDialog pageSetupDialog;
        private System.Windows.Forms.PrintDialog printDialog;
        private System.Drawing.Printing.PrintDocument printDocument;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog;
        private System.Windows.Forms.ToolStripMenuItem licenseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem configurationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem resetToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveShortcutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem detailsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem logTrafficToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pasteInExcelCSVFormatToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem macroToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem startrecordMacroToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editMacroToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem playMacroToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stopRecordingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showKeyboardMappingToolStripMenuItem;


        /// <summary>
        /// Win32 SetTextCharacterExtra sets extra spacing between characters for a device context
        /// and returns the previous spacing. The handle is declared as int rather than IntPtr, so
        /// callers must pass the device context handle as an int.
        /// </summary>
        [DllImport("gdi32", EntryPoint = "SetTextCharacterExtra")]
        public static extern int SetTextCharacterExtraA(int hDC, int nCharExtra);

		private int scroll_index = 0;
		private bool print_busy = false;

		private int cross_last_cursor_x = 0;
		private int cross_last_cursor_y = 0;
		private int blink_counter = 0;
		private int mouse_start_x_real;
		private int mouse_start_y_real;
		private int husk_x;
		private int husk_y;

		private bool global_alt = false;

		/// <summary>
		/// The confirmation prompt is skipped when force_close_exit is set, when mytcp is null, or
		/// when has_connection() reports no connection. Otherwise it depends on the current session
		/// entry: inuse and confirm_exit must both be true. For example, with a live connection and
		/// both flags true, answering No sets e.Cancel and the window stays open.
		/// </summary>
		private void MainForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e) {

			if (!force_close_exit && mytcp != null && mytcp.has_connection()) {
				if (connect_ary[my_session].inuse && connect_ary[my_session].confirm_exit) {
					if (MessageBox.Show("There is an active session with the AS/400.\nDo you really want to close the program ?"
						, "Are you sure"
						, MessageBoxButtons.YesNo
						, MessageBoxIcon.Question) == DialogResult.No) 
					{
						// Setting Cancel only keeps the form open. The method carries on, so
						// save_config and the /Y copy still run even when closing was refused.
						e.Cancel = true;
					}
				}
			}
			// Runs before the copy below, so whatever save_config writes is in place before the
			// file at configuration.FilePath is copied.
			save_config();

			if (command_string_Y != null) {
				try {
					// Passing true overwrites an existing target file. File.Copy failures, such as
					// a missing directory or denied access, are caught and shown in a message box,
					// so a bad /Y path does not stop the form from closing.
					System.IO.File.Copy(configuration.FilePath, command_string_Y, true);
				} catch (Exception e1) {
					MessageBox.Show("Saving configuration with parameter /Y failed: " + e1.Message, "Mocha TN5250", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}

		}
		// keydown occurs before OnKeyDown: keep the lParam of each key message, whose bit 24 tells
		// the extended keys (right ctrl, keypad enter) apart
		class MyMessageFilter : IMessageFilter {
			/// <summary>
			/// The form whose mylparam field is overwritten on each key-down message. The filter
			/// holds this reference for as long as it exists.
			/// </summary>
			private Form1 m_form;
			/// <summary>
			/// Evaluated once, when the class is first used. Type.GetType returns null for
			/// "Mono.Runtime" unless that type is present, which is only the case under Mono.
			/// </summary>
			private static readonly bool on_mono = Type.GetType("Mono.Runtime") != null;

			public MyMessageFilter(Form1 form) {
				m_form = form;
			}
			/// <summary>
			/// Only observes messages. It reads key-down messages and returns false for every
			/// message, so Windows Forms still dispatches each key normally.
			/// </summary>
			public bool PreFilterMessage(ref Message m) {
				if ((m.Msg == 0x100) || (m.Msg == 0x104)) {		// WM_KEYDOWN, WM_SYSKEYDOWN
					// The lParam of a key message fits in 32 bits: repeat count in bits 0-15, scan
					// code in bits 16-23 and the extended-key flag in bit 24. Casting ToInt64 to
					// int keeps those low 32 bits.
					m_form.mylparam = (int) m.LParam.ToInt64();
					// Mono sets bit 24 for every key while Return or a Ctrl is down and gives the X
					// keycode in bits 16-23: keep the bit for keypad enter (104) and right ctrl (105) only
					if (on_mono) {
						// Takes bits 16-23. For example, an lParam of 0x00680001 gives code 0x68,
						// which is 104.
						int code = (m_form.mylparam >> 16) & 0xFF;
						// For 0x00680001 (code 104), OR sets bit 24 and gives 0x01680001. For
						// 0x01240001 (code 36), AND with ~0x1000000 clears only bit 24 and gives
						// 0x00240001; every other bit is left unchanged.
						m_form.mylparam = ((code == 104) || (code == 105)) ? (m_form.mylparam | 0x1000000) : (m_form.mylparam & ~0x1000000);
					}
				}
				// Returning true would swallow the message and stop the form from ever getting the
				// key.
				return false;
			}
		}
	}

	/// <summary>
	/// Holds the encoding constant used to initialize Form1.param_encoding. Because it is const,
	/// its value is copied into every place that uses it when that code is compiled.
	/// </summary>
	class Terminal {
		public const int ASCII_ENCODING = 0;		// 0 = the system code page
	}
}
