using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.IO;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Reflection;
using System.Configuration;
using System.Security.Authentication;

namespace tn5250
{
    public partial class Form1 : System.Windows.Forms.Form
	{
		// public key handling
		public bool param_paste_csv = true;			// allow comma delimited paste
		public byte doubleclick = 1;				// double click delay
		public bool separator = true;				// use the scs separator for paste (default true)
		public string param_codepage="037";			// codepage to use
		public HelpProvider helpProvider1 = new HelpProvider();		// used for help
		public int P_MAX_SESSIONS=MAX_SESSIONS;						// maximum number of sessions we may have

		private string lictype="";							// which type or license
		public bool vtlogstart = true;						// start the vt logfile when connecting

		public Form1.connect_t[] connect_ary = new Form1.connect_t[MAX_SESSIONS];		// all the connection info we ever need

		// Things that can support up to 40 toolbar buttons
		private string[] toolbar_ary = new string[MAX_TOOLBAR_ITEMS];		// the actual buttons for the toolbar
		public string write_filename = "";					// used by owner pc writes

		public bool param_bell = true;						// ring the bell
		public bool param_message_bell = true;				// ring the bell on messages
		public string param_company = "";					// company name for the license
		public string param_lickey = "";					// license key
		public string param_unregister = "esc";
		public bool param_blink_cursor = true;				// blink the cursor
		public bool param_wheel = true;
		public bool param_use_c_and_v = true;
		public int vt_width = 80;							// screen width
		public int vt_height = 24;							// screen height
		private bool param_toolStrip1 = true;				// show the tool bar
		private bool param_statusStrip1 = true;				// show the status bar

		// colors
		public Color color_bg = Color.White;
		public Color color_fg = Color.Black;
		public Color color_bold = Color.Red;
		public Color color_select = Color.Red;
		public Color color_cursor = Color.Green;
		public Color color_blue = Color.Blue;
		public Color color_green = Color.Green;
		public Color color_red = Color.Red;
		public Color color_yellow = Color.Yellow;
		public Color color_white = Color.White;
		public Color color_turquoise = Color.Turquoise;
		public Color color_pink = Color.Pink;

		private int print_number=1;							// needed to name the print document

		// tn5250 key functions
		public string[] tn5250_names = new string[] {
			"F1",
			"F2",
			"F3",
			"F4",
			"F5",
			"F6",
			"F7",
			"F8",
			"F9",
			"F10",
			"F11",
			"F12",
			"F13",
			"F14",
			"F15",
			"F16",
			"F17",
			"F18",
			"F19",
			"F20",
			"F21",
			"F22",
			"F23",
			"F24",
			"ATTN",
			"SYSREQ",
			"INSERT",
			"ERASEINPUT",
			"DUP",
			"LAST",
			"BEGIN",
			"END",
			"HELP",
			"CLEAR",
			"RECORD",
			"FIELDEXIT",
			"FIELD+",
			"FIELD-",
			"HEX",
			"PGUP",
			"PGDN",
			"RESET",
			"ENTER",
			"NEWLINE",
			"DELETE",
			"LEFTDELETE",
			"PRINT",
			"UP",
			"DOWN",
			"RIGHT",
			"LEFT",
			"HARDCOPY",
			"NEXT",
			"PREVIOUS",
			"FIELDEXITENTER",
			"FASTUP",
			"FASTDOWN",
			"FASTLEFT",
			"FASTRIGHT",
			"SELECTUP",
			"SELECTDOWN",
			"SELECTLEFT",
			"SELECTRIGHT",
			"CURSOR"
			};

		// things for keymaps
		// 95 hardware keyboard key definitions
		public string[] key_names = new string[95] {
		
			"arrow up",
			"arrow down",
			"arrow right",
			"arrow left",
			"f1",
			"f2",
			"f3",
			"f4",
			"f5",
			"f6",
			"f7",
			"f8",
			"f9",
			"f10",
			"f11",
			"f12",
			"f13",
			"f14",
			"f15",
			"f16",
			"f17",
			"f18",
			"f19",
			"f20",
			"shift f1",
			"shift f2",
			"shift f3",
			"shift f4",
			"shift f5",
			"shift f6",
			"shift f7",
			"shift f8",
			"shift f9",
			"shift f10",
			"shift f11",
			"shift f12",
			"ctrl f1",
			"ctrl f2",
			"ctrl f3",
			"ctrl f4",
			"ctrl f5",
			"ctrl f6",
			"ctrl f7",
			"ctrl f8",
			"ctrl f9",
			"ctrl f10",
			"ctrl f11",
			"ctrl f12",
			"ctrl shift f1",
			"ctrl shift f2",
			"ctrl shift f3",
			"ctrl shift f4",
			"ctrl shift f5",
			"ctrl shift f6",
			"ctrl shift f7",
			"ctrl shift f8",
			"ctrl shift f9",
			"ctrl shift f10",
			"ctrl shift f11",
			"ctrl shift f12",
			"home",
			"end",
			"pgup",
			"pgdn",
			"insert",
			"delete",
			"backspace",
			"scroll",
			"print",
			"pause",
			"keypad enter",
			"keypad +",
			"keypad -",
			"tab",
			"shift tab",
			"return",
			"esc",
			"shift esc",
			"shift return",
			"left ctrl",
			"right ctrl",
			"ctrl return",
			"ctrl keypad enter",
			"ctrl p",
			"shift keypad enter",
			"ctrl arrow up",
			"ctrl arrow down",
			"ctrl arrow left",
			"ctrl arrow right",
			"keypad *",
			"keypad /",
			"shift up",
			"shift down",
			"shift left",
			"shift right"

			};
			public string[] key_array = new string[95];
			// end of things for keymaps


		public int scriptno = 1;						// font character set

		// printing constants
		public float p_top_margin = 1.0f;				// top margin
		public float p_left_margin = 1.0f;				// left margin
		public bool p_showprintdialog = true;			// show print dialog box when it prints
		public string p_printername="";				// printer name for printing

		// virtual screen
		private bool[] d_status = new bool[28];					// rows that must be rewritten
		private ulong[,] vram = new ulong[28,133];				// the virtual screen
		private ulong[] cvram = new ulong[133];
		private byte[,] vram_rewrite_flag = new byte[28,133];	// characters that must be rewritten

