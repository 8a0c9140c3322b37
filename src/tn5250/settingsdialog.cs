/*
 * Shows a tabbed settings dialog for the Form1 it is given. The constructor builds the controls,
 * then initit copies each stored setting from that form into them, filling the encoding, code page
 * and font lists before it selects anything in them. Edits stay in the controls until Apply:
 * Onapply writes them back to the form, reloads the EBCDIC file only when the code page changed,
 * rebuilds the screen and print fonts, closes the dialog, and has the form recalculate and redraw.
 * Cancel closes without writing anything back. The encoding list and encoding_id share row
 * indices, and the margin boxes pass a per-keystroke flag from KeyDown to KeyPress.
 */
using System;
using System.Drawing.Text;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;

namespace tn5250
{
	/// <summary>
	/// Summary description for settingsdialog.
	/// </summary>
	public class settingsdialog : System.Windows.Forms.Form
	{
		/// <summary>
		/// The form that initit reads the current settings from and Onapply writes the edited
		/// settings to; the dialog keeps no settings of its own beyond its controls.
		/// </summary>
		Form1 m_form;
		/// <summary>
		/// Set by textBox_num_KeyDown on each keystroke and read by textBox_num_KeyPress for the
		/// same keystroke, so a rejected key is swallowed before its character reaches the margin
		/// box.
		/// </summary>
		bool nonNumberEntered;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.Button cancel;
		private System.Windows.Forms.Button Apply;
		private System.Windows.Forms.ListBox encodings_names;
		private System.Windows.Forms.TabPage tabPage6;
		private System.Windows.Forms.TabPage tabPage5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.CheckBox checkBox_bold;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ListBox font_list_names;
		private System.Windows.Forms.TabControl tabControl1;
		private FancyColorDialog.ColorButton colorButton_bg;
		private FancyColorDialog.ColorButton colorButton_cursor;
		private System.Windows.Forms.Label label_cursor_color;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.ListBox p_font_list_names;
		private System.Windows.Forms.TextBox p_top_margin;
		private System.Windows.Forms.TextBox p_left_margin;
		private System.Windows.Forms.CheckBox p_checkBox_italic;
		private System.Windows.Forms.CheckBox p_checkBox_bold;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.ListBox p_listBox_sizes;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.CheckBox checkBox_bell;
		private System.Windows.Forms.CheckBox checkBox_mouse_wheel;
		private System.Windows.Forms.RadioButton radioButton_full;
		private System.Windows.Forms.RadioButton radioButton_line;
		private System.Windows.Forms.RadioButton radioButton_half;
		private System.Windows.Forms.CheckBox checkBox_dialog;
		private System.Windows.Forms.Button button_help;
		private FancyColorDialog.ColorButton colorButton_blue;
		private FancyColorDialog.ColorButton colorButton_red;
		private System.Windows.Forms.Label label2;
		private FancyColorDialog.ColorButton colorButton_select;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label6;
		private FancyColorDialog.ColorButton colorButton_pink;
		private FancyColorDialog.ColorButton colorButton_yellow;
		private FancyColorDialog.ColorButton colorButton_white;
		private FancyColorDialog.ColorButton colorButton_turquoise;
		private FancyColorDialog.ColorButton colorButton_green;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.ListBox listBox_language;
		private System.Windows.Forms.CheckBox checkBox_swap_del;
		private System.Windows.Forms.CheckBox checkBox_message_sound;
		private System.Windows.Forms.RadioButton radioButton_cross;
		private System.Windows.Forms.RadioButton radioButton_normal;
		private System.Windows.Forms.CheckBox checkBox_separator;
		private System.Windows.Forms.CheckBox checkBox_hotspots;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.RadioButton radioButton_select;
		private System.Windows.Forms.RadioButton radioButton_ENTER;
		private System.Windows.Forms.RadioButton radioButton_ignore;
		private System.Windows.Forms.CheckBox checkBox_eu_separator;
		private System.Windows.Forms.CheckBox checkBox_paste_csv;
		private System.Windows.Forms.CheckBox checkBox_fieldexit;
		private System.Windows.Forms.CheckBox checkBox_shift;
		private System.Windows.Forms.CheckBox checkBox_typeahead;
		private System.Windows.Forms.CheckBox checkBox_proxy_crlf;
		private System.Windows.Forms.CheckBox checkBox_xhelp;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox textBox_preview;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.TextBox textBox_preview_printer;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.ToolTip toolTip;
		private System.Windows.Forms.ListBox listBox_encoding;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.CheckBox checkBox_default_encoding;
		private System.Windows.Forms.CheckBox checkBox_fixed;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.RadioButton radio_blink_fast;
		private System.Windows.Forms.RadioButton radio_blink_slow;
		private System.Windows.Forms.RadioButton radio_blink_off;
		private System.Windows.Forms.CheckBox checkBox_mapi_mail;
		/// <summary>
		/// Runs parallel to the rows of listBox_encoding: entry q holds the Windows code page of
		/// row q, and unused entries stay 0. Both initit's search and Onapply's bounds check rely
		/// on the fixed length of 400.
		/// </summary>
		private int[] encoding_id = new int[400];

		/// <summary>
		/// InitializeComponent must run before initit, because initit fills and selects controls
		/// that it creates. The tooltip texts set here are also the texts that the HelpRequested
		/// handler shows as popups.
		/// </summary>
		public settingsdialog(Form1 form)
		{
			m_form=form;

			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			toolTip.IsBalloon=true;
			toolTip.ToolTipTitle="Shortcut information";
			toolTip.ToolTipIcon=ToolTipIcon.Info;
			initit();
		}

		/// <summary>
		/// Handles help requests by finding the innermost control under the mouse and showing its
		/// tooltip text as a popup. Handled is set only when a popup was shown, so otherwise the
		/// default help handling goes on.
		/// </summary>
		private void settingsdialog_HelpRequested(object sender, HelpEventArgs e)
		{
			// Get the mouse position and get the control at this point.
			Point pt = this.PointToClient(e.MousePos);
			Control c = FindChildAtPoint(this, pt);

			if (c == null)
				// do nothing if there is no control.
				return;

			// GetToolTip gives an empty string for controls without a tooltip, such as a group box
			// or the form itself, which FindChildAtPoint returns when nothing lies under the
			// point.
			string s = toolTip.GetToolTip(c);
			if (s.Length == 0)
				// do nothing if there is no tooltip
				return;

			// Show the tooltip corresponding to the control.
			Help.ShowPopup(this, s, e.MousePos);
			e.Handled = true;
		}

		/// <summary>
		/// Walks down one nesting level per call, turning the point into the child's coordinates by
		/// subtracting the child's Location. Example: the form point (300,120) stays (300,120) in
		/// the tab control at (0,0), becomes (296,98) in a tab page at (4,22), and the walk stops
		/// where GetChildAtPoint finds nothing.
		/// </summary>
		private Control FindChildAtPoint(Control parent, Point pt)
		{
			// Get the control at this point.
			Control child = parent.GetChildAtPoint(pt);

			// If no control, return the parent.
			if (child == null)
				return parent;

			// Calculate the new coordinates for the control.
			Point p = new Point(pt.X - child.Location.X, pt.Y - child.Location.Y);

			// Check if there is another control at this point.
			return FindChildAtPoint(child, p);
		}

		/// <summary>
		/// The topic follows the tab index, which follows the order the pages were added to
		/// tabControl1: Font, Colors, Language, Printer, Terminal. Any other index opens nothing.
		/// </summary>
		private void button_help_Click(object sender, EventArgs e)
		{
			switch (tabControl1.SelectedIndex)
			{
				case 0:
					Help.ShowHelp(this,m_form.helpProvider1.HelpNamespace,"menus.htm#options");
					break;
				case 1:
					Help.ShowHelp(this,m_form.helpProvider1.HelpNamespace,"menus.htm#colors");
					break;
				case 2:
					Help.ShowHelp(this,m_form.helpProvider1.HelpNamespace,"menus.htm#auto");
					break;
				case 3:
					Help.ShowHelp(this,m_form.helpProvider1.HelpNamespace,"menus.htm#pr");
					break;
				case 4:
					Help.ShowHelp(this,m_form.helpProvider1.HelpNamespace,"menus.htm#term");
					break;
			}
		}

		/// <summary>
		/// Rebuilds the screen preview at a fixed 18 pixels from the selected family and the bold
		/// box, with m_form.scriptno as the character set. With no family selected, the preview
		/// stays as it was. Because the sender and arguments are ignored, initit can call it with
		/// nulls.
		/// </summary>
		private void update_preview(object sender, System.EventArgs e)
		{
			FontStyle fs = FontStyle.Regular;
			if (font_list_names.SelectedIndex == -1)
			{
				return;
			}
			if (checkBox_bold.Checked)
				fs |= FontStyle.Bold;
			string fname = (string) font_list_names.Items[font_list_names.SelectedIndex];
			textBox_preview.Font = new Font(fname, (float) 18.0,fs,GraphicsUnit.Pixel,(byte) m_form.scriptno);
		}

		/// <summary>
		/// Needs both a print family and a size selected. The size text goes through
		/// m_form.my_convert_string, and only a result above zero is applied, so otherwise the
		/// preview keeps its previous font.
		/// </summary>
		private void update_preview_printer(object sender, System.EventArgs e)
		{
			FontStyle fs = FontStyle.Regular;
			if (p_font_list_names.SelectedIndex == -1 || p_listBox_sizes.SelectedIndex == -1)
			{
				return;
			}

			if (p_checkBox_bold.Checked)
				fs |= FontStyle.Bold;
			if (p_checkBox_italic.Checked)
				fs |= FontStyle.Italic;
			string fname = (string) p_font_list_names.Items[p_font_list_names.SelectedIndex];
			string sz = (string) p_listBox_sizes.Items[p_listBox_sizes.SelectedIndex];
			int tsz = m_form.my_convert_string(sz);
			if (tsz > 0)
			{
				textBox_preview_printer.Font = new Font(fname, (float) tsz, fs, GraphicsUnit.Pixel, (byte) m_form.scriptno);
			}
		}

		/// <summary>
		/// Absolute difference of two floats; for example, mydiff(3,5) and mydiff(5,3) both give 2.
		/// </summary>
		private float mydiff(float a, float b)
		{
			if (a > b)
				return a-b;
			return b-a;
		}