		bool[] d_super = new bool[32];			// used during a 5250 superfunction
		private bool blink_mode = true;
		private bool my_in_focus = true;		// the window has focus
		public bool param_log_traffic = true;
		public string param_logfilename = "";
		public bool param_fieldexit = true;
		public bool param_field_del = true;
		public Form1()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();

			// Check for special commands
			do_command_parameters();

			// Create our configuration system
			if (command_flag_U) {
				configuration = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
			} else {
				configuration = open_user_configuration();
			}

			// Find and set up help
			string locationpath;
			int locationint;
			locationpath=Assembly.GetExecutingAssembly().Location;
			locationint=locationpath.LastIndexOf(Path.DirectorySeparatorChar);
			String locationstring;
			if (locationint==0) {		// defaults to working directory if can't find !
				locationstring="mtn5250.chm";
			} else {
				locationstring=Path.Combine(locationpath.Remove(locationint),"mtn5250.chm");
			}
			helpProvider1.HelpNamespace = locationstring;

			// Attempt to upgrade the configurations from previous versions
			try {
				if (tn5250.Properties.Settings.Default.UpgradeRequired) {
					tn5250.Properties.Settings.Default.Upgrade();
					tn5250.Properties.Settings.Default.Reload();
					tn5250.Properties.Settings.Default.UpgradeRequired = false;
					tn5250.Properties.Settings.Default.Save();
				}
			} catch (Exception ex) {
				string aMessage = string.Format(
					"{0}\n\nConfiguration update failed. Try again next time?", 
					 ex.Message);
				DialogResult result = MessageBox.Show(aMessage, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
				if (result == DialogResult.No) {
					tn5250.Properties.Settings.Default.UpgradeRequired = false;
					tn5250.Properties.Settings.Default.Save(); 
				}
			} // end try-catch-finally block

			// Check for /X params before loading configs
			if (command_string_X != null) {
				try {
					File.Copy(command_string_X,configuration.FilePath,true);
				} catch (Exception e1) {
					MessageBox.Show("Loading configuration with parameter /X failed: "+e1.Message,"Kestrel TN5250",MessageBoxButtons.OK,MessageBoxIcon.Error);
				}
				tn5250.Properties.Settings.Default.Reload();
			}

			// Check for /Y params before loading configs
			if (command_string_Y != null) {
				try {
					File.Copy(command_string_Y,configuration.FilePath,true);
				} catch (Exception e2) {
					MessageBox.Show("Loading configuration with parameter /Y failed: "+e2.Message,"Kestrel TN5250",MessageBoxButtons.OK,MessageBoxIcon.Error);
				}
				tn5250.Properties.Settings.Default.Reload();
			}

			// Check for /Z params before loading configs
			if (command_string_Z != null) {
				try {
					File.Copy(command_string_Z,configuration.FilePath,true);
				} catch (Exception e3) {
					force_close_flag=true;				// config file not found close before showing it!
					MessageBox.Show("Loading configuration with parameter /Z failed: "+e3.Message,"Kestrel TN5250",MessageBoxButtons.OK,MessageBoxIcon.Error);
				}
				force_close_flag=true;					// close before showing it!
				tn5250.Properties.Settings.Default.Reload();
			}
			

			// Initialize
			load_configuration();						// load the specific external configuration

			if ((param_codepage==null) || (param_codepage.Length==0)) {
				load_default_codepage();				// new default default is based on languaage - changed behavior
			}

			do_toolbar();								// set up the tool bar
			msgFilter = new MyMessageFilter(this);		// keydown occurs before the OnKeyDown, so we can handle double/triple keys.
			Application.AddMessageFilter(msgFilter);
			if (param_statusStrip1==false) {
				statusStrip1.Visible=false;
			}
			if (param_toolStrip1==false) {
				toolStrip1.Visible=false;
			}

			if (command_flag_T) {
				toolStrip1.Visible=false;
			}
			if (command_flag_M) {
				menuStrip1.Visible=false;
			}
			mytcp = new tn5250.tcp.tn5250tcp(this);			// our tcp support
			this.xvt = new tn5250.xvt.tn5250xvt(this);		// our virtual terminal support
			init_vram();								// initialize the virutal screen
	
			// calculate but don't show the license key is bad

			// license
			check_license_flag=false;					// don't check the license key unless asked
			show_license_bad_flag=false;						// the license key is bad after the check
			show_license_ok_flag=false;							// also show the user, that the key have bin changed
			string mycurdir;
			mycurdir=Directory.GetCurrentDirectory();


			// Set the delegate functions
			m_disconnect = new do_disconnect(Ondisconnect);
			m_show_message = new show_message(Onshowmessage);
			m_logdata = new logrwloga(Onlogdata);
			m_terminal_data = new terminal_data(Onterminal_data);
			m_tcpfail = new tcp_fail(Ontcpfail);
			m_vtwrite = new vtwrite(Onvtwrite);
			m_vtwrite_ansi = new vtwrite_ansi(Onvtwrite_ansi);

			// add the statusbar menu item delegate
			statusBarToolStripMenuItem.Click += new System.EventHandler(Onstatusbartoggle);

			// load the license messages
			ok_license = "License key has been accepted";
			bad_license = "Wrong license key. Please check the spelling";

			// Redraw on resize
			SetStyle(ControlStyles.ResizeRedraw,true);

			// Start the timer for blinking and such
			_timer = new Timer();
			_timer.Tick += new EventHandler(OnTimer);
			_timer.Interval = 500; // half hertz
			_timer.Start();

			// Update the toolbar
			toolStrip1.Invalidate();
			
			// Update the status toolbar stuff
			update_toolbar_status();
			load_ebcdic_file();

			// If auto sign on is on we should not display of the setup was accessed
			if (command_flag_S) {
				licenseToolStripMenuItem.Enabled=false;
				optionsToolStripMenuItem.Enabled=false;
				customizeToolStripMenuItem.Enabled=false;
				keyboardLayoutToolStripMenuItem.Enabled=false;
				configurationToolStripMenuItem.Enabled=false;
				saveShortcutToolStripMenuItem.Enabled=false;
				logTrafficToolStripMenuItem.Enabled=false;
				macroToolStripMenuItem.Enabled=false;
			}

			// Check parameter /C before Auto Connect .. /H 
			if (command_string_C != null) {
				do_auto_connect_with_session_name();
				return;
			}  

			// Check Auto Connect
			if (command_string_H != null) {
				do_auto_connect();
				return;
			}  										  

			// Check for auto connect and do it
			for (int i=0;i<MAX_SESSIONS;i++) {
				if ((connect_ary[i].inuse) && (connect_ary[i].name.Length>0) && (connect_ary[i].use_as_default_host)) {
					my_session=i;									// set the session to the correct one
					do_connect(true);								// do connect as a command and not user selected
				}
			}
		} 

		// pick the codepage from the language of the current keyboard layout
		private void load_default_codepage() {
			System.Windows.Forms.InputLanguage il = System.Windows.Forms.Application.CurrentInputLanguage;
			int hkl = il.Handle.ToInt32();
			uint v = (uint) hkl;
			// the language of the keyboard layout is held in bits 16-23

			byte keyboard = (byte) ((v & 0x00FF0000) >> 16);

			switch (keyboard) {
				case 0x0B:					// Finnish
				case 0x1D:					// Swedish
                    param_codepage = "278";
					break;
				case 0x06:					// Danish
				case 0x14:					// Norwegian
					param_codepage="277";
					break;
				case 0x10:					// Italian
					param_codepage="280";
					break;
				case 0x07:					// German
                    param_codepage="273";
					break;
				case 0x0C:					// French
					param_codepage="297";
					break;
				case 0x0A:					// Spanish
					param_codepage="284";
					break;
				case 0x08:					// Greek
					param_codepage="875";
					break;
				case 0x1F:					// Turkish
					param_codepage="1026";
					break;
				case 0x0F:					// Icelandic
					param_codepage="871";
					break;
				default:
					param_codepage="037";
					break;
			}
		}
		public void load_ebcdic_file() {
			// Get executable location
			string locationpath;
			int locationint;
			locationpath=Assembly.GetExecutingAssembly().Location;
			locationint=locationpath.LastIndexOf(Path.DirectorySeparatorChar);
			String locationstring;
			if (locationint==0) {
				locationstring="ebcdic."+param_codepage;
			} else {
				locationstring=Path.Combine(locationpath.Remove(locationint),"ebcdic."+param_codepage);
			}
			
			try {			// load up the new codepage
				xvt.reset_ebcdic();
				using (StreamReader sr = new StreamReader(locationstring, System.Text.Encoding.UTF8))
				{
					String line;
					int i;
					string s1="";
					string s2="";
					while ((line = sr.ReadLine()) != null) {
						// if it is not a comment line process it
						if ((line!=null) && (line.Length>1) && (line[0]!='#')) {
							s1="";
							s2="";
							for (i=0;i<line.Length;i++) {
								if (line[i]!=' ') {
									s1=s1+line[i];			// left side
								} else {
									break;
								}
							}
							i++;
							if (i<line.Length) {
								for (;i<line.Length;i++) {
									if (line[i]!=' ') {
										s2=s2+line[i];
									} else {
										break;
									}
								}
								if ((s1.Length>0) && (s2.Length>0)) {
									xvt.save_ebcdic(s1,s2);
								}
							}
						}
					}
				}
			}
			catch (Exception) {
				MessageBox.Show("Cannot open EBCDIC mapping file. The display will not be correct\nMissing file: " + locationstring,"Kestrel Telnet",MessageBoxButtons.OK,MessageBoxIcon.Warning);
			}
		}
		// a parameter was passed telling us to do autoconnect
		private void do_auto_connect_with_session_name() {

			// too short
			if ((command_string_C==null) || (command_string_C.Length<1)) {
				return;
			}

			// search the session name
			my_session=0;
			while ((my_session<MAX_SESSIONS) && (command_string_C.CompareTo(connect_ary[my_session].name)!=0)) {
				my_session++;
			}

			// if we did not find the session say so
			if (my_session==MAX_SESSIONS) {
				MessageBox.Show("Wrong Session parameter: /C "+command_string_C,"Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
				my_session=0;
				return;
			}

			// session name found we can now continue with the normal connection
			do_connect(true);
		}
		// a parameter was passed telling us to do autoconnect
		private void do_auto_connect() {

			// temporary storage space for parameters should not clash with connect form
			my_session=19;

			// set up the data to be correct
			connect_ary[my_session].inuse=true;
			connect_ary[my_session].name=command_string_H;

			// do we do ssl?
			if (command_flag_SSL) {
				connect_ary[my_session].is_ssl=true;
			} else {
				connect_ary[my_session].is_ssl=false;		// must be done for connections tp other functions that use the array
			}
			connect_ary[my_session].exit_on_session=false;
			connect_ary[my_session].confirm_exit=true;
			connect_ary[my_session].send_keep_alive=false;
			connect_ary[my_session].ip=command_string_H;

			if (command_string_P!=null) {
				connect_ary[my_session].port=my_convert_string(command_string_P);
			} else if (connect_ary[my_session].is_ssl) {
				connect_ary[my_session].port=992;
			} else {
				connect_ary[my_session].port=23;
			}

			// now connect just like usual
			do_connect(true);
		}
		// no need to do anything special here
		private void printDocument_EndPrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
		
		}
		// figure out if this is printer preview or print
		private void printDocument_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
			// Mono leaves PrintAction unset: its print controller tells a preview too
			if ((e.PrintAction == System.Drawing.Printing.PrintAction.PrintToPreview) || (printDocument.PrintController.IsPreview)) {
				preview = true;
			} else {
				preview = false;
			}
		}
		// invoke the printer preview dialog box
		private void printPreviewDialogButton_Click(object sender, System.EventArgs e) {
			preview=true;
			printDocument.PrintController = new PreviewPrintController();	// not the printer's that a print left (Mono keeps it)
			printPreviewDialog.Document=printDocument;
			printPreviewDialog.ShowDialog();
		}
		// don't paint the background - buzz me - sometimes the invalidation does not trigger
		// client command to rewrite the background anyway
		protected override void OnPaintBackground(System.Windows.Forms.PaintEventArgs e) {

		}
		// show the setup dialog box
		private void pageSetupButton_Click(object sender, System.EventArgs e) {
			pageSetupDialog.Document=printDocument;
				pageSetupDialog.AllowMargins = false;
				pageSetupDialog.AllowPaper = false;
			pageSetupDialog.PageSettings.Landscape=p_landscape;
			if ((p_printername!=null) && (p_printername.Length>0)) {
				pageSetupDialog.PrinterSettings.PrinterName=p_printername;
			}
			if (pageSetupDialog.ShowDialog()==System.Windows.Forms.DialogResult.OK) {
				p_landscape=pageSetupDialog.PageSettings.Landscape;
				p_printername=pageSetupDialog.PrinterSettings.PrinterName;
			}
		}
		// show the license dialog box
		private void licenseToolStripMenuItem_Click(object sender, System.EventArgs e) {
			license licensedialog = new license(this);
			licensedialog.textBox_company.Text=param_company;
			licensedialog.textBox_key.Text=param_lickey;
			if (licensedialog.ShowDialog()==DialogResult.OK) {
				param_company=licensedialog.textBox_company.Text.Trim();
				param_lickey=licensedialog.textBox_key.Text.Trim();
				check_license_flag=true;
			}
		} 