		/// <summary>
		/// Appends rows rather than replacing them, and restarts encoding_id at index 0. It is
		/// called only from initit, once per dialog, so the row indices and encoding_id indices
		/// stay in step.
		/// </summary>
		private void load_encoding_names()
		{
			int q;
			for (q=0;q<400;q++)
			{
				encoding_id[q]=0;
			}
			System.Text.Encoding def=System.Text.Encoding.Default;
			q=0;
			foreach (System.Text.EncodingInfo ei in System.Text.Encoding.GetEncodings())
			{
				System.Text.Encoding e = ei.GetEncoding();
				// Only encodings that are single-byte and marked displayable for both browser and
				// mail clients are listed; all others get no row and no encoding_id entry.
				if (e.IsSingleByte && e.IsBrowserDisplay && e.IsMailNewsDisplay)
				{
					string def_txt="";
					if (e.BodyName.Equals(def.BodyName))
						def_txt=" (default)";
					// The row text is the code page, the short name and the display name,
					// separated by tabs. The system default encoding, matched by body name, gets
					// the " (default)" suffix.
					listBox_encoding.Items.Add(e.WindowsCodePage+"\t"+ei.Name+"\t"+e.EncodingName+def_txt);
					encoding_id[q]=e.WindowsCodePage;
					q++;
				}
			}
		}

		/// <summary>
		/// Unchecking re-enables the list with its earlier selection intact. While the box is
		/// checked, Onapply ignores the list and stores 0.
		/// </summary>
		private void checkBox_default_encoding_Click(object sender, EventArgs e)
		{
			if (checkBox_default_encoding.Checked)
			{
				listBox_encoding.Enabled=false;
			}
			else
			{
				listBox_encoding.Enabled=true;
			}
		}

		/// <summary>
		/// Copies each stored setting into its control. The encoding rows, the code page names and
		/// both font lists are filled before they are selected, and print sizes are loaded for the
		/// chosen print family before a size is selected. The preview is refreshed last.
		/// </summary>
		private void initit()
		{
			checkBox_xhelp.Checked=m_form.ignorexhelp;

			checkBox_typeahead.Checked=m_form.param_typeahead;
			checkBox_fieldexit.Checked=m_form.param_fieldexit;
			checkBox_shift.Checked=m_form.param_shift_arrow_select;
			checkBox_proxy_crlf.Checked=m_form.param_proxy_crlf;


			load_encoding_names();
			// A stored encoding of 0 means the system default. Otherwise, encoding_id is searched
			// in order; if no entry matches, q ends at 400 and the list is left without a
			// selection, which Onapply then stores as 0.
			if (m_form.param_encoding==0)
			{
				checkBox_default_encoding.Checked=true;
				listBox_encoding.Enabled=false;
			}
			else
			{
				int q;
				for (q=0;q<400;q++)
				{
					if (m_form.param_encoding==encoding_id[q])
						break;
				}
				if (q<400)
				{
					listBox_encoding.SelectedIndex=q;
				}
			}
			checkBox_paste_csv.Checked=m_form.param_paste_csv;
			checkBox_eu_separator.Checked=m_form.param_eu_paste;
			
			// mouse
			if (m_form.crosshair)
			{
				// Exactly one of the two radios is checked, so Onapply's crosshair value always
				// reflects one of them.
				radioButton_cross.Checked=true;
			}
			else
			{
				radioButton_normal.Checked=true;
			}
			// delswap
			checkBox_swap_del.Checked=m_form.delswap;

			//doubleclick
			switch (m_form.doubleclick)
			{
				// The codes are 0 for ignore, 1 for ENTER and 2 for select word. Any other stored
				// value leaves all three unchecked, and then none of Onapply's three tests fire,
				// so the stored value is kept.
				case 0:
					radioButton_ignore.Checked=true;
					break;
				case 1:
					radioButton_ENTER.Checked=true;
					break;
				case 2:
					radioButton_select.Checked=true;
					break;
			}
			
			checkBox_message_sound.Checked=m_form.param_message_bell;
			checkBox_separator.Checked=m_form.separator;
			checkBox_hotspots.Checked=m_form.param_hotspots;


			// The row order here must match the case indices in the switch below and in Onapply:
			// row n stands for the code page shown in its parentheses.
			listBox_language.Items.Add("US (037)");
			listBox_language.Items.Add("Italy (280)");
			listBox_language.Items.Add("Austria/Germany (273)");
			listBox_language.Items.Add("Spain (284)");
			listBox_language.Items.Add("French (297)");
			listBox_language.Items.Add("United Kingdom (285)");
			listBox_language.Items.Add("Finland/Sweden (278)");
			listBox_language.Items.Add("Danish/Norway (277)");
			listBox_language.Items.Add("Iceland (871)");
			listBox_language.Items.Add("Russian (1025)");
			listBox_language.Items.Add("EastEurope (870)");
			listBox_language.Items.Add("Greek (875)");
			listBox_language.Items.Add("Turkish (1026)");
			listBox_language.Items.Add("Belgium (274)");
			listBox_language.Items.Add("Codepage (500)");
			listBox_language.Items.Add("French Canadian (385)");
			// Maps the stored code page text to its row; for example, "285" selects row 5. "037"
			// and any text not listed fall to row 0.
			switch (m_form.param_codepage)
			{
				case "280":
					listBox_language.SelectedIndex=1;
					break;
				case "273":
					listBox_language.SelectedIndex=2;
					break;
				case "284":
					listBox_language.SelectedIndex=3;
					break;
				case "297":
					listBox_language.SelectedIndex=4;
					break;
				case "285":
					listBox_language.SelectedIndex=5;
					break;
				case "278":
					listBox_language.SelectedIndex=6;
					break;
				case "277":
					listBox_language.SelectedIndex=7;
					break;
				case "871":
					listBox_language.SelectedIndex=8;
					break;
				case "1025":
					listBox_language.SelectedIndex=9;
					break;
				case "870":
					listBox_language.SelectedIndex=10;
					break;
				case "875":
					listBox_language.SelectedIndex=11;
					break;
				case "1026":
					listBox_language.SelectedIndex=12;
					break;
				case "274":
					listBox_language.SelectedIndex=13;
					break;
				case "500":
					listBox_language.SelectedIndex=14;
					break;
				case "385":
					listBox_language.SelectedIndex=15;
					break;
				default:
					listBox_language.SelectedIndex=0;
					break;
			}

			// Only families that look fixed-pitch in both tests are offered, for screen and for
			// print alike. First, two strings of 20 characters, one made of wide glyphs and one of
			// narrow ones, must measure the same width at size 8 (within a pixel, as Mono rounds
			// the width of a string).
			Graphics g = this.CreateGraphics();
			// Families without a regular style, or whose names begin with one of the listed
			// prefixes, are skipped before any measuring.
			foreach (System.Drawing.FontFamily ff in FontFamily.Families)
			{
				if (!ff.IsStyleAvailable(FontStyle.Regular))
					continue;
				if (ff.Name.StartsWith("MS Outlook"))
					continue;
				if (ff.Name.StartsWith("Ming"))
					continue;
				if (ff.Name.StartsWith("DFKa"))
					continue;
				using (Font font = new Font(ff, 8))
				{
					SizeF stringSize = new SizeF();
					stringSize = g.MeasureString("WWWWQFFFF stor123®©½", font);
					SizeF size=new SizeF();
					size=g.MeasureString("lllllllli..llllllxxx",font);
					if (Math.Abs(stringSize.Width-size.Width)<=1)
					{
						byte[] pair=new byte[2];
						bool fixed_pitch=true;
						// The largest possible size keeps MeasureText from wrapping. NoPrefix
						// measures '&' as a character instead of a mnemonic marker, and NoPadding
						// leaves out the extra side space, so widths compare glyphs alone.
						Size sz2=new Size(int.MaxValue,int.MaxValue);
						TextFormatFlags flags=TextFormatFlags.NoPrefix | TextFormatFlags.NoPadding;
						// Second, each of the 256 byte values goes through xvt.to_ascii and
						// ByteArrayToStr, paired with a leading space. The family is kept only if
						// no pair measures wider than " m" (Mono measures a trailing space or a soft
						// hyphen narrower, and each cell is drawn on its own). One mismatch clears fixed_pitch
						// and stops the loop.
						Size os=TextRenderer.MeasureText(g," m", font,sz2,flags);
						string txt="";
						for (int cc=0;cc<256;cc++)
						{
							if (fixed_pitch==false)
								break;
							Size p=new Size(int.MaxValue,int.MaxValue);
							// The test uses the strings that m_form.xvt produces from each byte
							// value, not the raw bytes, so the kept families depend on that
							// conversion.
							byte pp=m_form.xvt.to_ascii((byte)cc);
							pair[0]=0x20;
							pair[1]=pp;
							string s=m_form.xvt.ByteArrayToStr(pair,0,2);
							txt+=s;
							Size ns=TextRenderer.MeasureText(g,s,font,p,flags);
							if (ns.Width>os.Width)
							{
								fixed_pitch=false;
							}
						}
						if (fixed_pitch)
						{
							// Every family that passes is added to both lists in the same order,
							// so a row index names the same family in either list.
							font_list_names.Items.Add(ff.Name);
							p_font_list_names.Items.Add(ff.Name);
						}
					}
				}
			}
			g.Dispose();
			font_list_names.SelectedIndex=font_list_names.FindStringExact(m_form.font_screen.Name);
			// Searching font_list_names yields the right index for p_font_list_names, because both
			// lists hold the same names in the same order.
			p_font_list_names.SelectedIndex=font_list_names.FindStringExact(m_form.font_print.Name);
			if (font_list_names.SelectedIndex==-1)
			{
				font_list_names.SelectedIndex=font_list_names.FindStringExact("Courier New");
			}
			if (p_font_list_names.SelectedIndex==-1)
			{
				p_font_list_names.SelectedIndex=p_font_list_names.FindStringExact("Courier New");
			}
			// With no print family selected, no sizes are loaded, the size list stays empty, and
			// its selection stays at -1.
			if (p_font_list_names.SelectedIndex!=-1)
			{
				load_p_font_sizes((string)p_font_list_names.Items[p_font_list_names.SelectedIndex]);
			}

			// Matches the stored size as text: a Size of 12 becomes "12" and finds the row "12",
			// but a fractional size such as 12.5 finds no row and leaves none selected.
			p_listBox_sizes.SelectedIndex = p_listBox_sizes.FindStringExact(""+m_form.font_print.Size);
			checkBox_dialog.Checked = m_form.p_showprintdialog;
			checkBox_bold.Checked = m_form.font_screen.Bold;
			checkBox_fixed.Checked = m_form.param_fixed_width;
			p_checkBox_bold.Checked = m_form.font_print.Bold;
			p_checkBox_italic.Checked = m_form.font_print.Italic;
			// The margins are shown as plain number text and parsed back by janConvertToDouble in
			// Onapply.
			p_top_margin.Text = "" + m_form.p_top_margin;
			p_left_margin.Text = "" + m_form.p_left_margin;

			colorButton_red.ButtonColor = m_form.color_red;
			colorButton_blue.ButtonColor = m_form.color_blue;
			colorButton_green.ButtonColor = m_form.color_green;
			colorButton_turquoise.ButtonColor = m_form.color_turquoise;
			colorButton_white.ButtonColor = m_form.color_white;
			colorButton_yellow.ButtonColor = m_form.color_yellow;
			colorButton_pink.ButtonColor = m_form.color_pink;
			colorButton_select.ButtonColor = m_form.color_select;
			colorButton_bg.ButtonColor=m_form.color_bg;
			colorButton_cursor.ButtonColor=m_form.color_cursor;
			checkBox_bell.Checked=m_form.param_bell;
			if (!m_form.param_mapi_mail)
			{
				checkBox_mapi_mail.Checked=false;
			}
			else
			{
				checkBox_mapi_mail.Checked=true;
			}
			// Blinking off wins whatever the fast flag holds; only when blinking is on does the
			// fast flag choose between fast and slow.
			if (!m_form.param_blink_cursor)
			{
				radio_blink_off.Checked=true;
			}
			else
			{
				if (m_form.param_blink_cursor_fast)
				{
					radio_blink_fast.Checked=true;
				}
				else
				{
					radio_blink_slow.Checked=true;
				}
			}
			checkBox_mouse_wheel.Checked=m_form.param_wheel;
			// The codes are 0 for full, 1 for half and 2 for line, the same ones Onapply writes.
			// Any other value checks no radio, and Onapply then keeps the stored value.
			switch (m_form.param_cursor_type)
			{
				case 0:
					radioButton_full.Checked=true;
					break;
				case 1:
					radioButton_half.Checked=true;
					break;
				case 2:
					radioButton_line.Checked=true;
					break;
			}

			update_preview(null, null);
		}