		// check the license key against the company name and remember the type of license
		private bool check_license() {
			int i;
			uint sum=0;
			if ((param_company==null) || (param_company.Length<2)) {
				return false;
			}
			byte[] bb=xvt.StrToByteArray(param_company);
			if ((param_lickey== null) || (param_lickey.Length<6)) {
				return false;
			}

			// sum all the high bits (force name to lowercase)
			for (i=0;i<bb.Length;i++) {
				if ((bb[i]>='A') && (bb[i]<='Z')) {
					bb[i]+=32;
				};
			}
			for (i=0;i<bb.Length;i++) {
				if (bb[i]>='A') {
					sum=sum+(uint)(bb[i]+128);
				}
			}
			sum=sum*(uint)param_lickey[0];				// license type * the first byte of the key
			sum=(sum*(sum%256))%65536;					// figure the final key
			if (sum<100) {
				sum=2728;
			}
			String part1=""+param_lickey[0];
			String part2=part1+sum;
			if (param_lickey.StartsWith(part2)) {
				lictype=param_lickey.Substring(0,1);
				return true;
			} else {
				lictype="";
				return false;
			}
		}
		// this is the menu print button not the print preview
		public void printButton_Click(object sender, System.EventArgs e) {
			if (print_busy) {				// only allow one print at a time or we will lock up
				return;
			}
			// Assure that they don't get reset
			printDocument.PrintController = new StandardPrintController();

			printDocument.PrinterSettings.FromPage=1;
			printDocument.PrinterSettings.ToPage=1;
			printDocument.PrinterSettings.MinimumPage=1;
			printDocument.PrinterSettings.MaximumPage=1;
			printDocument.DefaultPageSettings.Landscape = p_landscape;
			if ((p_printername!=null) &&  (p_printername.Length>0)) {
				printDocument.DefaultPageSettings.PrinterSettings.PrinterName=p_printername;
				printDialog.PrinterSettings.PrinterName=p_printername;
			}
			printDialog.Document=printDocument;			// first: the dialog takes the document's printer settings
			printDialog.PrinterSettings.DefaultPageSettings.Landscape=p_landscape;
			printDialog.AllowSomePages=false;
			printDialog.UseEXDialog=true;
			if (p_showprintdialog) {
				print_busy=true;
				if (printDialog.ShowDialog()==DialogResult.OK) {
					p_landscape=printDialog.PrinterSettings.DefaultPageSettings.Landscape;
					p_printername=printDialog.PrinterSettings.PrinterName;
					printDocument.DocumentName="tn5250 Screen"+print_number;
					print_number++;
					printDocument.Print();
				}
				print_busy=false;
			} else {
				printDocument.DocumentName="tn5250 Screen"+print_number;
				print_number++;
				printDocument.Print();
			}

		}
		// 7/30/2002 microsoft doesn't always set this so we must do it
		private void printDocument_QueryPageSettings(object sender, System.Drawing.Printing.QueryPageSettingsEventArgs e) {
			e.PageSettings.Landscape=p_landscape;
		}
		// actually print the screen contents in the font displayed
		private void printDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e) {
			TextFormatFlags myTextFormatFlags = TextFormatFlags.NoPrefix | TextFormatFlags.NoPadding;
			// Just assume a single page for now.
			e.HasMorePages=false;

			float dpi=e.Graphics.DpiY;
			if (!preview) {
				// the page is laid out in printer pixels as TextRenderer draws on Windows; Mono
				// draws the text of a printer page in points, so scale points to printer pixels
				e.Graphics.PageUnit = GraphicsUnit.Point;
				e.Graphics.ScaleTransform(72f / dpi, 72f / dpi);
			}
			float f1 = font_print.SizeInPoints;		// this should be in points always
			float f2 = f1 * dpi / 72f;				// convert to points to dpi
			FontStyle tfs = System.Drawing.FontStyle.Regular;
			if (font_print.Bold) {
				tfs = tfs | FontStyle.Bold;
			}
			if (font_print.Italic) {
				tfs = tfs | FontStyle.Italic;
			}

			using (Font f = new Font(font_print.Name,f2,tfs,GraphicsUnit.Pixel ,(byte) scriptno)) {

				PrinterSettings settings = printDocument.PrinterSettings;
				RectangleF bounds = System.Drawing.RectangleF.Empty;

				// Figure out what area we have to work with: the margins set count from the
				// corner of the printable area (the page setup's margins are not offered)
				bounds = GetRealPageBounds(e, preview);
				bounds = TranslateBounds(e.Graphics, Rectangle.Truncate(bounds));

				Point charsize = new Point();
				charsize = GetCharSize(f,e.Graphics);
				int charwidth = charsize.X;
				int charheight = charsize.Y;

				int x1 = (int)(bounds.X + dpi * p_left_margin);
				int y1 = (int)(bounds.Y + dpi * p_top_margin);
				int x,y;
				for (y=1;y<=vt_height;y++) {
					byte[] chars = new byte[200];
					ulong[] cells = new ulong[200];
					for (x=1;x<=vt_width;x++) {
						ulong cell = vram[y,x];
						if ((cell & 0x1000000UL)==0x1000000UL) {		// non display
							chars[x]=32;
						} else {
							chars[x]=(byte) (vram[y,x]&255);
						}
						cells[x]=vram[y,x];
					}
					int x2=1;
					int offset=0;
					while (x2<=vt_width) {
						offset=1;
						Color bColor = Color.Black;
						string bString = xvt.ByteArrayToStr(chars,x2,offset);
					
						// Don't print the spaces
						Point pp = new Point(x1+(x2-1)*charwidth,y1+(y-1)*charheight);
						if (chars[x2]!=32) {
							TextRenderer.DrawText(e.Graphics,
								bString,f,pp,bColor,myTextFormatFlags);
						}
						if ((cells[x2] & 0x200000UL)==0x200000UL) {		// field display
							TextRenderer.DrawText(e.Graphics,
								"_",f,pp,bColor,myTextFormatFlags);
						}

						x2=x2+offset;
					}
				}
			}
		}
		// get the "real" page boundaries
		private static Rectangle GetRealPageBounds(PrintPageEventArgs e, bool preview) {

			if (preview) {
				return e.PageBounds;
			}
			RectangleF clipRectInGraphics = e.Graphics.VisibleClipBounds;

	
		
			PointF[] points = new PointF[]{ 
										   new PointF(clipRectInGraphics.Size.Width, clipRectInGraphics.Size.Height)		
									   };
	
			e.Graphics.TransformPoints(CoordinateSpace.Device, CoordinateSpace.Page, points);
			float inchX = e.Graphics.DpiX;
			float inchY = e.Graphics.DpiY;
			return new Rectangle(0,0,(int)(points[0].X*100/inchX), (int)(points[0].Y*100/inchY));

		}
		// translate the "real" margin boundaries to the screen boundaries
		private static RectangleF TranslateBounds(Graphics g, Rectangle bounds) {
			float dpiX = g.DpiX;
			float dpiY = g.DpiY;
			PointF[] points = new PointF[2];
			points[0] = new PointF(bounds.X * dpiX/100, bounds.Y * dpiY/100);
			points[1] = new PointF(bounds.Width * dpiX/100, bounds.Height * dpiY/100);
			g.TransformPoints(CoordinateSpace.Page, CoordinateSpace.Device, points);
			return new RectangleF(points[0].X, points[0].Y, points[1].X, points[1].Y);
		}
		// get the margin settings in "real" margin boundaries
		private static Rectangle GetRealMarginBounds(PrintPageEventArgs e, bool preview) {

			if (preview) {
				return e.MarginBounds;
			}

			float dx = e.PageSettings.HardMarginX;
			float dy = e.PageSettings.HardMarginY;

			// The HardMargin properties are the offsets of the (0,0) position 
			// from the upper left corner of the actual printable area of the paper

			// The bounds of the printable PageBounds is derived from the margin bounds.
			Rectangle retRect = e.MarginBounds;

			// We have to correlate the Graphics object context:
			// Note that we assume here that the page rotation has not changed.
			// One might need to use the TransformPoints method to reverse the process
			// for a more general solution.
			float inchX = e.Graphics.DpiX;
			float inchY = e.Graphics.DpiY;

			// Finally we have to make an adjustment to the PageBounds to make it the actual 
			// printable area.
			retRect.Offset((int)(-dx * 100 / inchX), (int)(-dy * 100 / inchY));
			return retRect;
		}
		public void setscreenmode(bool inverse) {
			display_inverse = inverse;
			rewrite_all();
		}
		// get the pixels necessary to hold the points based on the dpi
		private float GetPixelsFromPoints(float points, float dpi) {
			return dpi * points / 72f;
		}
		// remove the cursor from the vram
		protected void remove_cursor() {
			vram[last_cursor_y,last_cursor_x] &=(~0x2000000UL);		// cursor
			d_status[last_cursor_y]=true;
		}
		// set a new height and screen size
		// this is sent out of xvt for new screen sizes
		// so we must reset the virtual screen size to match this info
		public void setheight(int HEIGHT5250,int WIDTH5250) {
			vt_width=WIDTH5250;
			vt_height=HEIGHT5250;
			this.init_vram();
			mouse_active = false;						// no mouse
			recalc_flag=true;							// must recalculate the window
			rewrite_all();								// and rewrite all the text
		}
		// rewrites a hotspot when asked to fix the problem of trailing characters
		// works left
		private void rewrite_hotspot(int y,int x) {
			int i;
			for (i=x;i>=0;i--) {
				if ((vram[y,i] & 0x20000000UL)==0x20000000UL) {		// hotspot
					vram_rewrite_flag[y,i]=1;
				} else {
					break;
				}
			}
			// then works to the right
			for (i=x;i<=vt_width;i++) {
				if ((vram[y,i] & 0x20000000UL)==0x20000000UL) {		// hotspot
					vram_rewrite_flag[y,i]=1;
				} else {
					break;
				}
			}
		}

		// turns the cursor on/off (currently always on)
		private bool make_cursor() {
			int ay = xvt.cursor_y;			// y position
			int ax = xvt.cursor_x;			// x position
			bool forcechange;
			forcechange=false;						// assume no cursor movement
			if (eor_state==false) {					// can't work now, wait until screen is done painting
				return false;
			}
			load_mouse_area();						// get mouse area
			if ((ay!=last_cursor_y) || (ax!=last_cursor_x) || (param_blink_cursor==true)) {
				forcechange=true;
				d_status[ay]=true;
				d_status[last_cursor_y]=true;
				// if the last cursor location is a hotspot field we need to rewrite the whole field
				if ((vram[last_cursor_y,last_cursor_x] & 0x20000000UL)==0x20000000UL) {
					rewrite_hotspot(last_cursor_y,last_cursor_x);
				}
				// if the new cursor location is a hotspot field we need to rewrite the whole field
				if ((vram[ay,ax] & 0x20000000UL)==0x20000000UL) {
					rewrite_hotspot(ay,ax);
				}
				vram_rewrite_flag[ay,ax]=1;
				vram_rewrite_flag[last_cursor_y,last_cursor_x]=1;
				vram[last_cursor_y,last_cursor_x] &= (~0x2000000UL);		// cursor
				if (my_in_focus==true) {							// only make the cursor visible if the window has focus
					vram[ay,ax] |= 0x2000000UL;
				}
				if (crosshair) {
					if ((xvt.cursor_y!=cross_last_cursor_y) ||( xvt.cursor_x!=cross_last_cursor_x)) {
						int off_top=0;
						if (toolStrip1.Visible == true) {
							off_top += toolStrip1.Size.Height;
						}
						if (menuStrip1.Visible == true) {
							off_top += menuStrip1.Size.Height;
						}
						Invalidate(new Rectangle(((ax-1)*charwidth),off_top,1,vt_height*charheight));

						Invalidate(new Rectangle(((last_cursor_x - 1)*charwidth), off_top, 1, vt_height*charheight));

						Invalidate(new Rectangle(1,(off_top+(ay)*charheight-extra_height),vt_width*charwidth,1));

						Invalidate(new Rectangle(1,(off_top+(last_cursor_y)*charheight-extra_height),vt_width*charwidth,1));
					}
				}
				last_cursor_y=ay;
				last_cursor_x=ax;
			} else {
				vram[ay,ax] |= 0x2000000UL;
			}
			return forcechange;
		}
		// invalidate the whole thing
		public void rewrite_all() {
			base.Invalidate();
		}
		// get the mouse area highlighted
		private void load_mouse_area() {
			int x,y;
			int x1,y1,x2,y2;
			if (mouse_active==false) {
				if ((last_mus_x1!=0) || (last_mus_x2!=0)) {
					y=last_mus_y1;
					for (;y<=last_mus_y2;y++) {
						x=last_mus_x1;
						for (;x<=last_mus_x2;x++) {
							d_status[y]=true;
							vram_rewrite_flag[y,x]=1;

							vram[y,x] &= (~0x4000000UL);		// mouse
						}
					}
					last_mus_x1=0;
					last_mus_y1=0;
					last_mus_x2=0;
					last_mus_y2=0;
				}
				return;
			}
			if ((last_mus_x1!=0) || (last_mus_x2!=0)) {
				y=last_mus_y1;
				for (;y<=last_mus_y2;y++) {
					x=last_mus_x1;
					for (;x<=last_mus_x2;x++) {
						vram_rewrite_flag[y,x]=8;		// reset for mouse stuff
					}
				}
			}
			if (mouse_start_y>mouse_stop_y) {
				y1=mouse_stop_y;
				y2=mouse_start_y;
				x2=mouse_start_x;
				x1=mouse_stop_x;
			} else if (mouse_start_y<mouse_stop_y) {
				y1=mouse_start_y;
				y2=mouse_stop_y;
				x1=mouse_start_x;
				x2=mouse_stop_x;
			} else {
				y1=mouse_start_y;
				y2=mouse_start_y;
				if (mouse_start_x>mouse_stop_x) {
					x2=mouse_start_x;
					x1=mouse_stop_x;
				} else {
					x1=mouse_start_x;
					x2=mouse_stop_x;
				}
			}
			if (x1>x2) { x=x1; x1=x2; x2=x; }		// a drag to the lower left or upper right
			if (x1<0) {
				x1=0;
			}
			if (x2<0) {
				x2=0;
			}
			if (y1<0) {
				y1=0;
			}
			if (y2<0) {
				y2=0;
			}
			y=y1;

			// show the new mouse area
			for (;y<=y2;y++) {
				x=x1;
				for (;x<=x2;x++) {
					if (vram_rewrite_flag[y,x]==8) {
						vram_rewrite_flag[y,x]=0;
					} else {
						d_status[y]=true;
						vram_rewrite_flag[y,x]=1;
						vram[y,x] |= 0x4000000UL;		// mouse
					}
				}
			}
			// hide the place where the mouse was
			if ((last_mus_x1!=0) || (last_mus_x2!=0)) {
				y=last_mus_y1;
				for (;y<=last_mus_y2;y++) {
					x=last_mus_x1;
					for (;x<=last_mus_x2;x++) {
						if (vram_rewrite_flag[y,x]==8) {
							d_status[y]=true;
							vram_rewrite_flag[y,x]=1;
							vram[y,x] &= (~0x4000000UL);		// mouse
						}
					}
				}
			}
			last_mus_x1=x1;
			last_mus_x2=x2;
			last_mus_y1=y1;
			last_mus_y2=y2;
		}
		// rewrite a small portion of the separate rows that have to be rewritten
		// we will rewrite a max of 2 x screens in the small method before
		// making it a large method
		public bool rewrite_small() {
			bool changed=false;
			int count,x;
			int off_top=0;
			if (toolStrip1.Visible == true) {
				off_top += toolStrip1.Size.Height;
			}
			if (menuStrip1.Visible == true) {
				off_top += menuStrip1.Size.Height;
			}

			changed= make_cursor();
			int y;
			for (y=1;y<=vt_height;y++) {
				if (d_status[y]) {
					// count the number of differences
					// 50 used to be (vt_width/4) but this is a more solid large value
					// as of 4/20/2002
					count=0;
					x=1;
					for (;(x<=vt_width) && (count<50); x++) {
						if (vram_rewrite_flag[y,x]>0) {
							count++;
						}
					}

					// always do a full row
					if (count>=50) {
						Rectangle r1 =new Rectangle(0,(off_top+(y-1)*charheight),vt_width*charwidth,charheight);
						Invalidate(r1);
						changed=true;						// since we are going to redo a full row we may as well mess up the small rewrite lines
					} else {						
						// draw each character individually, for some reason this
						// looks faster than doing a range paint
						x=1;
						for (;x<=vt_width;x++) {
							if (vram_rewrite_flag[y,x]>0) {
								Rectangle r2 =new Rectangle((x-1)*(charwidth)-1, off_top+(y-1)*(charheight), charwidth+2,charheight);
								Invalidate(r2);
								changed=true;
							}
						}
					}
				}
			}
			return changed;
		}
		// the size of one character cell of a font, in pixels
		public Point GetCharSize(Font f, Graphics g) {
			Size s = TextRenderer.MeasureText(g, "W", f, new Size(1000, 1000), TextFormatFlags.NoPrefix | TextFormatFlags.NoPadding);
			return new Point(s.Width, s.Height);
		}
		// the screen starts below the menu and the tool bar
		private int screen_top() {
			int off_top = 0;
			if (toolStrip1.Visible == true) {
				off_top += toolStrip1.Size.Height;
			}
			if (menuStrip1.Visible == true) {
				off_top += menuStrip1.Size.Height;
			}
			return off_top;
		}
		// pixel to column (1 based)
		private int get_xcor(int x) {
			if (charwidth < 1) {
				return 1;
			}
			return Math.Min(vt_width, Math.Max(1, x / charwidth + 1));
		}
		// pixel to row (1 based)
		private int get_ycor(int y) {
			if (charheight < 1) {
				return 1;
			}
			return Math.Min(vt_height, Math.Max(1, (y - screen_top()) / charheight + 1));
		}
		// the font size follows the window size: find the largest font whose cells fit the window
		private void recalc_window(Graphics g) {
			int bottom = 0;
			if (statusStrip1.Visible == true) {
				bottom = statusStrip1.Size.Height;
			}
			window_width = ClientSize.Width;
			window_height = ClientSize.Height - screen_top() - bottom;
			Point cs = new Point(1, 1);
			int i;
			font_size = 4;
			for (i = 4; i < 100; i++) {
				using (Font f = new Font(font_screen.Name, i, font_screen.Style, GraphicsUnit.Pixel, (byte) scriptno)) {
					Point t = GetCharSize(f, g);
					if ((t.X * vt_width > window_width) || (t.Y * vt_height > window_height)) {
						break;
					}
					cs = t;
					font_size = i;
				}
			}
			if (font_display != null) {
				font_display.Dispose();
			}
			font_display = new Font(font_screen.Name, font_size, font_screen.Style, GraphicsUnit.Pixel, (byte) scriptno);
			charwidth = cs.X;
			charheight = cs.Y;
			if (param_fixed_width == false) {		// stretch the cells to fill the window
				charwidth = Math.Max(cs.X, window_width / vt_width);
				charheight = Math.Max(cs.Y, window_height / vt_height);
			}
			extra_width = charwidth - cs.X;
			extra_height = charheight - cs.Y;
			recalc_flag = false;
		}
		protected override void OnResize(EventArgs e) {
			recalc_flag = true;
			base.OnResize(e);
			rewrite_all();
		}
		// a 5250 colour index (bits 8-10 of a cell) to the colour set for it
		private Color screen_color(int index) {
			switch (index) {
				case 1: return color_white;
				case 2: return color_red;
				case 3: return color_turquoise;
				case 4: return color_yellow;
				case 5: return color_pink;
				case 6: return color_blue;
				default: return color_green;
			}
		}
		// draw the cells of the clip area, then clear the flags of what has been drawn
		protected override void OnPaint(PaintEventArgs e) {
			Graphics g = e.Graphics;
			int top = screen_top();
			if ((recalc_flag) || (window_height == 0) || (font_display == null)) {
				recalc_window(g);
			}
			using (SolidBrush bb = new SolidBrush(display_inverse ? color_green : color_bg)) {
				g.FillRectangle(bb, e.ClipRectangle);
			}
			Rectangle clip = e.ClipRectangle;
			int x1 = Math.Max(1, clip.Left / charwidth + 1);
			int x2 = Math.Min(vt_width, (clip.Right - 1) / charwidth + 1);
			int y1 = Math.Max(1, (clip.Top - top) / charheight + 1);
			int y2 = Math.Min(vt_height, (clip.Bottom - 1 - top) / charheight + 1);
			int x, y;
			for (y = y1; y <= y2; y++) {
				for (x = x1; x <= x2; x++) {
					draw_cell(g, y, x, top);
					vram_rewrite_flag[y, x] = 0;
				}
				d_status[y] = false;
				for (x = 1; x <= vt_width; x++) {
					if (vram_rewrite_flag[y, x] > 0) {
						d_status[y] = true;
						break;
					}
				}
			}
			if ((crosshair) && (eor_state)) {
				using (Pen p = new Pen(color_cursor)) {
					int cx = (xvt.cursor_x - 1) * charwidth;
					int cy = top + xvt.cursor_y * charheight - extra_height;
					g.DrawLine(p, cx, top, cx, top + vt_height * charheight);
					g.DrawLine(p, 1, cy, vt_width * charwidth, cy);
				}
				cross_last_cursor_x = xvt.cursor_x;
				cross_last_cursor_y = xvt.cursor_y;
			}
			if (screen_capture_flag) {
				screen_capture_flag = false;
				copy_screen_to_clipboard_as_img_from_paint();
			}
		}
		// draw one cell: colour, reverse, underline, column separator, blink, non display, cursor,
		// mouse selection and hotspot
		private void draw_cell(Graphics g, int y, int x, int top) {
			ulong v = vram[y, x];
			Rectangle r = new Rectangle((x - 1) * charwidth, top + (y - 1) * charheight, charwidth, charheight);
			Color fg = screen_color((int) ((v >> 8) & 7));
			Color bg = color_bg;
			Color t;
			if ((v & 0x100000UL) == 0x100000UL) {		// reverse image
				t = fg; fg = bg; bg = t;
			}
			if (display_inverse) {
				t = fg; fg = bg; bg = t;
			}
			if ((v & 0x20000000UL) == 0x20000000UL) {		// hotspot
				bg = ((v & 0x40000000UL) == 0x40000000UL) ? SystemColors.ControlDark : SystemColors.Control;
				fg = SystemColors.ControlText;
			}
			if ((v & 0x4000000UL) == 0x4000000UL) {		// mouse selection
				bg = color_select;
			}
			using (SolidBrush b = new SolidBrush(bg)) {
				g.FillRectangle(b, r);
			}
			if (((v & 0x2000000UL) == 0x2000000UL) && ((param_blink_cursor == false) || (blink_mode))) {	// cursor
				Rectangle rc = r;
				if (param_cursor_type == 1) {			// half
					rc = new Rectangle(r.X, r.Y + r.Height / 2, r.Width, r.Height - r.Height / 2);
				} else if (param_cursor_type == 2) {	// line
					rc = new Rectangle(r.X, r.Bottom - 2, r.Width, 2);
				} else {
					fg = bg;
				}
				using (SolidBrush b = new SolidBrush(color_cursor)) {
					g.FillRectangle(b, rc);
				}
			}
			byte ch = (byte) (v & 0xFF);
			bool hidden = ((v & 0x1000000UL) == 0x1000000UL) || (((v & 0x400000UL) == 0x400000UL) && (blink_mode == false));
			if ((!hidden) && (ch != 32) && (ch != 0)) {		// unclipped: Mono clips a glyph narrower than its cell
				TextRenderer.DrawText(g, xvt.ByteArrayToStr(new byte[] { ch }, 0, 1), font_display, r.Location, fg, TextFormatFlags.NoPrefix | TextFormatFlags.NoPadding | TextFormatFlags.NoClipping);
			}
			using (Pen p = new Pen(fg)) {
				if ((v & 0x200000UL) == 0x200000UL) {		// underline
					g.DrawLine(p, r.Left, r.Bottom - 1, r.Right - 1, r.Bottom - 1);
				}
				if ((v & 0x800UL) == 0x800UL) {				// column separator
					if (separator) {
						g.DrawLine(p, r.Left, r.Bottom - 2, r.Left + 1, r.Bottom - 2);
					} else {
						g.DrawLine(p, r.Left, r.Top, r.Left, r.Bottom - 1);
					}
				}
			}
		}
		// every 500 ms: blink, keep the session alive, count while connecting, check a new license
		// key and draw what changed
		private void OnTimer(object sender, EventArgs e) {
			blink_counter++;
			if ((param_blink_cursor_fast) || ((blink_counter & 1) == 0)) {
				blink_mode = !blink_mode;
				HasDirtyCells();
			}
			if ((mytcp != null) && (mytcp.has_connection())) {
				if (connect_time_counter > 0) {			// connected
					connect_time_counter = 0;
					status_menutext.Text = "";
				}
				if (connect_ary[my_session].send_keep_alive) {
					keep_alive_counter++;
					if (keep_alive_counter >= KEEP_ALIVE_INTERVAL) {
						keep_alive_counter = 0;
						mytcp.m_netop.keep_alive();
					}
				}
			} else if (connect_time_counter > 0) {
				status_menutext.Text = "Connecting " + (connect_time_counter / 2) + " s";
				connect_time_counter++;
			}
			if (check_license_flag) {
				check_license_flag = false;
				if (check_license()) {
					MessageBox.Show(ok_license, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				} else {
					MessageBox.Show(bad_license, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Question);
				}
			}
			rewrite_small();
		}
		// the cursor shows only while the window has focus
		protected override void OnActivated(EventArgs e) {
			has_focus = true;
			just_got_focus = true;
			my_in_focus = true;
			rewrite_small();
			base.OnActivated(e);
		}
		protected override void OnDeactivate(EventArgs e) {
			has_focus = false;
			my_in_focus = false;
			remove_cursor();
			rewrite_small();
			base.OnDeactivate(e);
		}
		// the mouse wheel works as page up/down keys
		protected override void OnMouseWheel(MouseEventArgs e) {
			if ((param_wheel) && (eor_state)) {
				do_toolbar_key(e.Delta > 0 ? "PGUP" : "PGDN");
			}
			base.OnMouseWheel(e);
		}
		// show what the host or a key changed, with the hotspots
		private void update_cursor() {
			MarkKeywordRuns();
			rewrite_small();
		}
		// show the whole screen again
		private void put_vram_chain() {
			rewrite_all();
		}
		private void nextscreen() {
			rewrite_all();
		}
		private void selectAllToolStripMenuItem_Click(object sender, EventArgs e) {
			mouse_start_x = 1;
			mouse_start_y = 1;
			mouse_stop_x = vt_width;
			mouse_stop_y = vt_height;
			mouse_active = true;
			rewrite_small();
		}
		// carries out the key functions that belong to the form (the engine refuses them); gives
		// what is left for xvt.ChangeKey
		private string do_form_key(string name) {
			switch (name) {
				case "CURSOR":						// normal or crosshair cursor
					crosshair = !crosshair;
					rewrite_all();
					return null;
				case "HARDCOPY":
					printButton_Click(null, null);
					return null;
				case "SELECTUP":
					return select_area(name, 0, -1);
				case "SELECTDOWN":
					return select_area(name, 0, 1);
				case "SELECTLEFT":
					return select_area(name, -1, 0);
				case "SELECTRIGHT":
					return select_area(name, 1, 0);
			}
			return name;
		}
		// Shift + arrow: the selection grows or shrinks by a cell, from the cursor cell at one corner
		// to the cell moved, kept top left to bottom right as copy and cut read it; without
		// param_shift_arrow_select it is the arrow alone
		private string select_area(string name, int dx, int dy) {
			if (param_shift_arrow_select == false) {
				return name.Substring(6);			// SELECTUP -> UP
			}
			int ax = xvt.cursor_x;
			int ay = xvt.cursor_y;
			if ((mouse_active == false) || ((mouse_start_x != ax) && (mouse_stop_x != ax)) || ((mouse_start_y != ay) && (mouse_stop_y != ay))) {
				mouse_start_x = mouse_stop_x = ax;		// a new selection at the cursor
				mouse_start_y = mouse_stop_y = ay;
			}
			int x = Math.Min(vt_width, Math.Max(1, ((mouse_start_x == ax) ? mouse_stop_x : mouse_start_x) + dx));
			int y = Math.Min(vt_height, Math.Max(1, ((mouse_start_y == ay) ? mouse_stop_y : mouse_start_y) + dy));
			mouse_start_x = Math.Min(ax, x);
			mouse_stop_x = Math.Max(ax, x);
			mouse_start_y = Math.Min(ay, y);
			mouse_stop_y = Math.Max(ay, y);
			mouse_active = true;
			return null;
		}
		private void pasteInExcelCSVFormatToolStripMenuItem_Click(object sender, EventArgs e) {
			my_paste_csv();
		}
		// connect to the session named by the menu item
		private void connect_name_Click(object sender, EventArgs e) {
			string name = ((ToolStripItem) sender).Text;
			int i;
			for (i = 0; i < MAX_SESSIONS; i++) {
				if ((connect_ary[i].inuse) && (name.CompareTo(connect_ary[i].name) == 0)) {
					my_session = i;
					do_connect(false);
					return;
				}
			}
		}
	}
}