		/// <summary>
		/// Tries pixel sizes 2 to 79 in the stored print style, not the style boxes. A size is
		/// listed only when the font reports exactly that size and GetCharSize gives a cell unlike
		/// the last listed size. For example, if sizes 9 and 10 give the same cell, only 9 appears.
		/// Rows are appended, and fonts that throw are skipped.
		/// </summary>
		private void load_p_font_sizes(string fname)
		{
			int cc;
			Graphics gr = this.CreateGraphics();
			FontStyle fs = FontStyle.Regular;
			if (m_form.font_print.Bold)
				fs |= FontStyle.Bold;
			if (m_form.font_print.Italic)
				fs |= FontStyle.Italic;
			// Starting at (0,0) means the first size whose cell is not (0,0) is always listed.
			Point tsz = new Point(0,0);
			for (cc=2;cc<80;cc++)
			{
				try
				{
					using (Font test_font = new Font(fname, (float) cc, fs, GraphicsUnit.Pixel, (byte) m_form.scriptno))
					{
						if (test_font!=null)
						{
							if ((int)test_font.Size==cc)
							{
								Point t = m_form.GetCharSize(test_font,gr);
								if (!t.Equals(tsz))
								{
									tsz=t;
									p_listBox_sizes.Items.Add(""+cc);
								}
							}
						}
					}
				}
				catch (Exception)
				{
					//silent
				}
			}
			gr.Dispose();
		}

		/// <summary>
		/// Runs first among the family list's Click handlers, before update_preview_printer, so the
		/// preview sees the restored size. If no size was selected yet, it returns early and the
		/// size list is not refreshed for the new family.
		/// </summary>
		private void pfont_Click(object sender, EventArgs e)
		{
			if (p_font_list_names.SelectedIndex == -1)
			{
				return;
			}
			if (p_listBox_sizes.SelectedIndex == -1)
			{
				return;
			}
			string fname = (string) p_font_list_names.Items[p_font_list_names.SelectedIndex];
			string sz = (string) p_listBox_sizes.Items[p_listBox_sizes.SelectedIndex];
			// Clearing is needed because load_p_font_sizes appends its rows.
			p_listBox_sizes.Items.Clear();
			load_p_font_sizes(fname);
			// If the new family has no row with the old size text, FindStringExact gives -1 and no
			// size stays selected.
			p_listBox_sizes.SelectedIndex = p_listBox_sizes.FindStringExact(sz);
		}

		/// <summary>
		/// Parses with the current culture first, without group separators. If that throws, '.'
		/// becomes ',' and the parse is retried. Under a comma-decimal culture, "1.5" fails, then
		/// "1,5" gives 1.5. An empty string throws both times, and the caller stores 0.
		/// </summary>
		public static double janConvertToDouble(string value)
		{
			try
			{
				return double.Parse(value, System.Globalization.NumberStyles.Float);
			}
			catch
			{
				value = value.Replace('.', ',');
				return Convert.ToDouble(value);
			}
		}

		/// <summary>
		/// Writes every control back to m_form, then closes and redraws. The code page is compared
		/// before and after so that the EBCDIC file is reloaded only on a change. rewrite_all runs
		/// once before the fonts are rebuilt and again at the end, after recalc_flag is set.
		/// </summary>
		private void Onapply(object sender, System.EventArgs args)
		{
			int i;
			if (checkBox_default_encoding.Checked)
			{
				m_form.param_encoding=0;
			}
			else
			{
				// With no row selected, SelectedIndex is -1, which fails the range test and stores
				// 0, the same value as the default encoding.
				i=listBox_encoding.SelectedIndex;
				if (i>=0 && i<400)
				{
					m_form.param_encoding=encoding_id[i];
				}
				else
				{
					m_form.param_encoding=0;
				}
			}
			m_form.ignorexhelp=checkBox_xhelp.Checked;
			m_form.param_proxy_crlf=checkBox_proxy_crlf.Checked;
			m_form.param_typeahead=checkBox_typeahead.Checked;
			m_form.param_fieldexit=checkBox_fieldexit.Checked;
			m_form.param_shift_arrow_select=checkBox_shift.Checked;
			m_form.param_paste_csv=checkBox_paste_csv.Checked;
			m_form.param_eu_paste=checkBox_eu_separator.Checked;
			// The old code is kept so the switch result can be compared with it below.
			string cp=m_form.param_codepage;
			// Row 0 and the unselected state -1 both fall to the default branch and store "037".
			switch (listBox_language.SelectedIndex)
			{
					
				case 1:
					m_form.param_codepage="280";
					break;
				case 2:
					m_form.param_codepage="273";
					break;
				case 3:
					m_form.param_codepage="284";
					break;
				case 4:
					m_form.param_codepage="297";
					break;
				case 5:
					m_form.param_codepage="285";
					break;
				case 6:
					m_form.param_codepage="278";
					break;
				case 7:
					m_form.param_codepage="277";
					break;
				case 8:
					m_form.param_codepage="871";
					break;
				case 9:
					m_form.param_codepage="1025";
					break;
				case 10:
					m_form.param_codepage="870";
					break;
				case 11:
					m_form.param_codepage="875";
					break;
				case 12:
					m_form.param_codepage="1026";
					break;
				case 13:
					m_form.param_codepage="274";
					break;
				case 14:
					m_form.param_codepage="500";
					break;
				case 15:
					m_form.param_codepage="385";
					break;
				default:
					m_form.param_codepage="037";
					break;
			}
			// The file is reloaded only when the code actually changed, for example from "037" to
			// "285"; choosing the same row again skips the reload.
			if (cp.CompareTo(m_form.param_codepage)!=0)
			{
				m_form.load_ebcdic_file();
			}

			m_form.rewrite_all();
			m_form.param_fixed_width=checkBox_fixed.Checked;

			// A screen or print family, or a print size, that is not selected (the stored one is
			// not listed) keeps the stored one; every other setting is applied all the same.
			{
				FontStyle fs = FontStyle.Regular;
				if (checkBox_bold.Checked)
					fs |= FontStyle.Bold;
				// The screen font is always built at 10 pixels here; only the family and bold
				// style come from the dialog.
				string fname = font_list_names.SelectedIndex == -1 ? m_form.font_screen.Name : (string) font_list_names.Items[font_list_names.SelectedIndex];
				m_form.font_screen = new Font(fname, (float) 10.0,fs,GraphicsUnit.Pixel,(byte)m_form.scriptno);
				fs = FontStyle.Regular;
				m_form.p_showprintdialog = checkBox_dialog.Checked;
				if (p_checkBox_bold.Checked)
					fs |= FontStyle.Bold;
				if (p_checkBox_italic.Checked)
					fs |= FontStyle.Italic;
				fname = p_font_list_names.SelectedIndex == -1 ? m_form.font_print.Name : (string) p_font_list_names.Items[p_font_list_names.SelectedIndex];
				// The print size comes from the selected row through my_convert_string, or stays
				// the stored size when no row is selected.
				float tsz = p_listBox_sizes.SelectedIndex == -1 ? m_form.font_print.Size : m_form.my_convert_string((string) p_listBox_sizes.Items[p_listBox_sizes.SelectedIndex]);
				m_form.font_print = new Font(fname, tsz,fs,GraphicsUnit.Pixel, (byte) m_form.scriptno);

				m_form.crosshair=radioButton_cross.Checked;
				m_form.delswap=checkBox_swap_del.Checked;

				// These are separate tests, not else branches: if no radio is checked, the stored
				// double-click code stays unchanged.
				if (radioButton_ignore.Checked)
					m_form.doubleclick=0;
				if (radioButton_ENTER.Checked)
					m_form.doubleclick=1;
				if (radioButton_select.Checked)
					m_form.doubleclick=2;

				m_form.param_message_bell=checkBox_message_sound.Checked;
				m_form.separator=checkBox_separator.Checked;
				m_form.param_hotspots=checkBox_hotspots.Checked;

				m_form.color_red=colorButton_red.ButtonColor;
				m_form.color_blue=colorButton_blue.ButtonColor;
				m_form.color_green=colorButton_green.ButtonColor;
				m_form.color_turquoise=colorButton_turquoise.ButtonColor;
				m_form.color_white=colorButton_white.ButtonColor;
				m_form.color_yellow=colorButton_yellow.ButtonColor;
				m_form.color_pink=colorButton_pink.ButtonColor;
				m_form.color_select=colorButton_select.ButtonColor;
				m_form.color_bg=colorButton_bg.ButtonColor;
				m_form.color_cursor=colorButton_cursor.ButtonColor;
				
				// janConvertToDouble accepts either '.' or ',' as the decimal mark, and a text
				// that parses neither way, such as an empty box, stores 0.
				try
				{
					m_form.p_top_margin = (float) janConvertToDouble(p_top_margin.Text);
				}
				catch (Exception)
				{
					m_form.p_top_margin = 0;	//silent
				}
				try
				{
					m_form.p_left_margin = (float) janConvertToDouble(p_left_margin.Text);
				}
				catch (Exception)
				{
					m_form.p_left_margin = 0;	//silent
				}
				m_form.param_bell=checkBox_bell.Checked;
				m_form.param_mapi_mail=checkBox_mapi_mail.Checked;
				// The fast flag is written only while blinking is on, so turning blinking off
				// keeps the last fast or slow choice stored.
				if (radio_blink_off.Checked)
				{
					m_form.param_blink_cursor=false;
				}
				else
				{
					m_form.param_blink_cursor=true;
					if (radio_blink_slow.Checked)
					{
						m_form.param_blink_cursor_fast=false;
					}
					else
					{
						m_form.param_blink_cursor_fast=true;
					}
				}
				m_form.param_wheel=checkBox_mouse_wheel.Checked;
				if (radioButton_full.Checked)
					m_form.param_cursor_type=0;
				if (radioButton_half.Checked)
					m_form.param_cursor_type=1;
				if (radioButton_line.Checked)
					m_form.param_cursor_type=2;

			}
			// Errors from Close are swallowed so that the recalculation and redraw below still
			// run.
			try
			{
				Close();
			}
			catch (Exception)
			{
				//silent
			}

			// Setting recalc_flag after all font fields are written makes the final rewrite_all
			// see the new fonts.
			m_form.recalc_flag=true;
			m_form.rewrite_all();
		}

		/// <summary>
		/// Clears the flag on every key, then sets it for any key that is not a top-row digit, a
		/// keypad digit, Backspace or one of the listed key values. For example, pressing A sets
		/// it, and its character is swallowed in KeyPress.
		/// </summary>
		private void textBox_num_KeyDown(object sender,KeyEventArgs e)
		{
			nonNumberEntered=false;
			// These key values return with the flag still false, so their characters pass into the
			// box.
			if (e.KeyValue==46 || e.KeyValue==44 || e.KeyValue==110 || e.KeyValue==190 || e.KeyValue==188)
				return;
			if (e.KeyCode < Keys.D0 || e.KeyCode > Keys.D9)
			{
				if (e.KeyCode < Keys.NumPad0 || e.KeyCode > Keys.NumPad9)
				{
					if ( e.KeyCode != Keys.Back )
					{
						nonNumberEntered = true;
					}
				}            
			}
		}

		/// <summary>
		/// A typed comma is turned into a period before the flag check, so typing 1,5 shows 1.5.
		/// Setting Handled drops the character when KeyDown flagged the key.
		/// </summary>
		private void textBox_num_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar==',')
				e.KeyChar='.';
			if (nonNumberEntered)
			{
				e.Handled = true;
			}
		}

		/// <summary>
		/// Closes without touching m_form, so all edits made in the dialog are dropped.
		/// </summary>
		void OnCancel(object sender, System.EventArgs args)
		{
			Close();
		}

		/// <summary>
		/// Shared by all ten color buttons. The palette opens under the clicked button, and its
		/// color is copied to the button only on OK. m_form receives the color only when Apply is
		/// pressed.
		/// </summary>
		private void colorButton_Click(object sender, System.EventArgs e)
		{
			FancyColorDialog.ColorButton cb = (FancyColorDialog.ColorButton) sender;

			// The palette opens just below the clicked button. The button's position on its tab
			// page is converted to screen coordinates for that.
			Point pt = new Point(cb.Left, cb.Top + cb.Height);
			pt = cb.Parent.PointToScreen(pt);

			FancyColorDialog.ColorPaletteDialog dialog;
			dialog = new FancyColorDialog.ColorPaletteDialog(pt.X, pt.Y);
			dialog.ShowDialog();

			if (dialog.DialogResult == DialogResult.OK)
				{
				cb.ButtonColor = dialog.Color;
				}

			// Repaints the dialog after the palette closes.
			this.Invalidate();
			dialog.Dispose();
		}

		private void label9_Click(object sender, System.EventArgs e)
		{
		
		}

		private void radioButton_full_CheckedChanged(object sender, System.EventArgs e)
		{
		
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The tooltip was created inside components, so disposing the container here releases
			// it with the dialog.
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		/// <summary>
		/// Creates and lays out the controls and wires their events. p_font_list_names gets two
		/// Click handlers, pfont_Click and then update_preview_printer, which run in that order.
		/// Both margin boxes use the shared key filters, and the form's HelpRequested event shows
		/// tooltip popups.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(settingsdialog));
			this.cancel = new System.Windows.Forms.Button();
			this.Apply = new System.Windows.Forms.Button();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.checkBox_typeahead = new System.Windows.Forms.CheckBox();
			this.checkBox_xhelp = new System.Windows.Forms.CheckBox();
			this.checkBox_proxy_crlf = new System.Windows.Forms.CheckBox();
			this.checkBox_fieldexit = new System.Windows.Forms.CheckBox();
			this.checkBox_shift = new System.Windows.Forms.CheckBox();
			this.checkBox_paste_csv = new System.Windows.Forms.CheckBox();
			this.checkBox_eu_separator = new System.Windows.Forms.CheckBox();
			this.radioButton_normal = new System.Windows.Forms.RadioButton();
			this.radioButton_cross = new System.Windows.Forms.RadioButton();
			this.radioButton_full = new System.Windows.Forms.RadioButton();
			this.radioButton_half = new System.Windows.Forms.RadioButton();
			this.radioButton_line = new System.Windows.Forms.RadioButton();
			this.radioButton_select = new System.Windows.Forms.RadioButton();
			this.radioButton_ENTER = new System.Windows.Forms.RadioButton();
			this.radioButton_ignore = new System.Windows.Forms.RadioButton();
			this.checkBox_separator = new System.Windows.Forms.CheckBox();
			this.checkBox_hotspots = new System.Windows.Forms.CheckBox();
			this.checkBox_swap_del = new System.Windows.Forms.CheckBox();
			this.checkBox_message_sound = new System.Windows.Forms.CheckBox();
			this.checkBox_mouse_wheel = new System.Windows.Forms.CheckBox();
			this.checkBox_bell = new System.Windows.Forms.CheckBox();
			this.encodings_names = new System.Windows.Forms.ListBox();
			this.tabPage6 = new System.Windows.Forms.TabPage();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.radio_blink_fast = new System.Windows.Forms.RadioButton();
			this.radio_blink_slow = new System.Windows.Forms.RadioButton();
			this.radio_blink_off = new System.Windows.Forms.RadioButton();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.tabPage5 = new System.Windows.Forms.TabPage();
			this.textBox_preview_printer = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.checkBox_dialog = new System.Windows.Forms.CheckBox();
			this.label15 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.p_top_margin = new System.Windows.Forms.TextBox();
			this.p_left_margin = new System.Windows.Forms.TextBox();
			this.p_checkBox_italic = new System.Windows.Forms.CheckBox();
			this.p_checkBox_bold = new System.Windows.Forms.CheckBox();
			this.label13 = new System.Windows.Forms.Label();
			this.p_listBox_sizes = new System.Windows.Forms.ListBox();
			this.label12 = new System.Windows.Forms.Label();
			this.p_font_list_names = new System.Windows.Forms.ListBox();
			this.label4 = new System.Windows.Forms.Label();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.checkBox_default_encoding = new System.Windows.Forms.CheckBox();
			this.listBox_encoding = new System.Windows.Forms.ListBox();
			this.label17 = new System.Windows.Forms.Label();
			this.listBox_language = new System.Windows.Forms.ListBox();
			this.label8 = new System.Windows.Forms.Label();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.label16 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label26 = new System.Windows.Forms.Label();
			this.label28 = new System.Windows.Forms.Label();
			this.label25 = new System.Windows.Forms.Label();
			this.label27 = new System.Windows.Forms.Label();
			this.label24 = new System.Windows.Forms.Label();
			this.label23 = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label_cursor_color = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.colorButton_pink = new FancyColorDialog.ColorButton();
			this.colorButton_yellow = new FancyColorDialog.ColorButton();
			this.colorButton_white = new FancyColorDialog.ColorButton();
			this.colorButton_turquoise = new FancyColorDialog.ColorButton();
			this.colorButton_green = new FancyColorDialog.ColorButton();
			this.colorButton_blue = new FancyColorDialog.ColorButton();
			this.colorButton_red = new FancyColorDialog.ColorButton();
			this.colorButton_select = new FancyColorDialog.ColorButton();
			this.colorButton_bg = new FancyColorDialog.ColorButton();
			this.colorButton_cursor = new FancyColorDialog.ColorButton();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.checkBox_fixed = new System.Windows.Forms.CheckBox();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.textBox_preview = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.checkBox_bold = new System.Windows.Forms.CheckBox();
			this.label1 = new System.Windows.Forms.Label();
			this.font_list_names = new System.Windows.Forms.ListBox();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.button_help = new System.Windows.Forms.Button();
			this.checkBox_mapi_mail = new System.Windows.Forms.CheckBox();
			this.tabPage6.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.tabPage5.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.SuspendLayout();
			// 
			// cancel
			// 
			this.cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancel.Location = new System.Drawing.Point(286, 298);
			this.cancel.Name = "cancel";
			this.cancel.Size = new System.Drawing.Size(75, 23);
			this.cancel.TabIndex = 26;
			this.cancel.Text = "Cancel";
			this.cancel.UseVisualStyleBackColor = true;
			this.cancel.Click += new System.EventHandler(this.OnCancel);
			// 
			// Apply
			// 
			this.Apply.Location = new System.Drawing.Point(462, 298);
			this.Apply.Name = "Apply";
			this.Apply.Size = new System.Drawing.Size(75, 23);
			this.Apply.TabIndex = 28;
			this.Apply.Text = "Apply";
			this.Apply.UseVisualStyleBackColor = true;
			this.Apply.Click += new System.EventHandler(this.Onapply);
			// 
			// checkBox_typeahead
			// 
			this.checkBox_typeahead.AutoSize = true;
			this.checkBox_typeahead.Location = new System.Drawing.Point(21, 216);
			this.checkBox_typeahead.Name = "checkBox_typeahead";
			this.checkBox_typeahead.Size = new System.Drawing.Size(83, 17);
			this.checkBox_typeahead.TabIndex = 10;
			this.checkBox_typeahead.Text = "Type ahead";
			this.toolTip.SetToolTip(this.checkBox_typeahead, "Use this command to define, if it should be legal to enter data for the next scre" +
        "en, without waiting for the host to send a response.");
			this.checkBox_typeahead.UseVisualStyleBackColor = true;
			// 
			// checkBox_xhelp
			// 
			this.checkBox_xhelp.AutoSize = true;
			this.checkBox_xhelp.Location = new System.Drawing.Point(264, 236);
			this.checkBox_xhelp.Name = "checkBox_xhelp";
			this.checkBox_xhelp.Size = new System.Drawing.Size(145, 17);
			this.checkBox_xhelp.TabIndex = 24;
			this.checkBox_xhelp.Text = "Ignore Prehelp error state";
			this.toolTip.SetToolTip(this.checkBox_xhelp, "The AS/400 program can bring the 5250 terminal into a Help state. Hereafter the u" +
        "ser must either press RESET to continue or HELP, to get more details. With this " +
        "option TN5250 ignores the Help state.");
			this.checkBox_xhelp.UseVisualStyleBackColor = true;
			// 
			// checkBox_proxy_crlf
			// 
			this.checkBox_proxy_crlf.AutoSize = true;
			this.checkBox_proxy_crlf.Location = new System.Drawing.Point(21, 236);
			this.checkBox_proxy_crlf.Name = "checkBox_proxy_crlf";
			this.checkBox_proxy_crlf.Size = new System.Drawing.Size(195, 17);
			this.checkBox_proxy_crlf.TabIndex = 25;
			this.checkBox_proxy_crlf.Text = "In VT mode, return key sends CRLF";
			this.toolTip.SetToolTip(this.checkBox_proxy_crlf, " If TN5250 is connected to an old proxy host, which request a user id/password be" +
        "fore allowing a session with the AS/400 host, this option can be used to define " +
        "the value for the Return key.");
			this.checkBox_proxy_crlf.UseVisualStyleBackColor = true;
			// 
			// checkBox_fieldexit
			// 
			this.checkBox_fieldexit.AutoSize = true;
			this.checkBox_fieldexit.Location = new System.Drawing.Point(264, 213);
			this.checkBox_fieldexit.Name = "checkBox_fieldexit";
			this.checkBox_fieldexit.Size = new System.Drawing.Size(155, 17);
			this.checkBox_fieldexit.TabIndex = 23;
			this.checkBox_fieldexit.Text = "Check for FieldExit required";
			this.toolTip.SetToolTip(this.checkBox_fieldexit, "Rejects the operator if Field exit is not used in a field-exit required field. X-" +
        "FER will be shown in the status line.");
			this.checkBox_fieldexit.UseVisualStyleBackColor = true;
			// 
			// checkBox_shift
			// 
			this.checkBox_shift.AutoSize = true;
			this.checkBox_shift.Location = new System.Drawing.Point(21, 196);
			this.checkBox_shift.Name = "checkBox_shift";
			this.checkBox_shift.Size = new System.Drawing.Size(210, 17);
			this.checkBox_shift.TabIndex = 9;
			this.checkBox_shift.Text = "Shift + arrow = select area for clipboard";
			this.toolTip.SetToolTip(this.checkBox_shift, "Holding down shift and moving the cursor with the arrow keys, will select data");
			this.checkBox_shift.UseVisualStyleBackColor = true;
			// 
			// checkBox_paste_csv
			// 
			this.checkBox_paste_csv.AutoSize = true;
			this.checkBox_paste_csv.Location = new System.Drawing.Point(21, 150);
			this.checkBox_paste_csv.Name = "checkBox_paste_csv";
			this.checkBox_paste_csv.Size = new System.Drawing.Size(190, 17);
			this.checkBox_paste_csv.TabIndex = 7;
			this.checkBox_paste_csv.Text = "Always paste in CSV (Excel) format";
			this.toolTip.SetToolTip(this.checkBox_paste_csv, "The clipboard can include data in different formats. As default \"Paste\" will use" +
        " the Text format, but with this option the CSV (comma separated data) will be us" +
        "ed in possible.");
			this.checkBox_paste_csv.UseVisualStyleBackColor = true;
			// 
			// checkBox_eu_separator
			// 
			this.checkBox_eu_separator.AutoSize = true;
			this.checkBox_eu_separator.Location = new System.Drawing.Point(21, 173);
			this.checkBox_eu_separator.Name = "checkBox_eu_separator";
			this.checkBox_eu_separator.Size = new System.Drawing.Size(220, 17);
			this.checkBox_eu_separator.TabIndex = 8;
			this.checkBox_eu_separator.Text = "Use ; as clipboard separator (CSV format)";
			this.toolTip.SetToolTip(this.checkBox_eu_separator, "CSV data is separated with the \",\" character, but in some countries a \";\" is use" +
        "d");
			this.checkBox_eu_separator.UseVisualStyleBackColor = true;
			// 
			// radioButton_normal
			// 
			this.radioButton_normal.AutoSize = true;
			this.radioButton_normal.Location = new System.Drawing.Point(7, 13);
			this.radioButton_normal.Name = "radioButton_normal";
			this.radioButton_normal.Size = new System.Drawing.Size(56, 17);
			this.radioButton_normal.TabIndex = 12;
			this.radioButton_normal.TabStop = true;
			this.radioButton_normal.Text = "normal";
			this.toolTip.SetToolTip(this.radioButton_normal, "Normal or as a cross hair. Using the cross hair option will make the screen updat" +
        "e work slower");
			this.radioButton_normal.UseVisualStyleBackColor = true;
			// 
			// radioButton_cross
			// 
			this.radioButton_cross.AutoSize = true;
			this.radioButton_cross.Location = new System.Drawing.Point(68, 13);
			this.radioButton_cross.Name = "radioButton_cross";
			this.radioButton_cross.Size = new System.Drawing.Size(67, 17);
			this.radioButton_cross.TabIndex = 13;
			this.radioButton_cross.TabStop = true;
			this.radioButton_cross.Text = "crosshair";
			this.toolTip.SetToolTip(this.radioButton_cross, "Normal or as a cross hair. Using the cross hair option will make the screen updat" +
        "e work slower\nTips: The default keyboard layout has key [Pause/Break] as toggle k" +
        "ey between the modes");
			this.radioButton_cross.UseVisualStyleBackColor = true;
			// 
			// radioButton_full
			// 
			this.radioButton_full.AutoSize = true;
			this.radioButton_full.Location = new System.Drawing.Point(7, 15);
			this.radioButton_full.Name = "radioButton_full";
			this.radioButton_full.Size = new System.Drawing.Size(38, 17);
			this.radioButton_full.TabIndex = 15;
			this.radioButton_full.TabStop = true;
			this.radioButton_full.Text = "full";
			this.toolTip.SetToolTip(this.radioButton_full, "Different sizes can be tried. Default is full.");
			this.radioButton_full.UseVisualStyleBackColor = true;
			this.radioButton_full.CheckedChanged += new System.EventHandler(this.radioButton_full_CheckedChanged);
			// 
			// radioButton_half
			// 
			this.radioButton_half.AutoSize = true;
			this.radioButton_half.Location = new System.Drawing.Point(68, 15);
			this.radioButton_half.Name = "radioButton_half";
			this.radioButton_half.Size = new System.Drawing.Size(42, 17);
			this.radioButton_half.TabIndex = 16;
			this.radioButton_half.TabStop = true;
			this.radioButton_half.Text = "half";
			this.toolTip.SetToolTip(this.radioButton_half, "Different sizes can be tried. Default is full.");
			this.radioButton_half.UseVisualStyleBackColor = true;
			// 
			// radioButton_line
			// 
			this.radioButton_line.AutoSize = true;
			this.radioButton_line.Location = new System.Drawing.Point(137, 15);
			this.radioButton_line.Name = "radioButton_line";
			this.radioButton_line.Size = new System.Drawing.Size(41, 17);
			this.radioButton_line.TabIndex = 17;
			this.radioButton_line.TabStop = true;
			this.radioButton_line.Text = "line";
			this.toolTip.SetToolTip(this.radioButton_line, "Different sizes can be tried. Default is full.");
			this.radioButton_line.UseVisualStyleBackColor = true;
			// 
			// radioButton_select
			// 
			this.radioButton_select.AutoSize = true;
			this.radioButton_select.Location = new System.Drawing.Point(137, 20);
			this.radioButton_select.Name = "radioButton_select";
			this.radioButton_select.Size = new System.Drawing.Size(79, 17);
			this.radioButton_select.TabIndex = 21;
			this.radioButton_select.TabStop = true;
			this.radioButton_select.Text = "select word";
			this.toolTip.SetToolTip(this.radioButton_select, "Double clicking the mouse will the word below the mouse will be selected, and can" +
        " now be copied to the clipboard with the \"copy\" function");
			this.radioButton_select.UseVisualStyleBackColor = true;
			// 
			// radioButton_ENTER
			// 
			this.radioButton_ENTER.AutoSize = true;
			this.radioButton_ENTER.Location = new System.Drawing.Point(68, 20);
			this.radioButton_ENTER.Name = "radioButton_ENTER";
			this.radioButton_ENTER.Size = new System.Drawing.Size(49, 17);
			this.radioButton_ENTER.TabIndex = 20;
			this.radioButton_ENTER.TabStop = true;
			this.radioButton_ENTER.Text = "enter";
			this.toolTip.SetToolTip(this.radioButton_ENTER, "Double clicking the mouse will work as if ENTER is pressed at the cursor position");
			this.radioButton_ENTER.UseVisualStyleBackColor = true;
			// 
			// radioButton_ignore
			// 
			this.radioButton_ignore.AutoSize = true;
			this.radioButton_ignore.Location = new System.Drawing.Point(7, 20);
			this.radioButton_ignore.Name = "radioButton_ignore";
			this.radioButton_ignore.Size = new System.Drawing.Size(54, 17);
			this.radioButton_ignore.TabIndex = 19;
			this.radioButton_ignore.TabStop = true;
			this.radioButton_ignore.Text = "ignore";
			this.toolTip.SetToolTip(this.radioButton_ignore, "Double clicking the mouse will,  be ignored");
			this.radioButton_ignore.UseVisualStyleBackColor = true;
			// 
			// checkBox_separator
			// 
			this.checkBox_separator.AutoSize = true;
			this.checkBox_separator.Location = new System.Drawing.Point(21, 127);
			this.checkBox_separator.Name = "checkBox_separator";
			this.checkBox_separator.Size = new System.Drawing.Size(174, 17);
			this.checkBox_separator.TabIndex = 6;
			this.checkBox_separator.Text = "Show column separator as dots";
			this.toolTip.SetToolTip(this.checkBox_separator, "A field can be defined as with column separator, meaning spaces in the fields sho" +
        "uld be shown as dots. If this option is not selected, the separator dots will no" +
        "t be shown");
			this.checkBox_separator.UseVisualStyleBackColor = true;
			// 
			// checkBox_hotspots
			// 
			this.checkBox_hotspots.AutoSize = true;
			this.checkBox_hotspots.Location = new System.Drawing.Point(21, 104);
			this.checkBox_hotspots.Name = "checkBox_hotspots";
			this.checkBox_hotspots.Size = new System.Drawing.Size(102, 17);
			this.checkBox_hotspots.TabIndex = 5;
			this.checkBox_hotspots.Text = "Enable hotspots";
			this.toolTip.SetToolTip(this.checkBox_hotspots, "TN5250 can display all Fx and Fxx objects on the 5250 screen as buttons");
			this.checkBox_hotspots.UseVisualStyleBackColor = true;
			// 
			// checkBox_swap_del
			// 
			this.checkBox_swap_del.AutoSize = true;
			this.checkBox_swap_del.Location = new System.Drawing.Point(21, 58);
			this.checkBox_swap_del.Name = "checkBox_swap_del";
			this.checkBox_swap_del.Size = new System.Drawing.Size(157, 17);
			this.checkBox_swap_del.TabIndex = 3;
			this.checkBox_swap_del.Text = "Swap , and . on the keypad";
			this.toolTip.SetToolTip(this.checkBox_swap_del, " If NumLock is enabled, the key Del will either transmit \".\" or \",\". Use this opti" +
        "on to change the value");
			this.checkBox_swap_del.UseVisualStyleBackColor = true;
			// 
			// checkBox_message_sound
			// 
			this.checkBox_message_sound.AutoSize = true;
			this.checkBox_message_sound.Location = new System.Drawing.Point(20, 35);
			this.checkBox_message_sound.Name = "checkBox_message_sound";
			this.checkBox_message_sound.Size = new System.Drawing.Size(172, 17);
			this.checkBox_message_sound.TabIndex = 2;
			this.checkBox_message_sound.Text = "Enable message waiting sound";
			this.toolTip.SetToolTip(this.checkBox_message_sound, "If a message is waiting in the AS/400 message system, a sound will be given");
			this.checkBox_message_sound.UseVisualStyleBackColor = true;
			// 
			// checkBox_mouse_wheel
			// 
			this.checkBox_mouse_wheel.AutoSize = true;
			this.checkBox_mouse_wheel.Location = new System.Drawing.Point(21, 81);
			this.checkBox_mouse_wheel.Name = "checkBox_mouse_wheel";
			this.checkBox_mouse_wheel.Size = new System.Drawing.Size(176, 17);
			this.checkBox_mouse_wheel.TabIndex = 4;
			this.checkBox_mouse_wheel.Text = "Mouse wheel as page up/down";
			this.toolTip.SetToolTip(this.checkBox_mouse_wheel, "If enabled the mouse wheel works as page up/down keys");
			this.checkBox_mouse_wheel.UseVisualStyleBackColor = true;
			// 
			// checkBox_bell
			// 
			this.checkBox_bell.AutoSize = true;
			this.checkBox_bell.Location = new System.Drawing.Point(20, 12);
			this.checkBox_bell.Name = "checkBox_bell";
			this.checkBox_bell.Size = new System.Drawing.Size(83, 17);
			this.checkBox_bell.TabIndex = 1;
			this.checkBox_bell.Text = "Allow sound";
			this.toolTip.SetToolTip(this.checkBox_bell, "On wrong data input, 5250 will indicate problems with a sound. ");
			this.checkBox_bell.UseVisualStyleBackColor = true;
			// 
			// encodings_names
			// 
			this.encodings_names.Location = new System.Drawing.Point(0, 0);
			this.encodings_names.Name = "encodings_names";
			this.encodings_names.Size = new System.Drawing.Size(120, 95);
			this.encodings_names.TabIndex = 0;
			// 
			// tabPage6
			// 
			this.tabPage6.Controls.Add(this.checkBox_mapi_mail);
			this.tabPage6.Controls.Add(this.checkBox_xhelp);
			this.tabPage6.Controls.Add(this.checkBox_proxy_crlf);
			this.tabPage6.Controls.Add(this.checkBox_typeahead);
			this.tabPage6.Controls.Add(this.checkBox_fieldexit);
			this.tabPage6.Controls.Add(this.checkBox_shift);
			this.tabPage6.Controls.Add(this.checkBox_paste_csv);
			this.tabPage6.Controls.Add(this.checkBox_eu_separator);
			this.tabPage6.Controls.Add(this.groupBox1);
			this.tabPage6.Controls.Add(this.checkBox_separator);
			this.tabPage6.Controls.Add(this.checkBox_hotspots);
			this.tabPage6.Controls.Add(this.checkBox_swap_del);
			this.tabPage6.Controls.Add(this.checkBox_message_sound);
			this.tabPage6.Controls.Add(this.checkBox_mouse_wheel);
			this.tabPage6.Controls.Add(this.checkBox_bell);
			this.tabPage6.Location = new System.Drawing.Point(4, 22);
			this.tabPage6.Name = "tabPage6";
			this.tabPage6.Size = new System.Drawing.Size(529, 256);
			this.tabPage6.TabIndex = 5;
			this.tabPage6.Text = "Terminal";
			this.tabPage6.UseVisualStyleBackColor = true;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.groupBox6);
			this.groupBox1.Controls.Add(this.groupBox3);
			this.groupBox1.Controls.Add(this.groupBox2);
			this.groupBox1.Controls.Add(this.groupBox4);
			this.groupBox1.Location = new System.Drawing.Point(264, 3);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(262, 204);
			this.groupBox1.TabIndex = 27;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Cursor";
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.radio_blink_fast);
			this.groupBox6.Controls.Add(this.radio_blink_slow);
			this.groupBox6.Controls.Add(this.radio_blink_off);
			this.groupBox6.Location = new System.Drawing.Point(18, 152);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(226, 46);
			this.groupBox6.TabIndex = 19;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "Blink";
			// 
			// radio_blink_fast
			// 
			this.radio_blink_fast.AutoSize = true;
			this.radio_blink_fast.Location = new System.Drawing.Point(137, 20);
			this.radio_blink_fast.Name = "radio_blink_fast";
			this.radio_blink_fast.Size = new System.Drawing.Size(42, 17);
			this.radio_blink_fast.TabIndex = 2;
			this.radio_blink_fast.TabStop = true;
			this.radio_blink_fast.Text = "fast";
			this.radio_blink_fast.UseVisualStyleBackColor = true;
			// 
			// radio_blink_slow
			// 
			this.radio_blink_slow.AutoSize = true;
			this.radio_blink_slow.Location = new System.Drawing.Point(68, 20);
			this.radio_blink_slow.Name = "radio_blink_slow";
			this.radio_blink_slow.Size = new System.Drawing.Size(46, 17);
			this.radio_blink_slow.TabIndex = 1;
			this.radio_blink_slow.TabStop = true;
			this.radio_blink_slow.Text = "slow";
			this.radio_blink_slow.UseVisualStyleBackColor = true;
			// 
			// radio_blink_off
			// 
			this.radio_blink_off.AutoSize = true;
			this.radio_blink_off.Location = new System.Drawing.Point(7, 20);
			this.radio_blink_off.Name = "radio_blink_off";
			this.radio_blink_off.Size = new System.Drawing.Size(37, 17);
			this.radio_blink_off.TabIndex = 0;
			this.radio_blink_off.TabStop = true;
			this.radio_blink_off.Text = "off";
			this.radio_blink_off.UseVisualStyleBackColor = true;
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.radioButton_normal);
			this.groupBox3.Controls.Add(this.radioButton_cross);
			this.groupBox3.Location = new System.Drawing.Point(18, 15);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(226, 36);
			this.groupBox3.TabIndex = 11;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Type";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.radioButton_full);
			this.groupBox2.Controls.Add(this.radioButton_half);
			this.groupBox2.Controls.Add(this.radioButton_line);
			this.groupBox2.Location = new System.Drawing.Point(18, 57);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(226, 38);
			this.groupBox2.TabIndex = 14;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Size";
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.radioButton_select);
			this.groupBox4.Controls.Add(this.radioButton_ENTER);
			this.groupBox4.Controls.Add(this.radioButton_ignore);
			this.groupBox4.Location = new System.Drawing.Point(18, 101);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(226, 44);
			this.groupBox4.TabIndex = 18;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Double left click";
			// 
			// tabPage5
			// 
			this.tabPage5.Controls.Add(this.textBox_preview_printer);
			this.tabPage5.Controls.Add(this.label9);
			this.tabPage5.Controls.Add(this.checkBox_dialog);
			this.tabPage5.Controls.Add(this.label15);
			this.tabPage5.Controls.Add(this.label14);
			this.tabPage5.Controls.Add(this.p_top_margin);
			this.tabPage5.Controls.Add(this.p_left_margin);
			this.tabPage5.Controls.Add(this.p_checkBox_italic);
			this.tabPage5.Controls.Add(this.p_checkBox_bold);
			this.tabPage5.Controls.Add(this.label13);
			this.tabPage5.Controls.Add(this.p_listBox_sizes);
			this.tabPage5.Controls.Add(this.label12);
			this.tabPage5.Controls.Add(this.p_font_list_names);
			this.tabPage5.Location = new System.Drawing.Point(4, 22);
			this.tabPage5.Name = "tabPage5";
			this.tabPage5.Size = new System.Drawing.Size(529, 256);
			this.tabPage5.TabIndex = 4;
			this.tabPage5.Text = "Printer";
			this.tabPage5.UseVisualStyleBackColor = true;
			// 
			// textBox_preview_printer
			// 
			this.textBox_preview_printer.Location = new System.Drawing.Point(28, 204);
			this.textBox_preview_printer.Name = "textBox_preview_printer";
			this.textBox_preview_printer.Size = new System.Drawing.Size(278, 20);
			this.textBox_preview_printer.TabIndex = 12;
			this.textBox_preview_printer.Text = "Have a nice day";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(25, 178);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(48, 13);
			this.label9.TabIndex = 11;
			this.label9.Text = "Preview:";
			// 
			// checkBox_dialog
			// 
			this.checkBox_dialog.AutoSize = true;
			this.checkBox_dialog.Location = new System.Drawing.Point(262, 127);
			this.checkBox_dialog.Name = "checkBox_dialog";
			this.checkBox_dialog.Size = new System.Drawing.Size(234, 17);
			this.checkBox_dialog.TabIndex = 4;
			this.checkBox_dialog.Text = "Show printer selection box for every print job";
			this.checkBox_dialog.UseVisualStyleBackColor = true;
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(328, 99);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(103, 13);
			this.label15.TabIndex = 10;
			this.label15.Text = "Top margin (inches):";
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(328, 55);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(102, 13);
			this.label14.TabIndex = 9;
			this.label14.Text = "Left margin (inches):";
			// 
			// p_top_margin
			// 
			this.p_top_margin.Location = new System.Drawing.Point(458, 96);
			this.p_top_margin.Name = "p_top_margin";
			this.p_top_margin.Size = new System.Drawing.Size(47, 20);
			this.p_top_margin.TabIndex = 6;
			this.p_top_margin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_num_KeyDown);
			this.p_top_margin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_num_KeyPress);
			// 
			// p_left_margin
			// 
			this.p_left_margin.Location = new System.Drawing.Point(458, 48);
			this.p_left_margin.Name = "p_left_margin";
			this.p_left_margin.Size = new System.Drawing.Size(47, 20);
			this.p_left_margin.TabIndex = 5;
			this.p_left_margin.Text = "10";
			this.p_left_margin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_num_KeyDown);
			this.p_left_margin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_num_KeyPress);
			// 
			// p_checkBox_italic
			// 
			this.p_checkBox_italic.AutoSize = true;
			this.p_checkBox_italic.Location = new System.Drawing.Point(262, 73);
			this.p_checkBox_italic.Name = "p_checkBox_italic";
			this.p_checkBox_italic.Size = new System.Drawing.Size(48, 17);
			this.p_checkBox_italic.TabIndex = 3;
			this.p_checkBox_italic.Text = "Italic";
			this.p_checkBox_italic.UseVisualStyleBackColor = true;
			this.p_checkBox_italic.Click += new System.EventHandler(this.update_preview_printer);
			// 
			// p_checkBox_bold
			// 
			this.p_checkBox_bold.AutoSize = true;
			this.p_checkBox_bold.Location = new System.Drawing.Point(262, 50);
			this.p_checkBox_bold.Name = "p_checkBox_bold";
			this.p_checkBox_bold.Size = new System.Drawing.Size(47, 17);
			this.p_checkBox_bold.TabIndex = 2;
			this.p_checkBox_bold.Text = "Bold";
			this.p_checkBox_bold.UseVisualStyleBackColor = true;
			this.p_checkBox_bold.Click += new System.EventHandler(this.update_preview_printer);
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(179, 23);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(30, 13);
			this.label13.TabIndex = 3;
			this.label13.Text = "Size:";
			// 
			// p_listBox_sizes
			// 
			this.p_listBox_sizes.FormattingEnabled = true;
			this.p_listBox_sizes.Location = new System.Drawing.Point(179, 50);
			this.p_listBox_sizes.Name = "p_listBox_sizes";
			this.p_listBox_sizes.Size = new System.Drawing.Size(60, 95);
			this.p_listBox_sizes.TabIndex = 1;
			this.p_listBox_sizes.Click += new System.EventHandler(this.update_preview_printer);
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(25, 23);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(52, 13);
			this.label12.TabIndex = 1;
			this.label12.Text = "Print font:";
			// 
			// p_font_list_names
			// 
			this.p_font_list_names.FormattingEnabled = true;
			this.p_font_list_names.Location = new System.Drawing.Point(28, 50);
			this.p_font_list_names.Name = "p_font_list_names";
			this.p_font_list_names.Size = new System.Drawing.Size(120, 95);
			this.p_font_list_names.TabIndex = 0;
			this.p_font_list_names.Click += new System.EventHandler(this.pfont_Click);
			this.p_font_list_names.Click += new System.EventHandler(this.update_preview_printer);
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(0, 0);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(100, 23);
			this.label4.TabIndex = 0;
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add(this.checkBox_default_encoding);
			this.tabPage3.Controls.Add(this.listBox_encoding);
			this.tabPage3.Controls.Add(this.label17);
			this.tabPage3.Controls.Add(this.listBox_language);
			this.tabPage3.Controls.Add(this.label8);
			this.tabPage3.Location = new System.Drawing.Point(4, 22);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Size = new System.Drawing.Size(529, 256);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = "Language";
			this.tabPage3.UseVisualStyleBackColor = true;
			// 
			// checkBox_default_encoding
			// 
			this.checkBox_default_encoding.AutoSize = true;
			this.checkBox_default_encoding.Location = new System.Drawing.Point(32, 138);
			this.checkBox_default_encoding.Name = "checkBox_default_encoding";
			this.checkBox_default_encoding.Size = new System.Drawing.Size(268, 17);
			this.checkBox_default_encoding.TabIndex = 4;
			this.checkBox_default_encoding.Text = "Use Windows OS default encoding (recommended)";
			this.checkBox_default_encoding.UseVisualStyleBackColor = true;
			this.checkBox_default_encoding.Click += new System.EventHandler(this.checkBox_default_encoding_Click);
			// 
			// listBox_encoding
			// 
			this.listBox_encoding.FormattingEnabled = true;
			this.listBox_encoding.Location = new System.Drawing.Point(93, 161);
			this.listBox_encoding.Name = "listBox_encoding";
			this.listBox_encoding.Size = new System.Drawing.Size(419, 82);
			this.listBox_encoding.TabIndex = 3;
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(29, 161);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(55, 13);
			this.label17.TabIndex = 2;
			this.label17.Text = "Encoding:";
			// 
			// listBox_language
			// 
			this.listBox_language.FormattingEnabled = true;
			this.listBox_language.Location = new System.Drawing.Point(93, 37);
			this.listBox_language.Name = "listBox_language";
			this.listBox_language.Size = new System.Drawing.Size(314, 95);
			this.listBox_language.TabIndex = 1;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(29, 16);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(154, 13);
			this.label8.TabIndex = 0;
			this.label8.Text = "AS/400 code page (language):";
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.label16);
			this.tabPage2.Controls.Add(this.label10);
			this.tabPage2.Controls.Add(this.label26);
			this.tabPage2.Controls.Add(this.label28);
			this.tabPage2.Controls.Add(this.label25);
			this.tabPage2.Controls.Add(this.label27);
			this.tabPage2.Controls.Add(this.label24);
			this.tabPage2.Controls.Add(this.label23);
			this.tabPage2.Controls.Add(this.label22);
			this.tabPage2.Controls.Add(this.label21);
			this.tabPage2.Controls.Add(this.label20);
			this.tabPage2.Controls.Add(this.label7);
			this.tabPage2.Controls.Add(this.label6);
			this.tabPage2.Controls.Add(this.label2);
			this.tabPage2.Controls.Add(this.label_cursor_color);
			this.tabPage2.Controls.Add(this.label5);
			this.tabPage2.Controls.Add(this.colorButton_pink);
			this.tabPage2.Controls.Add(this.colorButton_yellow);
			this.tabPage2.Controls.Add(this.colorButton_white);
			this.tabPage2.Controls.Add(this.colorButton_turquoise);
			this.tabPage2.Controls.Add(this.colorButton_green);
			this.tabPage2.Controls.Add(this.colorButton_blue);
			this.tabPage2.Controls.Add(this.colorButton_red);
			this.tabPage2.Controls.Add(this.colorButton_select);
			this.tabPage2.Controls.Add(this.colorButton_bg);
			this.tabPage2.Controls.Add(this.colorButton_cursor);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(529, 256);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Colors";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(188, 161);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(19, 13);
			this.label16.TabIndex = 26;
			this.label16.Text = "-->";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.label10.Location = new System.Drawing.Point(148, 161);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(34, 13);
			this.label10.TabIndex = 25;
			this.label10.Text = "[Blue]";
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Location = new System.Drawing.Point(22, 161);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(120, 13);
			this.label26.TabIndex = 24;
			this.label26.Text = "selected with the button";
			// 
			// label28
			// 
			this.label28.AutoSize = true;
			this.label28.Location = new System.Drawing.Point(22, 147);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(228, 13);
			this.label28.TabIndex = 23;
			this.label28.Text = "The blue color code used in the display can be";
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.Location = new System.Drawing.Point(22, 121);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(240, 13);
			this.label25.TabIndex = 23;
			this.label25.Text = "The AS/400 defines colors for text on the screen.";
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.Location = new System.Drawing.Point(22, 134);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(260, 13);
			this.label27.TabIndex = 22;
			this.label27.Text = "As an example the AS/400 may request a text in blue.";
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.Location = new System.Drawing.Point(334, 187);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(31, 13);
			this.label24.TabIndex = 19;
			this.label24.Text = "Pink:";
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.Location = new System.Drawing.Point(332, 157);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(41, 13);
			this.label23.TabIndex = 18;
			this.label23.Text = "Yellow:";
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Location = new System.Drawing.Point(334, 130);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(38, 13);
			this.label22.TabIndex = 17;
			this.label22.Text = "White:";
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point(333, 99);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(57, 13);
			this.label21.TabIndex = 16;
			this.label21.Text = "Turquoise:";
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(333, 72);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(39, 13);
			this.label20.TabIndex = 15;
			this.label20.Text = "Green:";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(332, 41);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(31, 13);
			this.label7.TabIndex = 14;
			this.label7.Text = "Blue:";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(333, 10);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(30, 13);
			this.label6.TabIndex = 13;
			this.label6.Text = "Red:";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(22, 88);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(40, 13);
			this.label2.TabIndex = 5;
			this.label2.Text = "Select:";
			// 
			// label_cursor_color
			// 
			this.label_cursor_color.AutoSize = true;
			this.label_cursor_color.Location = new System.Drawing.Point(22, 53);
			this.label_cursor_color.Name = "label_cursor_color";
			this.label_cursor_color.Size = new System.Drawing.Size(66, 13);
			this.label_cursor_color.TabIndex = 3;
			this.label_cursor_color.Text = "Cursor color:";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(22, 25);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(94, 13);
			this.label5.TabIndex = 2;
			this.label5.Text = "Background color:";
			// 
			// colorButton_pink
			// 
			this.colorButton_pink.ButtonColor = System.Drawing.SystemColors.ControlDark;
			this.colorButton_pink.Location = new System.Drawing.Point(405, 183);
			this.colorButton_pink.Name = "colorButton_pink";
			this.colorButton_pink.Size = new System.Drawing.Size(100, 21);
			this.colorButton_pink.TabIndex = 12;
			this.colorButton_pink.UseVisualStyleBackColor = true;
			this.colorButton_pink.Click += new System.EventHandler(this.colorButton_Click);
			// 
			// colorButton_yellow
			// 
			this.colorButton_yellow.ButtonColor = System.Drawing.SystemColors.ControlDark;
			this.colorButton_yellow.Location = new System.Drawing.Point(405, 153);
			this.colorButton_yellow.Name = "colorButton_yellow";
			this.colorButton_yellow.Size = new System.Drawing.Size(100, 21);
			this.colorButton_yellow.TabIndex = 11;
			this.colorButton_yellow.UseVisualStyleBackColor = true;
			this.colorButton_yellow.Click += new System.EventHandler(this.colorButton_Click);
			// 
			// colorButton_white
			// 
			this.colorButton_white.ButtonColor = System.Drawing.SystemColors.ControlDark;
			this.colorButton_white.Location = new System.Drawing.Point(405, 126);
			this.colorButton_white.Name = "colorButton_white";
			this.colorButton_white.Size = new System.Drawing.Size(100, 21);
			this.colorButton_white.TabIndex = 10;
			this.colorButton_white.UseVisualStyleBackColor = true;
			this.colorButton_white.Click += new System.EventHandler(this.colorButton_Click);
			// 
			// colorButton_turquoise
			// 
			this.colorButton_turquoise.ButtonColor = System.Drawing.SystemColors.ControlDark;
			this.colorButton_turquoise.Location = new System.Drawing.Point(405, 95);
			this.colorButton_turquoise.Name = "colorButton_turquoise";
			this.colorButton_turquoise.Size = new System.Drawing.Size(100, 21);
			this.colorButton_turquoise.TabIndex = 9;
			this.colorButton_turquoise.UseVisualStyleBackColor = true;
			this.colorButton_turquoise.Click += new System.EventHandler(this.colorButton_Click);
			// 
			// colorButton_green
			// 
			this.colorButton_green.ButtonColor = System.Drawing.SystemColors.ControlDark;
			this.colorButton_green.Location = new System.Drawing.Point(405, 68);
			this.colorButton_green.Name = "colorButton_green";
			this.colorButton_green.Size = new System.Drawing.Size(100, 21);
			this.colorButton_green.TabIndex = 8;
			this.colorButton_green.UseVisualStyleBackColor = true;
			this.colorButton_green.Click += new System.EventHandler(this.colorButton_Click);
			// 
			// colorButton_blue
			// 
			this.colorButton_blue.ButtonColor = System.Drawing.SystemColors.ControlDark;
			this.colorButton_blue.Location = new System.Drawing.Point(405, 37);
			this.colorButton_blue.Name = "colorButton_blue";
			this.colorButton_blue.Size = new System.Drawing.Size(100, 21);
			this.colorButton_blue.TabIndex = 7;
			this.colorButton_blue.UseVisualStyleBackColor = true;
			this.colorButton_blue.Click += new System.EventHandler(this.colorButton_Click);
			// 
			// colorButton_red
			// 
			this.colorButton_red.ButtonColor = System.Drawing.SystemColors.ControlDark;
			this.colorButton_red.Location = new System.Drawing.Point(405, 6);
			this.colorButton_red.Name = "colorButton_red";
			this.colorButton_red.Size = new System.Drawing.Size(100, 21);
			this.colorButton_red.TabIndex = 6;
			this.colorButton_red.UseVisualStyleBackColor = true;
			this.colorButton_red.Click += new System.EventHandler(this.colorButton_Click);
			// 
			// colorButton_select
			// 
			this.colorButton_select.ButtonColor = System.Drawing.SystemColors.ControlDark;
			this.colorButton_select.Location = new System.Drawing.Point(130, 80);
			this.colorButton_select.Name = "colorButton_select";
			this.colorButton_select.Size = new System.Drawing.Size(100, 21);
			this.colorButton_select.TabIndex = 4;
			this.colorButton_select.UseVisualStyleBackColor = true;
			this.colorButton_select.Click += new System.EventHandler(this.colorButton_Click);
			// 
			// colorButton_bg
			// 
			this.colorButton_bg.ButtonColor = System.Drawing.SystemColors.ControlDark;
			this.colorButton_bg.Location = new System.Drawing.Point(130, 25);
			this.colorButton_bg.Name = "colorButton_bg";
			this.colorButton_bg.Size = new System.Drawing.Size(100, 21);
			this.colorButton_bg.TabIndex = 1;
			this.colorButton_bg.UseVisualStyleBackColor = true;
			this.colorButton_bg.Click += new System.EventHandler(this.colorButton_Click);
			// 
			// colorButton_cursor
			// 
			this.colorButton_cursor.ButtonColor = System.Drawing.SystemColors.ControlDark;
			this.colorButton_cursor.Location = new System.Drawing.Point(130, 53);
			this.colorButton_cursor.Name = "colorButton_cursor";
			this.colorButton_cursor.Size = new System.Drawing.Size(100, 21);
			this.colorButton_cursor.TabIndex = 2;
			this.colorButton_cursor.UseVisualStyleBackColor = true;
			this.colorButton_cursor.Click += new System.EventHandler(this.colorButton_Click);
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.checkBox_fixed);
			this.tabPage1.Controls.Add(this.groupBox5);
			this.tabPage1.Controls.Add(this.label11);
			this.tabPage1.Controls.Add(this.textBox_preview);
			this.tabPage1.Controls.Add(this.label3);
			this.tabPage1.Controls.Add(this.checkBox_bold);
			this.tabPage1.Controls.Add(this.label1);
			this.tabPage1.Controls.Add(this.font_list_names);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(529, 256);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Font";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// checkBox_fixed
			// 
			this.checkBox_fixed.AutoSize = true;
			this.checkBox_fixed.Location = new System.Drawing.Point(220, 83);
			this.checkBox_fixed.Name = "checkBox_fixed";
			this.checkBox_fixed.Size = new System.Drawing.Size(79, 17);
			this.checkBox_fixed.TabIndex = 11;
			this.checkBox_fixed.Text = "Fixed width";
			this.checkBox_fixed.UseVisualStyleBackColor = true;
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.textBox1);
			this.groupBox5.Location = new System.Drawing.Point(313, 59);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(200, 100);
			this.groupBox5.TabIndex = 10;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Font size";
			// 
			// textBox1
			// 
			this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textBox1.Location = new System.Drawing.Point(13, 24);
			this.textBox1.Multiline = true;
			this.textBox1.Name = "textBox1";
			this.textBox1.ReadOnly = true;
			this.textBox1.Size = new System.Drawing.Size(174, 65);
			this.textBox1.TabIndex = 11;
			this.textBox1.Text = "The font size follows the window size. To get a larger font, make the 5250 window" +
    " larger.";
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(358, 98);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(0, 13);
			this.label11.TabIndex = 7;
			// 
			// textBox_preview
			// 
			this.textBox_preview.Location = new System.Drawing.Point(25, 208);
			this.textBox_preview.Name = "textBox_preview";
			this.textBox_preview.Size = new System.Drawing.Size(265, 20);
			this.textBox_preview.TabIndex = 4;
			this.textBox_preview.Text = "Have a nice day";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(22, 192);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(48, 13);
			this.label3.TabIndex = 3;
			this.label3.Text = "Preview:";
			// 
			// checkBox_bold
			// 
			this.checkBox_bold.AutoSize = true;
			this.checkBox_bold.Location = new System.Drawing.Point(220, 59);
			this.checkBox_bold.Name = "checkBox_bold";
			this.checkBox_bold.Size = new System.Drawing.Size(47, 17);
			this.checkBox_bold.TabIndex = 2;
			this.checkBox_bold.Text = "Bold";
			this.checkBox_bold.UseVisualStyleBackColor = true;
			this.checkBox_bold.Click += new System.EventHandler(this.update_preview);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.label1.Location = new System.Drawing.Point(22, 43);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(36, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Fonts:";
			// 
			// font_list_names
			// 
			this.font_list_names.Location = new System.Drawing.Point(25, 59);
			this.font_list_names.Name = "font_list_names";
			this.font_list_names.Size = new System.Drawing.Size(180, 108);
			this.font_list_names.TabIndex = 0;
			this.font_list_names.Click += new System.EventHandler(this.update_preview);
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Controls.Add(this.tabPage3);
			this.tabControl1.Controls.Add(this.tabPage5);
			this.tabControl1.Controls.Add(this.tabPage6);
			this.tabControl1.Location = new System.Drawing.Point(0, 0);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(537, 282);
			this.tabControl1.TabIndex = 0;
			// 
			// button_help
			// 
			this.button_help.Location = new System.Drawing.Point(375, 298);
			this.button_help.Name = "button_help";
			this.button_help.Size = new System.Drawing.Size(75, 23);
			this.button_help.TabIndex = 27;
			this.button_help.Text = "Help";
			this.button_help.UseVisualStyleBackColor = true;
			this.button_help.Click += new System.EventHandler(this.button_help_Click);
			// 
			// checkBox_mapi_mail
			// 
			this.checkBox_mapi_mail.AutoSize = true;
			this.checkBox_mapi_mail.Location = new System.Drawing.Point(426, 213);
			this.checkBox_mapi_mail.Name = "checkBox_mapi_mail";
			this.checkBox_mapi_mail.Size = new System.Drawing.Size(73, 17);
			this.checkBox_mapi_mail.TabIndex = 28;
			this.checkBox_mapi_mail.Text = "MAPI mail";
			this.checkBox_mapi_mail.UseVisualStyleBackColor = true;
			// 
			// settingsdialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(561, 345);
			this.Controls.Add(this.button_help);
			this.Controls.Add(this.Apply);
			this.Controls.Add(this.cancel);
			this.Controls.Add(this.tabControl1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "settingsdialog";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Settings";
			this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.settingsdialog_HelpRequested);
			this.tabPage6.ResumeLayout(false);
			this.tabPage6.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.tabPage5.ResumeLayout(false);
			this.tabPage5.PerformLayout();
			this.tabPage3.ResumeLayout(false);
			this.tabPage3.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.tabControl1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
