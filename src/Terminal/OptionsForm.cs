/*
 * Shows the terminal's options dialog: it copies settings from the owning TerminalForm into tabbed
 * controls, lets the user edit them, and writes them back only when Apply is pressed. The
 * constructor stores the parent, builds the controls and then calls initit, which fills the
 * encoding, language, font and printer-size lists and selects the saved values. Onapply reverses
 * each mapping. Encodings go through the parallel encoding_id table and languages through an index
 * switch. It then closes the dialog and asks the parent to redraw. Tooltip texts also serve as the
 * F1 help popups, and the Help button opens a topic chosen by the current tab.
 */
namespace Terminal {
  using System;
  using System.ComponentModel;
  using System.Drawing;
  using System.Text;
  using System.Windows.Forms;

  /// <summary>
  /// Oustanding preferences
  /// </summary>
  public class OptionsForm : Form {
    /// <summary>
    /// Parent form whose properties are both the source read by initit and the target written by
    /// Onapply; every setting passes through it.
    /// </summary>
    private TerminalForm m_form; 
    /// <summary>
    /// Set by textBox_num_KeyDown and read by the textBox_num_KeyPress that follows for the same
    /// key, so it carries one keystroke's verdict from one event to the next.
    /// </summary>
    private bool nonNumberEntered = false;

    /// <summary>
    /// Container that owns the tooltip created in InitializeComponent, so Dispose releases the
    /// tooltip through it.
    /// </summary>
    private System.ComponentModel.IContainer components;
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
    private ColorButton colorButton_bg;
    private ColorButton colorButton_cursor;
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
    private ColorButton colorButton_blue;
    private ColorButton colorButton_red;
    private System.Windows.Forms.Label label2;
    private ColorButton colorButton_select;
    private System.Windows.Forms.Label label24;
    private System.Windows.Forms.Label label23;
    private System.Windows.Forms.Label label22;
    private System.Windows.Forms.Label label21;
    private System.Windows.Forms.Label label20;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.Label label6;
    private ColorButton colorButton_pink;
    private ColorButton colorButton_yellow;
    private ColorButton colorButton_white;
    private ColorButton colorButton_turquoise;
    private ColorButton colorButton_green;
    private System.Windows.Forms.Label label27;
    private System.Windows.Forms.Label label28;
    private System.Windows.Forms.Label label26;
    private System.Windows.Forms.Label label25;
    private System.Windows.Forms.ListBox listBox_language;
    private System.Windows.Forms.CheckBox checkBox_swap_del;
    private System.Windows.Forms.CheckBox checkBox_message_sound;

    /// <summary>
    /// Parallel to listBox_encoding: slot k holds the Windows code page of list item k, and unused
    /// slots stay 0. The capacity of 400 is also the bound that initit and Onapply use when they
    /// scan or index it.
    /// </summary>
    int[] encoding_id=new int[400];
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
    private System.Windows.Forms.CheckBox checkBox_always_focus;
    private System.Windows.Forms.TextBox textBox_page_header;
    private System.Windows.Forms.Label label19;
    private System.Windows.Forms.CheckBox checkBox_text_to_cursor_position;

    /// <summary>
    /// Class constructor
    /// </summary>
    public OptionsForm(TerminalForm parent) {

      // Must be set before initit runs, because initit reads every initial value from the parent.
      m_form = parent;

      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();

      // The balloon settings also affect the tooltips whose texts shortcutdialog_HelpRequested
      // shows as help popups.
      toolTip.IsBalloon = true;
      toolTip.ToolTipTitle = Localization.RegistryKeys.LE();
      toolTip.ToolTipIcon = ToolTipIcon.Info;


      // Runs after InitializeComponent because it fills and selects controls that only exist once
      // the designer code has built them.
      initit();
    }
    #region Help dialog
    /// <summary>
    /// Finds the deepest control under the mouse and shows its tooltip text as a help popup. If
    /// that control has no tooltip, it returns without setting Handled, so default help handling
    /// can still take place.
    /// </summary>
    private void shortcutdialog_HelpRequested(object sender, HelpEventArgs e) {

      // e.MousePos is in screen coordinates, and GetChildAtPoint works in client coordinates,
      // hence the conversion.
      System.Drawing.Point pt = PointToClient(e.MousePos);

      Control child = FindChildAtPoint(this, pt);
      if (child == null) return;

      string s = toolTip.GetToolTip(child);

      // GetToolTip returns an empty string for controls that never had a tooltip set, which
      // includes most labels and all color buttons.
      if (s.Length == 0) {
        return;
      }

      Help.ShowPopup(this, s, e.MousePos);
      e.Handled = true;
    }
    /// <summary>
    /// Walks down the control tree, at each level turning the point into the child's coordinates,
    /// and returns the last control that has no child at that point. For example, with a client
    /// point of (300,100), tabControl1 at (0,0) keeps it at (300,100), and a tab page at (4,22)
    /// turns it into (296,78) for the next lookup.
    /// </summary>
    private Control FindChildAtPoint(Control parent, Point pt) {

      Control child;

      child = parent.GetChildAtPoint(pt);
      if (child == null) {
        return parent;
      }
      else {
        // Location is relative to the parent's client area, so subtracting it gives the point in
        // the child's own client coordinates.
        pt = new Point(pt.X - child.Location.X, pt.Y - child.Location.Y);
        return FindChildAtPoint(child, pt);
      }

    }
    #endregion

    #region button help
    // called when button help is clicked
    private void button_help_Click(object sender, EventArgs e) {
      // The indices follow the order in which InitializeComponent adds pages to tabControl1
      // (tabPage1, 2, 3, 5, 6). Changing that order or adding a page would show the wrong topic,
      // or no topic for indices above 4.
      switch(tabControl1.SelectedIndex) {
      case 0: //font
        Help.ShowHelp(this,m_form.HelpProvider.HelpNamespace,Localization.RegistryKeys.Le());
        break;
      case 1: // Colors
        Help.ShowHelp(this, m_form.HelpProvider.HelpNamespace, Localization.RegistryKeys.LF());
        break;
      case 2: // Language
        Help.ShowHelp(this, m_form.HelpProvider.HelpNamespace, Localization.RegistryKeys.Lf());
        break;
      case 3: // Printer
        Help.ShowHelp(this, m_form.HelpProvider.HelpNamespace, Localization.RegistryKeys.LG());
        break;
      case 4: // Various
        Help.ShowHelp(this, m_form.HelpProvider.HelpNamespace, Localization.RegistryKeys.Lg());
        break;
      }
    }
    #endregion

    #region preview
    /// <summary>
    /// Shows the chosen screen family at a fixed 18 pixels with the bold flag, using m_form.vz as
    /// the character set. It does nothing while no family is selected, and it does not read sender
    /// or e, which lets initit call it with nulls.
    /// </summary>
    private void update_preview(object sender, EventArgs e) {
      if(font_list_names.SelectedIndex != -1) {
        FontStyle fs = FontStyle.Regular;
        if (checkBox_bold.Checked)
          fs |= FontStyle.Bold;

        string fn=(string)font_list_names.Items[font_list_names.SelectedIndex];

        textBox_preview.Font = new Font(fn, 18f, fs,GraphicsUnit.Pixel, (byte)m_form.vz);
      }
    }
    /// <summary>
    /// Needs both a printer family and a size selected. The size text goes through m_form.ParseInt,
    /// and a result of 0 or less leaves the preview font unchanged.
    /// </summary>
    private void update_preview_printer(object sender, EventArgs e) {
      if(p_font_list_names.SelectedIndex != -1 && p_listBox_sizes.SelectedIndex != -1) {
        FontStyle fs = FontStyle.Regular;

        if (p_checkBox_bold.Checked)
          fs |= FontStyle.Bold;
        if (p_checkBox_italic.Checked)
          fs |= FontStyle.Italic;

        string fname=(string)p_font_list_names.Items[p_font_list_names.SelectedIndex];
        string ssize=(string)p_listBox_sizes.Items[p_listBox_sizes.SelectedIndex];

        int size=m_form.ParseInt(ssize);
        if(size > 0)
          textBox_preview_printer.Font = new Font(fname,(float)size,fs,GraphicsUnit.Pixel, (byte)m_form.vz);
      }
    }
    #endregion

    #region encodings
    /// <summary>
    /// Absolute difference of two floats; for example, mydiff(3,5) and mydiff(5,3) both give 2.
    /// </summary>
    float mydiff(float a,float b) {
      if(a>b)
	return a-b;
      else
	return b-a;
    }
    /// <summary>
    /// Keeps only installed encodings that are single-byte and marked for both browser and mail
    /// display. Each item's text joins the code page, the short name and the display name with a
    /// separator string, plus a marker when the body name matches the system default. It resets
    /// encoding_id but appends to the list, so the list has to be empty when it runs, as it is in
    /// initit.
    /// </summary>
    private void load_encoding_names() {
      for(int i=0;i<400;i++)
	encoding_id[i]=0;

      System.Text.Encoding def=System.Text.Encoding.Default;
      int encview=0;
      foreach(System.Text.EncodingInfo info in System.Text.Encoding.GetEncodings())
	{
	  System.Text.Encoding cur=info.GetEncoding();

	  if (cur.IsSingleByte && cur.IsBrowserDisplay && cur.IsMailNewsDisplay) {
	    string item = cur.WindowsCodePage.ToString() + Localization.RegistryKeys.Lh() + info.Name + Localization.RegistryKeys.Lh() + cur.EncodingName;

	    if (cur.BodyName.Equals(def.BodyName) == true) {
	      item += Localization.RegistryKeys.LH();
	    }
	    listBox_encoding.Items.Add(item);
	    // encview advances only for encodings that are kept, which keeps encoding_id[k] in step
	    // with listBox_encoding.Items[k].
	    encoding_id[encview++]=cur.WindowsCodePage;
	  }
	}
    }

    /// <summary>
    /// Disabling the list is only visual; Onapply checks this box first and writes code page 0
    /// whatever the list shows.
    /// </summary>
    private void checkBox_default_encoding_Click(object sender, System.EventArgs e) {
      if(checkBox_default_encoding.Checked == true)
	listBox_encoding.Enabled = false;
      else
	listBox_encoding.Enabled = true;
    }
    #endregion

    #region detect_locale
    /// <summary>
    /// Copies every setting from m_form into the controls. The encodings must be loaded before a
    /// code page is selected, and the printer family must be selected before its sizes are loaded
    /// and one of them is picked.
    /// </summary>
    private void initit() {


      textBox_page_header.Text = m_form.ty;
      checkBox_xhelp.Checked = m_form.ToolbarVisible;
      checkBox_typeahead.Checked =  m_form.BlinkCursor;
      checkBox_fieldexit.Checked =  m_form.SavePending;
      checkBox_shift.Checked =  m_form.LocalEcho;
      checkBox_proxy_crlf.Checked = m_form.Echo;

      load_encoding_names();

      // encoding of servers
      if(m_form.CodePage == 0)
	{
	  // Code page 0 stands for the default encoding. Because that case is handled here, the scan
	  // below never matches the zeroes in unused encoding_id slots.
	  checkBox_default_encoding.Checked = true;
	  listBox_encoding.Enabled = false;
	}
      else
	{
	  // Linear scan over all 400 slots. If the saved code page is not listed, i ends at 400 and
	  // nothing is selected, and Onapply then writes 0 unless the user picks an entry.
	  int i;
	  for(i=0;i<400;i++)
	    if(m_form.CodePage == encoding_id[i])
	      break;
	  if(i < 400)
	    listBox_encoding.SelectedIndex = i;
	}

      // csv to blank
      checkBox_paste_csv.Checked = m_form.CsvPasteEnabled;

      checkBox_eu_separator.Checked = m_form.IsConnected;
      checkBox_text_to_cursor_position.Checked = m_form.KeyboardLocked2;

      // The two radios encode one boolean; Onapply writes LogTraffic2 back from radioButton_cross
      // alone.
      if(m_form.LogTraffic2 == true)
	radioButton_cross.Checked = true;
      else
	radioButton_normal.Checked = true;

      checkBox_swap_del.Checked = m_form.MacroRecording;

      // Values other than 0, 1 and 2 leave all three radios unchecked, and Onapply then assigns
      // nothing, so DoubleClickAction keeps its value.
      switch(m_form.DoubleClickAction) {
      case 0:
	radioButton_ignore.Checked = true;
	break;
      case 1:
	radioButton_ENTER.Checked = true;
	break;
      case 2:
	radioButton_select.Checked = true;
	break;
      }
      checkBox_message_sound.Checked = m_form.ToolBarVisible;

      checkBox_separator.Checked = m_form.HasPendingOutput;
      checkBox_hotspots.Checked = m_form.InsertMode;
      checkBox_always_focus.Checked = m_form.AutoLogin;


      // language

      listBox_language.Items.Add(Localization.RegistryKeys.LI());
      listBox_language.Items.Add(Localization.RegistryKeys.Li());
      listBox_language.Items.Add(Localization.RegistryKeys.LJ());
      listBox_language.Items.Add(Localization.RegistryKeys.Lj());
      listBox_language.Items.Add(Localization.RegistryKeys.LK());
      listBox_language.Items.Add(Localization.RegistryKeys.Lk());
      listBox_language.Items.Add(Localization.RegistryKeys.LL());
      listBox_language.Items.Add(Localization.RegistryKeys.Ll());
      listBox_language.Items.Add(Localization.RegistryKeys.LM());
      listBox_language.Items.Add(Localization.RegistryKeys.Lm());
      listBox_language.Items.Add(Localization.RegistryKeys.LN());
      listBox_language.Items.Add(Localization.RegistryKeys.Ln());
      listBox_language.Items.Add(Localization.RegistryKeys.LO());
      listBox_language.Items.Add(Localization.RegistryKeys.Lo());
      listBox_language.Items.Add(Localization.RegistryKeys.LP());
      listBox_language.Items.Add(Localization.RegistryKeys.Lp());
      listBox_language.Items.Add(Localization.RegistryKeys.LQ());
      // The list holds 17 entries in a fixed order. The ifs below map m_form.un to an index, and
      // Onapply's switch maps each index back with the same keys, so reordering the Add calls, the
      // ifs or the switch cases breaks the round trip. Any unmatched value selects index 0, which
      // Onapply writes back as Dj().
      string lang = m_form.un;
      if (lang == Localization.RegistryKeys.er())
	listBox_language.SelectedIndex = 1;
      else if (lang == Localization.RegistryKeys.eS())
	listBox_language.SelectedIndex = 2;
      else if (lang == Localization.RegistryKeys.eT())
	listBox_language.SelectedIndex = 3;
      else if (lang == Localization.RegistryKeys.es())
	listBox_language.SelectedIndex = 4;
      else if (lang == Localization.RegistryKeys.LS())
	listBox_language.SelectedIndex = 5;
      else if (lang == Localization.RegistryKeys.eq())
	listBox_language.SelectedIndex = 6;
      else if (lang == Localization.RegistryKeys.eR())
	listBox_language.SelectedIndex = 7;
      else if (lang == Localization.RegistryKeys.eu())
	listBox_language.SelectedIndex = 8;
      else if (lang == Localization.RegistryKeys.LT())
	listBox_language.SelectedIndex = 9;
      else if (lang == Localization.RegistryKeys.Lq())
	listBox_language.SelectedIndex = 10;
      else if (lang == Localization.RegistryKeys.et())
	listBox_language.SelectedIndex = 11;
      else if (lang == Localization.RegistryKeys.eU())
	listBox_language.SelectedIndex = 12;
      else if (lang == Localization.RegistryKeys.Lr())
	listBox_language.SelectedIndex = 13;
      else if (lang == Localization.RegistryKeys.LR())
	listBox_language.SelectedIndex = 14;
      else if (lang == Localization.RegistryKeys.Ls())
	listBox_language.SelectedIndex = 15;
      else if (lang == Localization.RegistryKeys.Lt())
	listBox_language.SelectedIndex = 16;
      else
	listBox_language.SelectedIndex = 0;

      // font
      Graphics g = this.CreateGraphics();

      // Offers only families that have a regular style, do not start with any of three excluded
      // prefixes and pass two width tests at 8 points. Families that pass go into both the screen
      // and the printer lists.
      foreach (FontFamily family in FontFamily.Families) {
        if (family.IsStyleAvailable(System.Drawing.FontStyle.Regular)) {
          if (!family.Name.StartsWith(Localization.RegistryKeys.LU()) && !family.Name.StartsWith(Localization.RegistryKeys.Lu()) &&
              !family.Name.StartsWith(Localization.RegistryKeys.LV()))
          {
            Font tmp=new Font(family,8f);
            SizeF size = g.MeasureString(Localization.RegistryKeys.Lv(), tmp);
            SizeF sizei = g.MeasureString(Localization.RegistryKeys.LW(), tmp);

            // Quick check first: the two sample strings must measure equally wide with
            // Graphics.MeasureString before the costlier per-character test runs.
            if (size.Width == sizei.Width) {
              byte[] bsearch=new byte[2];
              bool isfixed=true;
              Size maxim=new Size(int.MaxValue,int.MaxValue);
              TextFormatFlags flags=TextFormatFlags.NoPrefix|TextFormatFlags.NoPadding;
              // Reference width for the per-character test, measured with the same TextRenderer
              // flags that the loop below uses, so both sides are measured the same way.
              Size corect=TextRenderer.MeasureText(g,Localization.RegistryKeys.Lw(),
                                                   tmp,maxim,flags);
              string so=Localization.RegistryKeys.W();
              // Tries all 256 byte values and stops at the first width mismatch, which marks the
              // family as not fixed.
              for(int ii=0;ii<256&&isfixed;ii++)
                {
                  Size chr=new Size(int.MaxValue,int.MaxValue);
                  // Each byte is passed through m_form.Screen.A, paired with a leading 0x20 byte
                  // and turned into text by the two-argument overload. The result is then measured
                  // against the reference width.
                  byte bti=m_form.Screen.A((byte)ii);
                  bsearch[0] = 0x20;
                  bsearch[1] = bti;
                  string txt = m_form.Screen.A(bsearch, 0, 2);

                  so+=txt;
                  Size sm = TextRenderer.MeasureText(g,txt,tmp,chr,flags);
                  if(sm.Width != corect.Width) isfixed=false;
                }
              if(isfixed == true)
              {
                font_list_names.Items.Add(family.Name);
                p_font_list_names.Items.Add(family.Name);
              }
            }
            // Only fonts created for families that reach this branch are built here, and each one
            // is disposed once measured.
            tmp.Dispose();
          }
        }
      }
      g.Dispose();

      // A saved family that is not among the filtered families gives -1, so the fallback family is
      // tried next. If it is also missing, nothing stays selected and Onapply keeps the saved font
      // name.
      font_list_names.SelectedIndex=font_list_names.FindStringExact(m_form.NormalFont.Name);
      p_font_list_names.SelectedIndex=font_list_names.FindStringExact(m_form.BoldFont.Name);
      if(font_list_names.SelectedIndex == -1)
	font_list_names.SelectedIndex=font_list_names.FindStringExact(Localization.RegistryKeys.aP());

      if(p_font_list_names.SelectedIndex == -1)
	p_font_list_names.SelectedIndex=p_font_list_names.FindStringExact(Localization.RegistryKeys.aP());

      // Sizes depend on the selected printer family, so they load only after it is chosen. The
      // saved size is then matched by its text, so a whole size such as 12 matches "12", while a
      // fractional size matches no item and leaves nothing selected.
      if(p_font_list_names.SelectedIndex != -1)
	load_p_font_sizes((string)p_font_list_names.Items[p_font_list_names.SelectedIndex]);

      p_listBox_sizes.SelectedIndex=p_listBox_sizes.FindStringExact(""+m_form.BoldFont.Size);

      checkBox_dialog.Checked=m_form.ScrollLocked;
      checkBox_bold.Checked=m_form.NormalFont.Bold;
      checkBox_fixed.Checked=m_form.AutoConnect;
      p_checkBox_bold.Checked=m_form.BoldFont.Bold;
      p_checkBox_italic.Checked=m_form.BoldFont.Italic;

      // The margins are shown with a point as the decimal mark, which matches how
      // textBox_num_KeyPress turns typed commas into points. Onapply parses the text with one
      // fixed culture's NumberFormatInfo.
      p_top_margin.Text = ""+m_form.wc;
      p_left_margin.Text = ""+m_form.wd;

      p_top_margin.Text = p_top_margin.Text.Replace(',', '.');
      p_left_margin.Text = p_left_margin.Text.Replace(',', '.');

      // Each ColorButton's B carries one color value; Onapply copies the same ten pairs back in
      // the opposite direction.
      colorButton_red.B = m_form.vq;
      colorButton_blue.B = m_form.vo;
      colorButton_green.B = m_form.vp;
      colorButton_turquoise.B = m_form.vt;
      colorButton_white.B = m_form.vs;
      colorButton_yellow.B = m_form.vr;
      colorButton_pink.B = m_form.vu;

      colorButton_select.B = m_form.vm;
      colorButton_bg.B = m_form.vj;
      colorButton_cursor.B = m_form.vn;

      checkBox_bell.Checked = m_form.BeepOnAlert;

      if(m_form.PrintEnabled)
	checkBox_mapi_mail.Checked = true;
      else
	checkBox_mapi_mail.Checked = false;

      // Three radios encode two booleans. Off sets HighlightEnabled to false; slow sets it to true
      // with CursorVisible false; fast sets both to true. When off is chosen, CursorVisible is not
      // shown, and Onapply leaves it unchanged.
      if(m_form.HighlightEnabled == false)
	radio_blink_off.Checked = true;
      else
	{
	  if(m_form.CursorVisible == false)
	    radio_blink_slow.Checked = true;
	  else
	    radio_blink_fast.Checked = true;
	}

      checkBox_mouse_wheel.Checked = m_form.K;

      // As with DoubleClickAction, a CursorX value outside 0 to 2 checks no radio, and Onapply
      // then leaves CursorX unchanged.
      switch(m_form.CursorX) {
      case 0:
	radioButton_full.Checked = true;
	break;
      case 1:
	radioButton_half.Checked = true;
	break;
      case 2:
	radioButton_line.Checked = true;
	break;
      }

      // Shows the preview for the family and bold flag restored above.
      update_preview(null, null);
    }
    #endregion

    #region load fonts sizes for printing
    /// <summary>
    /// Tries pixel sizes 2 to 79 in the saved printer style, taken from m_form.BoldFont rather than
    /// the checkboxes. A size is kept only when the created font reports that same whole size and
    /// m_form.A returns a Point different from the last kept size's. For example, if 9 and 10 give
    /// the same Point, only 9 is listed. Items are appended, so callers clear the list first.
    /// </summary>
    private void load_p_font_sizes(string fname) {
      int i;
      Graphics g=this.CreateGraphics();

      FontStyle fs=FontStyle.Regular;
      if(m_form.BoldFont.Bold == true)
	fs|=FontStyle.Bold;
      if(m_form.BoldFont.Italic == true)
	fs|=FontStyle.Italic;

      Point old=new Point(0,0);
      // needed here for address errors
      for(i=2;i<80;i++){
	// A failure to create or measure one size skips only that size, and the loop goes on to the
	// next.
	try{
	  using (Font font = new Font(fname,(float)i,fs,GraphicsUnit.Pixel, (byte)m_form.vz))
	  {
	    if (font != null)
	    {
	      if ((int)font.Size == i)
	      {
		Point p = m_form.A(font,g);
	      // show just differences
		if(!p.Equals(old)){
		  old=p;
		  p_listBox_sizes.Items.Add(""+i);
		}
	      }
	    }
	  }
	}
	catch(Exception) {
	}
      }
      g.Dispose();
    }
    #endregion

    #region events
    // a font is clicked
    private void pfont_Click(object sender, System.EventArgs e) {
      // Needs both a family and a size selected. The current size text is remembered, the list is
      // rebuilt for the clicked family and the same text is selected again; if the new family
      // lacks it, nothing is selected. This handler is wired before update_preview_printer, so the
      // preview sees the rebuilt list.
      if(p_font_list_names.SelectedIndex == -1) return;

      if(p_listBox_sizes.SelectedIndex == -1)
	return;

      string fname=(string)p_font_list_names.Items[p_font_list_names.SelectedIndex];
      string psize=(string)p_listBox_sizes.Items[p_listBox_sizes.SelectedIndex];

      p_listBox_sizes.Items.Clear();
      load_p_font_sizes(fname);

      p_listBox_sizes.SelectedIndex=p_listBox_sizes.FindStringExact(psize);
    }
    #endregion

    #region ConvertToDouble
    /// <summary>
    /// Parses with the current culture in Float style, and on failure retries after turning points
    /// into commas. For example, under a culture whose decimal mark is a comma, "1.5" fails the
    /// first parse and then "1,5" gives 1.5. A second failure is not caught and reaches the caller.
    /// </summary>
    public static double ParseLocaleDouble(string value) {
      try {
	return double.Parse(value, System.Globalization.NumberStyles.Float);
      }
      catch {
	value = value.Replace('.', ',');
	return Convert.ToDouble(value);
      }
    }
#endregion
    #region apply
    // Called when apply is pressed
    private void Onapply(object sender, EventArgs args) {
      // set the encoding
      string lastLanguage = m_form.un;

      // Writes code page 0 when the default box is ticked or nothing is selected; otherwise it
      // writes the encoding_id entry at the selected list index.
      if(checkBox_default_encoding.Checked == true)
	m_form.CodePage = 0;
      else {
	int izm=listBox_encoding.SelectedIndex;
	if(izm >= 0 && izm < 400)
	  m_form.CodePage = encoding_id[izm];
	else
	  m_form.CodePage = 0;
      }
      // Each checkbox goes back to the same property that initit read it from, so the pairs here
      // must stay in step with those in initit.
      m_form.ToolbarVisible = checkBox_xhelp.Checked;
      m_form.Echo = checkBox_proxy_crlf.Checked;
      m_form.BlinkCursor = checkBox_typeahead.Checked;
      m_form.SavePending = checkBox_fieldexit.Checked;
      m_form.LocalEcho = checkBox_shift.Checked;
      m_form.KeyboardLocked2 = checkBox_text_to_cursor_position.Checked;
      m_form.CsvPasteEnabled = checkBox_paste_csv.Checked;
      m_form.IsConnected = checkBox_eu_separator.Checked;
      m_form.ty = textBox_page_header.Text;

      // The cases must use the same keys in the same order as the ifs in initit; index 0, -1 and
      // any other unlisted index write Dj().
      switch(listBox_language.SelectedIndex) {
      default:
	m_form.un = Localization.RegistryKeys.Dj();
	break;
      case 1:
	m_form.un = Localization.RegistryKeys.er();
	break;
      case 2:
	m_form.un = Localization.RegistryKeys.eS();
	break;
      case 3:
	m_form.un = Localization.RegistryKeys.eT();
	break;
      case 4:
	m_form.un = Localization.RegistryKeys.es();
	break;
      case 5:
	m_form.un = Localization.RegistryKeys.LS();
	break;
      case 6:
	m_form.un = Localization.RegistryKeys.eq();
	break;
      case 7:
	m_form.un = Localization.RegistryKeys.eR();
	break;
      case 8:
	m_form.un = Localization.RegistryKeys.eu();
	break;
      case 9:
	m_form.un = Localization.RegistryKeys.LT();
	break;
      case 10:
	m_form.un = Localization.RegistryKeys.Lq();
	break;
      case 11:
	m_form.un = Localization.RegistryKeys.et();
	break;
      case 12:
	m_form.un = Localization.RegistryKeys.eU();
	break;
      case 13:
	m_form.un = Localization.RegistryKeys.Lr();
	break;
      case 14:
	m_form.un = Localization.RegistryKeys.LR();
	break;
      case 15:
	m_form.un = Localization.RegistryKeys.Ls();
	break;
      case 16:
	m_form.un = Localization.RegistryKeys.Lt();
	break;
      }

      // lastLanguage is captured before the switch, so m_form.A() runs only when the language key
      // actually changed. m_form.B() runs on every apply, and again after the dialog closes.
      if (lastLanguage.CompareTo(m_form.un) != 0) {
	m_form.A();
      }
      m_form.B();

      m_form.AutoConnect = checkBox_fixed.Checked;

      // A screen or printer family, or a printer size, that is not selected (the saved one is
      // not listed) keeps the saved one; every other setting is applied all the same.
      {
        FontStyle fs = FontStyle.Regular;

        if (checkBox_bold.Checked)
          fs |= FontStyle.Bold;

        string fname=font_list_names.SelectedIndex == -1 ? m_form.NormalFont.Name : (string)font_list_names.Items[font_list_names.SelectedIndex];

	// The screen font is rebuilt at a fixed 10 pixels with only the bold flag; the 18 pixels used
	// by update_preview apply only to the preview box.
	m_form.NormalFont = new Font(fname,10,fs,GraphicsUnit.Pixel, (byte)m_form.vz);

	// the printer stuff
	FontStyle fs2=FontStyle.Regular;

	m_form.ScrollLocked=checkBox_dialog.Checked;

	if(p_checkBox_bold.Checked == true)
	  fs2|=FontStyle.Bold;
	if(p_checkBox_italic.Checked == true)
	  fs2|=FontStyle.Italic;

	fname=p_font_list_names.SelectedIndex == -1 ? m_form.BoldFont.Name : (string)p_font_list_names.Items[p_font_list_names.SelectedIndex];

	// The selected size item is parsed with m_form.ParseInt; with no selection, the saved printer
	// font's size is kept.
	float size=p_listBox_sizes.SelectedIndex == -1 ? m_form.BoldFont.Size : m_form.ParseInt((string)p_listBox_sizes.Items[p_listBox_sizes.SelectedIndex]);
	m_form.BoldFont=new Font(fname,size,fs2,GraphicsUnit.Pixel, (byte)m_form.vz);

	m_form.LogTraffic2=radioButton_cross.Checked;

	m_form.MacroRecording=checkBox_swap_del.Checked;
	// If no radio is checked, none of the three assignments runs and DoubleClickAction keeps its
	// value.
	if(radioButton_ignore.Checked == true)  m_form.DoubleClickAction=0;
	if(radioButton_ENTER.Checked == true) m_form.DoubleClickAction=1;
	if(radioButton_select.Checked == true) m_form.DoubleClickAction=2;

	m_form.ToolBarVisible=checkBox_message_sound.Checked;

	m_form.HasPendingOutput=checkBox_separator.Checked;
	m_form.InsertMode=checkBox_hotspots.Checked;
	m_form.AutoLogin=checkBox_always_focus.Checked;

	m_form.vq=colorButton_red.B;
	m_form.vo=colorButton_blue.B;
	m_form.vp=colorButton_green.B;
	m_form.vt=colorButton_turquoise.B;
	m_form.vs=colorButton_white.B;
	m_form.vr=colorButton_yellow.B;
	m_form.vu=colorButton_pink.B;
	m_form.vm=colorButton_select.B;
	m_form.vj=colorButton_bg.B;
	m_form.vn=colorButton_cursor.B;

	// Parses both margins as decimals with one fixed culture's NumberFormatInfo rather than the
	// user's. Text that fails to parse, such as an empty box or "abc", sets that margin to 0.
	System.Globalization.NumberFormatInfo nfi = new System.Globalization.CultureInfo(Localization.RegistryKeys.LX()).NumberFormat;

	try {
	  m_form.wc=Decimal.ToSingle(Decimal.Parse(p_top_margin.Text,nfi));
	}
	catch (Exception ) {
	  m_form.wc=(float)0.0;
	}

	try {
	  m_form.wd=Decimal.ToSingle(Decimal.Parse(p_left_margin.Text,nfi));

	}
	catch (Exception ) {
	  m_form.wd=(float)0.0;
	}

	m_form.BeepOnAlert=checkBox_bell.Checked;

	m_form.PrintEnabled=checkBox_mapi_mail.Checked;
	// Reverses the three-radio mapping from initit; CursorVisible is written only when blinking is
	// not off.
	if(radio_blink_off.Checked == true)
	  m_form.HighlightEnabled=false;
	else {
	  m_form.HighlightEnabled=true;
	  if(radio_blink_slow.Checked == true)
	    m_form.CursorVisible=false;
	  else
	    m_form.CursorVisible=true;
	}

	m_form.K=checkBox_mouse_wheel.Checked;

	if(radioButton_full.Checked)  m_form.CursorX=0;
	if(radioButton_half.Checked) m_form.CursorX=1;
	if(radioButton_line.Checked) m_form.CursorX=2;
      }

      // Any exception from closing is ignored, so the redraw request below still reaches the
      // parent.
      try {
	Close();
      } catch (Exception ) {
      }

      // Flags a full redraw and calls m_form.B() once more, now that the dialog has closed and
      // every setting has been written.
      m_form.ForceRedraw = true;
      m_form.B();
    }
    /// <summary>
    /// Marks a keystroke for rejection unless it is one of five listed key values, a top-row or
    /// keypad digit, or Backspace. For example, pressing A sets the flag, and the following
    /// KeyPress discards the character. Both margin boxes share this handler and the KeyPress
    /// handler.
    /// </summary>
    private void textBox_num_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
      nonNumberEntered = false;
      if (e.KeyValue != 46 && e.KeyValue != 44 && e.KeyValue != 110 && e.KeyValue != 190 && e.KeyValue != 188)
	if (e.KeyCode < Keys.D0 || e.KeyCode > Keys.D9)
	  if (e.KeyCode < Keys.NumPad0 || e.KeyCode > Keys.NumPad9)
	    if (e.KeyCode != Keys.Back)
	      nonNumberEntered = true;
    }
    // a number is pressed
    private void textBox_num_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
      // A typed comma is inserted as a point, which keeps the text in the form initit writes.
      if(e.KeyChar == ',') e.KeyChar = '.';
      if(nonNumberEntered) e.Handled=true;
    }
    #endregion

    #region cancel
    // Called when cancel is pressed
    private void OnCancel(object sender,EventArgs args) {
      // Closes without copying anything back, so m_form keeps every setting it had before the
      // dialog opened.
      Close();

    }
    #endregion

    #region color
    /// <summary>
    /// Shared by all ten color buttons. It opens the picker just under the clicked button, and only
    /// an OK result changes that button's color. The parent form sees the change only when Apply
    /// copies the button colors back.
    /// </summary>
    private void colorButton_Click(object sender, System.EventArgs e) {

      ColorButton cb = (ColorButton) sender;

      // The picker opens at the button's left edge and bottom edge on its tab page, turned into
      // screen coordinates.
      System.Drawing.Point point = new System.Drawing.Point(cb.Left, cb.Top + cb.Height);
      point = cb.Parent.PointToScreen(point);

      ColorPickerDialog cp=new ColorPickerDialog(point.X, point.Y);

      cp.ShowDialog();
      if (cp.DialogResult == DialogResult.OK) {
        cb.B = cp.ts();
      }
      // Repaints the dialog after the picker closes; the picker is disposed only after its color
      // has been read.
      this.Invalidate();
      cp.Dispose();
    }
    #endregion

    private void label9_Click(object sender, System.EventArgs e) {

    }

    private void radioButton_full_CheckedChanged(object sender, System.EventArgs e) {

    }

    #region components
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing) {
      // With disposing true, the components container is released, and the tooltip with it because
      // it was created inside that container.
      if( disposing ) {
	if( components != null )
	  components.Dispose();
      }
      base.Dispose( disposing );
    }
    #endregion

    #region designer
    /// <summary>
    /// Builds and lays out every control and wires all event handlers. The order in which pages are
    /// added to tabControl1 sets the indices used by button_help_Click. p_font_list_names gets
    /// pfont_Click before update_preview_printer, and both margin boxes share the same key
    /// handlers.
    /// </summary>
    private void InitializeComponent()
    {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionsForm));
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
            this.checkBox_always_focus = new System.Windows.Forms.CheckBox();
            this.checkBox_mapi_mail = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.radio_blink_fast = new System.Windows.Forms.RadioButton();
            this.radio_blink_slow = new System.Windows.Forms.RadioButton();
            this.radio_blink_off = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.textBox_page_header = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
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
            this.colorButton_pink = new ColorButton();
            this.colorButton_yellow = new ColorButton();
            this.colorButton_white = new ColorButton();
            this.colorButton_turquoise = new ColorButton();
            this.colorButton_green = new ColorButton();
            this.colorButton_blue = new ColorButton();
            this.colorButton_red = new ColorButton();
            this.colorButton_select = new ColorButton();
            this.colorButton_bg = new ColorButton();
            this.colorButton_cursor = new ColorButton();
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
            this.checkBox_text_to_cursor_position = new System.Windows.Forms.CheckBox();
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
            this.cancel.Location = new System.Drawing.Point(274, 328);
            this.cancel.Name = global::Localization.RegistryKeys.Iw();
            this.cancel.Size = new System.Drawing.Size(75, 23);
            this.cancel.TabIndex = 26;
            this.cancel.Text = global::Localization.RegistryKeys.Z();
            this.cancel.UseVisualStyleBackColor = true;
            this.cancel.Click += new System.EventHandler(this.OnCancel);
            // 
            // Apply
            // 
            this.Apply.Location = new System.Drawing.Point(462, 328);
            this.Apply.Name = global::Localization.RegistryKeys.bh();
            this.Apply.Size = new System.Drawing.Size(75, 23);
            this.Apply.TabIndex = 28;
            this.Apply.Text = global::Localization.RegistryKeys.bh();
            this.Apply.UseVisualStyleBackColor = true;
            this.Apply.Click += new System.EventHandler(this.Onapply);
            // 
            // checkBox_typeahead
            // 
            this.checkBox_typeahead.AutoSize = true;
            this.checkBox_typeahead.Location = new System.Drawing.Point(21, 216);
            this.checkBox_typeahead.Name = global::Localization.RegistryKeys.Lx();
            this.checkBox_typeahead.Size = new System.Drawing.Size(83, 17);
            this.checkBox_typeahead.TabIndex = 10;
            this.checkBox_typeahead.Text = global::Localization.RegistryKeys.LY();
            this.toolTip.SetToolTip(this.checkBox_typeahead, global::Localization.RegistryKeys.Ly());
            this.checkBox_typeahead.UseVisualStyleBackColor = true;
            // 
            // checkBox_xhelp
            // 
            this.checkBox_xhelp.AutoSize = true;
            this.checkBox_xhelp.Location = new System.Drawing.Point(264, 262);
            this.checkBox_xhelp.Name = global::Localization.RegistryKeys.LZ();
            this.checkBox_xhelp.Size = new System.Drawing.Size(145, 17);
            this.checkBox_xhelp.TabIndex = 24;
            this.checkBox_xhelp.Text = global::Localization.RegistryKeys.Lz();
            this.toolTip.SetToolTip(this.checkBox_xhelp, global::Localization.RegistryKeys.lA());
            this.checkBox_xhelp.UseVisualStyleBackColor = true;
            // 
            // checkBox_proxy_crlf
            // 
            this.checkBox_proxy_crlf.AutoSize = true;
            this.checkBox_proxy_crlf.Location = new System.Drawing.Point(21, 236);
            this.checkBox_proxy_crlf.Name = global::Localization.RegistryKeys.la();
            this.checkBox_proxy_crlf.Size = new System.Drawing.Size(195, 17);
            this.checkBox_proxy_crlf.TabIndex = 25;
            this.checkBox_proxy_crlf.Text = global::Localization.RegistryKeys.lB();
            this.toolTip.SetToolTip(this.checkBox_proxy_crlf, global::Localization.RegistryKeys.lb());
            this.checkBox_proxy_crlf.UseVisualStyleBackColor = true;
            // 
            // checkBox_fieldexit
            // 
            this.checkBox_fieldexit.AutoSize = true;
            this.checkBox_fieldexit.Location = new System.Drawing.Point(264, 236);
            this.checkBox_fieldexit.Name = global::Localization.RegistryKeys.lC();
            this.checkBox_fieldexit.Size = new System.Drawing.Size(117, 17);
            this.checkBox_fieldexit.TabIndex = 23;
            this.checkBox_fieldexit.Text = global::Localization.RegistryKeys.lc();
            this.toolTip.SetToolTip(this.checkBox_fieldexit, global::Localization.RegistryKeys.lD());
            this.checkBox_fieldexit.UseVisualStyleBackColor = true;
            // 
            // checkBox_shift
            // 
            this.checkBox_shift.AutoSize = true;
            this.checkBox_shift.Location = new System.Drawing.Point(21, 196);
            this.checkBox_shift.Name = global::Localization.RegistryKeys.ld();
            this.checkBox_shift.Size = new System.Drawing.Size(210, 17);
            this.checkBox_shift.TabIndex = 9;
            this.checkBox_shift.Text = global::Localization.RegistryKeys.lE();
            this.toolTip.SetToolTip(this.checkBox_shift, global::Localization.RegistryKeys.le());
            this.checkBox_shift.UseVisualStyleBackColor = true;
            // 
            // checkBox_paste_csv
            // 
            this.checkBox_paste_csv.AutoSize = true;
            this.checkBox_paste_csv.Location = new System.Drawing.Point(21, 150);
            this.checkBox_paste_csv.Name = global::Localization.RegistryKeys.lF();
            this.checkBox_paste_csv.Size = new System.Drawing.Size(190, 17);
            this.checkBox_paste_csv.TabIndex = 7;
            this.checkBox_paste_csv.Text = global::Localization.RegistryKeys.lf();
            this.toolTip.SetToolTip(this.checkBox_paste_csv, global::Localization.RegistryKeys.lG());
            this.checkBox_paste_csv.UseVisualStyleBackColor = true;
            // 
            // checkBox_eu_separator
            // 
            this.checkBox_eu_separator.AutoSize = true;
            this.checkBox_eu_separator.Location = new System.Drawing.Point(21, 173);
            this.checkBox_eu_separator.Name = global::Localization.RegistryKeys.lg();
            this.checkBox_eu_separator.Size = new System.Drawing.Size(220, 17);
            this.checkBox_eu_separator.TabIndex = 8;
            this.checkBox_eu_separator.Text = global::Localization.RegistryKeys.lH();
            this.toolTip.SetToolTip(this.checkBox_eu_separator, global::Localization.RegistryKeys.lh());
            this.checkBox_eu_separator.UseVisualStyleBackColor = true;
            // 
            // radioButton_normal
            // 
            this.radioButton_normal.AutoSize = true;
            this.radioButton_normal.Location = new System.Drawing.Point(7, 13);
            this.radioButton_normal.Name = global::Localization.RegistryKeys.lI();
            this.radioButton_normal.Size = new System.Drawing.Size(56, 17);
            this.radioButton_normal.TabIndex = 12;
            this.radioButton_normal.TabStop = true;
            this.radioButton_normal.Text = global::Localization.RegistryKeys.li();
            this.toolTip.SetToolTip(this.radioButton_normal, global::Localization.RegistryKeys.lJ());
            this.radioButton_normal.UseVisualStyleBackColor = true;
            // 
            // radioButton_cross
            // 
            this.radioButton_cross.AutoSize = true;
            this.radioButton_cross.Location = new System.Drawing.Point(69, 13);
            this.radioButton_cross.Name = global::Localization.RegistryKeys.lj();
            this.radioButton_cross.Size = new System.Drawing.Size(67, 17);
            this.radioButton_cross.TabIndex = 13;
            this.radioButton_cross.TabStop = true;
            this.radioButton_cross.Text = global::Localization.RegistryKeys.lK();
            this.toolTip.SetToolTip(this.radioButton_cross, global::Localization.RegistryKeys.lk());
            this.radioButton_cross.UseVisualStyleBackColor = true;
            // 
            // radioButton_full
            // 
            this.radioButton_full.AutoSize = true;
            this.radioButton_full.Location = new System.Drawing.Point(7, 15);
            this.radioButton_full.Name = global::Localization.RegistryKeys.lL();
            this.radioButton_full.Size = new System.Drawing.Size(38, 17);
            this.radioButton_full.TabIndex = 15;
            this.radioButton_full.TabStop = true;
            this.radioButton_full.Text = global::Localization.RegistryKeys.ll();
            this.toolTip.SetToolTip(this.radioButton_full, global::Localization.RegistryKeys.lM());
            this.radioButton_full.UseVisualStyleBackColor = true;
            this.radioButton_full.CheckedChanged += new System.EventHandler(this.radioButton_full_CheckedChanged);
            // 
            // radioButton_half
            // 
            this.radioButton_half.AutoSize = true;
            this.radioButton_half.Location = new System.Drawing.Point(68, 15);
            this.radioButton_half.Name = global::Localization.RegistryKeys.lm();
            this.radioButton_half.Size = new System.Drawing.Size(42, 17);
            this.radioButton_half.TabIndex = 16;
            this.radioButton_half.TabStop = true;
            this.radioButton_half.Text = global::Localization.RegistryKeys.lN();
            this.toolTip.SetToolTip(this.radioButton_half, global::Localization.RegistryKeys.lM());
            this.radioButton_half.UseVisualStyleBackColor = true;
            // 
            // radioButton_line
            // 
            this.radioButton_line.AutoSize = true;
            this.radioButton_line.Location = new System.Drawing.Point(137, 15);
            this.radioButton_line.Name = global::Localization.RegistryKeys.ln();
            this.radioButton_line.Size = new System.Drawing.Size(41, 17);
            this.radioButton_line.TabIndex = 17;
            this.radioButton_line.TabStop = true;
            this.radioButton_line.Text = global::Localization.RegistryKeys.lO();
            this.toolTip.SetToolTip(this.radioButton_line, global::Localization.RegistryKeys.lM());
            this.radioButton_line.UseVisualStyleBackColor = true;
            // 
            // radioButton_select
            // 
            this.radioButton_select.AutoSize = true;
            this.radioButton_select.Location = new System.Drawing.Point(137, 20);
            this.radioButton_select.Name = global::Localization.RegistryKeys.lo();
            this.radioButton_select.Size = new System.Drawing.Size(79, 17);
            this.radioButton_select.TabIndex = 21;
            this.radioButton_select.TabStop = true;
            this.radioButton_select.Text = global::Localization.RegistryKeys.lP();
            this.toolTip.SetToolTip(this.radioButton_select, global::Localization.RegistryKeys.lp());
            this.radioButton_select.UseVisualStyleBackColor = true;
            // 
            // radioButton_ENTER
            // 
            this.radioButton_ENTER.AutoSize = true;
            this.radioButton_ENTER.Location = new System.Drawing.Point(68, 20);
            this.radioButton_ENTER.Name = global::Localization.RegistryKeys.lQ();
            this.radioButton_ENTER.Size = new System.Drawing.Size(49, 17);
            this.radioButton_ENTER.TabIndex = 20;
            this.radioButton_ENTER.TabStop = true;
            this.radioButton_ENTER.Text = global::Localization.RegistryKeys.lq();
            this.toolTip.SetToolTip(this.radioButton_ENTER, global::Localization.RegistryKeys.lR());
            this.radioButton_ENTER.UseVisualStyleBackColor = true;
            // 
            // radioButton_ignore
            // 
            this.radioButton_ignore.AutoSize = true;
            this.radioButton_ignore.Location = new System.Drawing.Point(7, 20);
            this.radioButton_ignore.Name = global::Localization.RegistryKeys.lr();
            this.radioButton_ignore.Size = new System.Drawing.Size(54, 17);
            this.radioButton_ignore.TabIndex = 19;
            this.radioButton_ignore.TabStop = true;
            this.radioButton_ignore.Text = global::Localization.RegistryKeys.lS();
            this.toolTip.SetToolTip(this.radioButton_ignore, global::Localization.RegistryKeys.ls());
            this.radioButton_ignore.UseVisualStyleBackColor = true;
            // 
            // checkBox_separator
            // 
            this.checkBox_separator.AutoSize = true;
            this.checkBox_separator.Location = new System.Drawing.Point(21, 127);
            this.checkBox_separator.Name = global::Localization.RegistryKeys.lT();
            this.checkBox_separator.Size = new System.Drawing.Size(174, 17);
            this.checkBox_separator.TabIndex = 6;
            this.checkBox_separator.Text = global::Localization.RegistryKeys.lt();
            this.toolTip.SetToolTip(this.checkBox_separator, global::Localization.RegistryKeys.lU());
            this.checkBox_separator.UseVisualStyleBackColor = true;
            // 
            // checkBox_hotspots
            // 
            this.checkBox_hotspots.AutoSize = true;
            this.checkBox_hotspots.Location = new System.Drawing.Point(21, 104);
            this.checkBox_hotspots.Name = global::Localization.RegistryKeys.lu();
            this.checkBox_hotspots.Size = new System.Drawing.Size(102, 17);
            this.checkBox_hotspots.TabIndex = 5;
            this.checkBox_hotspots.Text = global::Localization.RegistryKeys.lV();
            this.toolTip.SetToolTip(this.checkBox_hotspots, global::Localization.RegistryKeys.lv());
            this.checkBox_hotspots.UseVisualStyleBackColor = true;
            // 
            // checkBox_swap_del
            // 
            this.checkBox_swap_del.AutoSize = true;
            this.checkBox_swap_del.Location = new System.Drawing.Point(21, 58);
            this.checkBox_swap_del.Name = global::Localization.RegistryKeys.lW();
            this.checkBox_swap_del.Size = new System.Drawing.Size(157, 17);
            this.checkBox_swap_del.TabIndex = 3;
            this.checkBox_swap_del.Text = global::Localization.RegistryKeys.lw();
            this.toolTip.SetToolTip(this.checkBox_swap_del, global::Localization.RegistryKeys.lX());
            this.checkBox_swap_del.UseVisualStyleBackColor = true;
            // 
            // checkBox_message_sound
            // 
            this.checkBox_message_sound.AutoSize = true;
            this.checkBox_message_sound.Location = new System.Drawing.Point(20, 35);
            this.checkBox_message_sound.Name = global::Localization.RegistryKeys.lx();
            this.checkBox_message_sound.Size = new System.Drawing.Size(172, 17);
            this.checkBox_message_sound.TabIndex = 2;
            this.checkBox_message_sound.Text = global::Localization.RegistryKeys.lY();
            this.toolTip.SetToolTip(this.checkBox_message_sound, global::Localization.RegistryKeys.ly());
            this.checkBox_message_sound.UseVisualStyleBackColor = true;
            // 
            // checkBox_mouse_wheel
            // 
            this.checkBox_mouse_wheel.AutoSize = true;
            this.checkBox_mouse_wheel.Location = new System.Drawing.Point(21, 81);
            this.checkBox_mouse_wheel.Name = global::Localization.RegistryKeys.lZ();
            this.checkBox_mouse_wheel.Size = new System.Drawing.Size(176, 17);
            this.checkBox_mouse_wheel.TabIndex = 4;
            this.checkBox_mouse_wheel.Text = global::Localization.RegistryKeys.lz();
            this.toolTip.SetToolTip(this.checkBox_mouse_wheel, global::Localization.RegistryKeys.MA());
            this.checkBox_mouse_wheel.UseVisualStyleBackColor = true;
            // 
            // checkBox_bell
            // 
            this.checkBox_bell.AutoSize = true;
            this.checkBox_bell.Location = new System.Drawing.Point(20, 12);
            this.checkBox_bell.Name = global::Localization.RegistryKeys.Ma();
            this.checkBox_bell.Size = new System.Drawing.Size(83, 17);
            this.checkBox_bell.TabIndex = 1;
            this.checkBox_bell.Text = global::Localization.RegistryKeys.MB();
            this.toolTip.SetToolTip(this.checkBox_bell, global::Localization.RegistryKeys.Mb());
            this.checkBox_bell.UseVisualStyleBackColor = true;
            // 
            // encodings_names
            // 
            this.encodings_names.Location = new System.Drawing.Point(0, 0);
            this.encodings_names.Name = global::Localization.RegistryKeys.MC();
            this.encodings_names.Size = new System.Drawing.Size(120, 95);
            this.encodings_names.TabIndex = 0;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.checkBox_always_focus);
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
            this.tabPage6.Name = global::Localization.RegistryKeys.Mc();
            this.tabPage6.Size = new System.Drawing.Size(529, 296);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = global::Localization.RegistryKeys.MD();
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // checkBox_always_focus
            // 
            this.checkBox_always_focus.AutoSize = true;
            this.checkBox_always_focus.Location = new System.Drawing.Point(419, 262);
            this.checkBox_always_focus.Name = global::Localization.RegistryKeys.Md();
            this.checkBox_always_focus.Size = new System.Drawing.Size(88, 17);
            this.checkBox_always_focus.TabIndex = 29;
            this.checkBox_always_focus.Text = global::Localization.RegistryKeys.ME();
            this.checkBox_always_focus.UseVisualStyleBackColor = true;
            // 
            // checkBox_mapi_mail
            // 
            this.checkBox_mapi_mail.AutoSize = true;
            this.checkBox_mapi_mail.Location = new System.Drawing.Point(419, 236);
            this.checkBox_mapi_mail.Name = global::Localization.RegistryKeys.Me();
            this.checkBox_mapi_mail.Size = new System.Drawing.Size(73, 17);
            this.checkBox_mapi_mail.TabIndex = 28;
            this.checkBox_mapi_mail.Text = global::Localization.RegistryKeys.MF();
            this.checkBox_mapi_mail.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox6);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.groupBox4);
            this.groupBox1.Location = new System.Drawing.Point(264, 3);
            this.groupBox1.Name = global::Localization.RegistryKeys.Bg();
            this.groupBox1.Size = new System.Drawing.Size(262, 227);
            this.groupBox1.TabIndex = 27;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = global::Localization.RegistryKeys.Mf();
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.radio_blink_fast);
            this.groupBox6.Controls.Add(this.radio_blink_slow);
            this.groupBox6.Controls.Add(this.radio_blink_off);
            this.groupBox6.Location = new System.Drawing.Point(18, 164);
            this.groupBox6.Name = global::Localization.RegistryKeys.MG();
            this.groupBox6.Size = new System.Drawing.Size(226, 46);
            this.groupBox6.TabIndex = 19;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = global::Localization.RegistryKeys.Mg();
            // 
            // radio_blink_fast
            // 
            this.radio_blink_fast.AutoSize = true;
            this.radio_blink_fast.Location = new System.Drawing.Point(137, 20);
            this.radio_blink_fast.Name = global::Localization.RegistryKeys.MH();
            this.radio_blink_fast.Size = new System.Drawing.Size(42, 17);
            this.radio_blink_fast.TabIndex = 2;
            this.radio_blink_fast.TabStop = true;
            this.radio_blink_fast.Text = global::Localization.RegistryKeys.Mh();
            this.radio_blink_fast.UseVisualStyleBackColor = true;
            // 
            // radio_blink_slow
            // 
            this.radio_blink_slow.AutoSize = true;
            this.radio_blink_slow.Location = new System.Drawing.Point(68, 20);
            this.radio_blink_slow.Name = global::Localization.RegistryKeys.MI();
            this.radio_blink_slow.Size = new System.Drawing.Size(46, 17);
            this.radio_blink_slow.TabIndex = 1;
            this.radio_blink_slow.TabStop = true;
            this.radio_blink_slow.Text = global::Localization.RegistryKeys.Mi();
            this.radio_blink_slow.UseVisualStyleBackColor = true;
            // 
            // radio_blink_off
            // 
            this.radio_blink_off.AutoSize = true;
            this.radio_blink_off.Location = new System.Drawing.Point(7, 20);
            this.radio_blink_off.Name = global::Localization.RegistryKeys.MJ();
            this.radio_blink_off.Size = new System.Drawing.Size(37, 17);
            this.radio_blink_off.TabIndex = 0;
            this.radio_blink_off.TabStop = true;
            this.radio_blink_off.Text = global::Localization.RegistryKeys.Mj();
            this.radio_blink_off.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.radioButton_normal);
            this.groupBox3.Controls.Add(this.radioButton_cross);
            this.groupBox3.Location = new System.Drawing.Point(18, 15);
            this.groupBox3.Name = global::Localization.RegistryKeys.MK();
            this.groupBox3.Size = new System.Drawing.Size(226, 36);
            this.groupBox3.TabIndex = 11;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = global::Localization.RegistryKeys.Mk();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.radioButton_full);
            this.groupBox2.Controls.Add(this.radioButton_half);
            this.groupBox2.Controls.Add(this.radioButton_line);
            this.groupBox2.Location = new System.Drawing.Point(18, 57);
            this.groupBox2.Name = global::Localization.RegistryKeys.ML();
            this.groupBox2.Size = new System.Drawing.Size(226, 38);
            this.groupBox2.TabIndex = 14;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = global::Localization.RegistryKeys.Ml();
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.checkBox_text_to_cursor_position);
            this.groupBox4.Controls.Add(this.radioButton_select);
            this.groupBox4.Controls.Add(this.radioButton_ENTER);
            this.groupBox4.Controls.Add(this.radioButton_ignore);
            this.groupBox4.Location = new System.Drawing.Point(18, 101);
            this.groupBox4.Name = global::Localization.RegistryKeys.MM();
            this.groupBox4.Size = new System.Drawing.Size(226, 63);
            this.groupBox4.TabIndex = 18;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = global::Localization.RegistryKeys.Mm();
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.textBox_page_header);
            this.tabPage5.Controls.Add(this.label19);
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
            this.tabPage5.Name = global::Localization.RegistryKeys.MN();
            this.tabPage5.Size = new System.Drawing.Size(529, 296);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = global::Localization.RegistryKeys.Mn();
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // textBox_page_header
            // 
            this.textBox_page_header.Location = new System.Drawing.Point(28, 227);
            this.textBox_page_header.Name = global::Localization.RegistryKeys.MO();
            this.textBox_page_header.Size = new System.Drawing.Size(436, 20);
            this.textBox_page_header.TabIndex = 15;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(25, 211);
            this.label19.Name = global::Localization.RegistryKeys.Mo();
            this.label19.Size = new System.Drawing.Size(171, 13);
            this.label19.TabIndex = 14;
            this.label19.Text = global::Localization.RegistryKeys.MP();
            // 
            // textBox_preview_printer
            // 
            this.textBox_preview_printer.Location = new System.Drawing.Point(79, 175);
            this.textBox_preview_printer.Name = global::Localization.RegistryKeys.Mp();
            this.textBox_preview_printer.Size = new System.Drawing.Size(278, 20);
            this.textBox_preview_printer.TabIndex = 12;
            this.textBox_preview_printer.Text = global::Localization.RegistryKeys.MQ();
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(25, 178);
            this.label9.Name = global::Localization.RegistryKeys.Mq();
            this.label9.Size = new System.Drawing.Size(48, 13);
            this.label9.TabIndex = 11;
            this.label9.Text = global::Localization.RegistryKeys.MR();
            // 
            // checkBox_dialog
            // 
            this.checkBox_dialog.AutoSize = true;
            this.checkBox_dialog.Location = new System.Drawing.Point(262, 127);
            this.checkBox_dialog.Name = global::Localization.RegistryKeys.Mr();
            this.checkBox_dialog.Size = new System.Drawing.Size(234, 17);
            this.checkBox_dialog.TabIndex = 4;
            this.checkBox_dialog.Text = global::Localization.RegistryKeys.MS();
            this.checkBox_dialog.UseVisualStyleBackColor = true;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(328, 99);
            this.label15.Name = global::Localization.RegistryKeys.Ms();
            this.label15.Size = new System.Drawing.Size(103, 13);
            this.label15.TabIndex = 10;
            this.label15.Text = global::Localization.RegistryKeys.MT();
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(328, 55);
            this.label14.Name = global::Localization.RegistryKeys.Mt();
            this.label14.Size = new System.Drawing.Size(102, 13);
            this.label14.TabIndex = 9;
            this.label14.Text = global::Localization.RegistryKeys.MU();
            // 
            // p_top_margin
            // 
            this.p_top_margin.Location = new System.Drawing.Point(458, 96);
            this.p_top_margin.Name = global::Localization.RegistryKeys.Mu();
            this.p_top_margin.Size = new System.Drawing.Size(47, 20);
            this.p_top_margin.TabIndex = 6;
            this.p_top_margin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_num_KeyDown);
            this.p_top_margin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_num_KeyPress);
            // 
            // p_left_margin
            // 
            this.p_left_margin.Location = new System.Drawing.Point(458, 48);
            this.p_left_margin.Name = global::Localization.RegistryKeys.MV();
            this.p_left_margin.Size = new System.Drawing.Size(47, 20);
            this.p_left_margin.TabIndex = 5;
            this.p_left_margin.Text = global::Localization.RegistryKeys.Mv();
            this.p_left_margin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_num_KeyDown);
            this.p_left_margin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_num_KeyPress);
            // 
            // p_checkBox_italic
            // 
            this.p_checkBox_italic.AutoSize = true;
            this.p_checkBox_italic.Location = new System.Drawing.Point(262, 73);
            this.p_checkBox_italic.Name = global::Localization.RegistryKeys.MW();
            this.p_checkBox_italic.Size = new System.Drawing.Size(48, 17);
            this.p_checkBox_italic.TabIndex = 3;
            this.p_checkBox_italic.Text = global::Localization.RegistryKeys.Mw();
            this.p_checkBox_italic.UseVisualStyleBackColor = true;
            this.p_checkBox_italic.Click += new System.EventHandler(this.update_preview_printer);
            // 
            // p_checkBox_bold
            // 
            this.p_checkBox_bold.AutoSize = true;
            this.p_checkBox_bold.Location = new System.Drawing.Point(262, 50);
            this.p_checkBox_bold.Name = global::Localization.RegistryKeys.MX();
            this.p_checkBox_bold.Size = new System.Drawing.Size(47, 17);
            this.p_checkBox_bold.TabIndex = 2;
            this.p_checkBox_bold.Text = global::Localization.RegistryKeys.Mx();
            this.p_checkBox_bold.UseVisualStyleBackColor = true;
            this.p_checkBox_bold.Click += new System.EventHandler(this.update_preview_printer);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(179, 23);
            this.label13.Name = global::Localization.RegistryKeys.MY();
            this.label13.Size = new System.Drawing.Size(30, 13);
            this.label13.TabIndex = 3;
            this.label13.Text = global::Localization.RegistryKeys.My();
            // 
            // p_listBox_sizes
            // 
            this.p_listBox_sizes.FormattingEnabled = true;
            this.p_listBox_sizes.Location = new System.Drawing.Point(179, 50);
            this.p_listBox_sizes.Name = global::Localization.RegistryKeys.MZ();
            this.p_listBox_sizes.Size = new System.Drawing.Size(60, 95);
            this.p_listBox_sizes.TabIndex = 1;
            this.p_listBox_sizes.Click += new System.EventHandler(this.update_preview_printer);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(25, 23);
            this.label12.Name = global::Localization.RegistryKeys.Mz();
            this.label12.Size = new System.Drawing.Size(52, 13);
            this.label12.TabIndex = 1;
            this.label12.Text = global::Localization.RegistryKeys.mA();
            // 
            // p_font_list_names
            // 
            this.p_font_list_names.FormattingEnabled = true;
            this.p_font_list_names.Location = new System.Drawing.Point(28, 50);
            this.p_font_list_names.Name = global::Localization.RegistryKeys.ma();
            this.p_font_list_names.Size = new System.Drawing.Size(120, 95);
            this.p_font_list_names.TabIndex = 0;
            this.p_font_list_names.Click += new System.EventHandler(this.pfont_Click);
            this.p_font_list_names.Click += new System.EventHandler(this.update_preview_printer);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(0, 0);
            this.label4.Name = global::Localization.RegistryKeys.ad();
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
            this.tabPage3.Name = global::Localization.RegistryKeys.mB();
            this.tabPage3.Size = new System.Drawing.Size(529, 296);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = global::Localization.RegistryKeys.mb();
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // checkBox_default_encoding
            // 
            this.checkBox_default_encoding.AutoSize = true;
            this.checkBox_default_encoding.Location = new System.Drawing.Point(32, 138);
            this.checkBox_default_encoding.Name = global::Localization.RegistryKeys.mC();
            this.checkBox_default_encoding.Size = new System.Drawing.Size(268, 17);
            this.checkBox_default_encoding.TabIndex = 4;
            this.checkBox_default_encoding.Text = global::Localization.RegistryKeys.mc();
            this.checkBox_default_encoding.UseVisualStyleBackColor = true;
            this.checkBox_default_encoding.Click += new System.EventHandler(this.checkBox_default_encoding_Click);
            // 
            // listBox_encoding
            // 
            this.listBox_encoding.FormattingEnabled = true;
            this.listBox_encoding.Location = new System.Drawing.Point(93, 161);
            this.listBox_encoding.Name = global::Localization.RegistryKeys.mD();
            this.listBox_encoding.Size = new System.Drawing.Size(419, 82);
            this.listBox_encoding.TabIndex = 3;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(29, 161);
            this.label17.Name = global::Localization.RegistryKeys.md();
            this.label17.Size = new System.Drawing.Size(55, 13);
            this.label17.TabIndex = 2;
            this.label17.Text = global::Localization.RegistryKeys.mE();
            // 
            // listBox_language
            // 
            this.listBox_language.FormattingEnabled = true;
            this.listBox_language.Location = new System.Drawing.Point(93, 37);
            this.listBox_language.Name = global::Localization.RegistryKeys.me();
            this.listBox_language.Size = new System.Drawing.Size(314, 95);
            this.listBox_language.TabIndex = 1;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(29, 16);
            this.label8.Name = global::Localization.RegistryKeys.Be();
            this.label8.Size = new System.Drawing.Size(154, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = global::Localization.RegistryKeys.mF();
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
            this.tabPage2.Name = global::Localization.RegistryKeys.mf();
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(529, 256);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = global::Localization.RegistryKeys.mG();
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(188, 161);
            this.label16.Name = global::Localization.RegistryKeys.mg();
            this.label16.Size = new System.Drawing.Size(19, 13);
            this.label16.TabIndex = 26;
            this.label16.Text = global::Localization.RegistryKeys.mH();
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label10.Location = new System.Drawing.Point(148, 161);
            this.label10.Name = global::Localization.RegistryKeys.mh();
            this.label10.Size = new System.Drawing.Size(34, 13);
            this.label10.TabIndex = 25;
            this.label10.Text = global::Localization.RegistryKeys.mI();
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(22, 161);
            this.label26.Name = global::Localization.RegistryKeys.mi();
            this.label26.Size = new System.Drawing.Size(120, 13);
            this.label26.TabIndex = 24;
            this.label26.Text = global::Localization.RegistryKeys.mJ();
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(22, 147);
            this.label28.Name = global::Localization.RegistryKeys.mj();
            this.label28.Size = new System.Drawing.Size(228, 13);
            this.label28.TabIndex = 23;
            this.label28.Text = global::Localization.RegistryKeys.mK();
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(22, 121);
            this.label25.Name = global::Localization.RegistryKeys.mk();
            this.label25.Size = new System.Drawing.Size(240, 13);
            this.label25.TabIndex = 23;
            this.label25.Text = global::Localization.RegistryKeys.mL();
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(22, 134);
            this.label27.Name = global::Localization.RegistryKeys.ml();
            this.label27.Size = new System.Drawing.Size(260, 13);
            this.label27.TabIndex = 22;
            this.label27.Text = global::Localization.RegistryKeys.mM();
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(334, 187);
            this.label24.Name = global::Localization.RegistryKeys.mm();
            this.label24.Size = new System.Drawing.Size(31, 13);
            this.label24.TabIndex = 19;
            this.label24.Text = global::Localization.RegistryKeys.mN();
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(332, 157);
            this.label23.Name = global::Localization.RegistryKeys.mn();
            this.label23.Size = new System.Drawing.Size(41, 13);
            this.label23.TabIndex = 18;
            this.label23.Text = global::Localization.RegistryKeys.mO();
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(334, 130);
            this.label22.Name = global::Localization.RegistryKeys.mo();
            this.label22.Size = new System.Drawing.Size(38, 13);
            this.label22.TabIndex = 17;
            this.label22.Text = global::Localization.RegistryKeys.mP();
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(333, 99);
            this.label21.Name = global::Localization.RegistryKeys.mp();
            this.label21.Size = new System.Drawing.Size(57, 13);
            this.label21.TabIndex = 16;
            this.label21.Text = global::Localization.RegistryKeys.mQ();
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(333, 72);
            this.label20.Name = global::Localization.RegistryKeys.mq();
            this.label20.Size = new System.Drawing.Size(39, 13);
            this.label20.TabIndex = 15;
            this.label20.Text = global::Localization.RegistryKeys.mR();
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(332, 41);
            this.label7.Name = global::Localization.RegistryKeys.BE();
            this.label7.Size = new System.Drawing.Size(31, 13);
            this.label7.TabIndex = 14;
            this.label7.Text = global::Localization.RegistryKeys.mr();
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(333, 10);
            this.label6.Name = global::Localization.RegistryKeys.Bd();
            this.label6.Size = new System.Drawing.Size(30, 13);
            this.label6.TabIndex = 13;
            this.label6.Text = global::Localization.RegistryKeys.mS();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(22, 88);
            this.label2.Name = global::Localization.RegistryKeys.aa();
            this.label2.Size = new System.Drawing.Size(40, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = global::Localization.RegistryKeys.ms();
            // 
            // label_cursor_color
            // 
            this.label_cursor_color.AutoSize = true;
            this.label_cursor_color.Location = new System.Drawing.Point(22, 53);
            this.label_cursor_color.Name = global::Localization.RegistryKeys.aW();
            this.label_cursor_color.Size = new System.Drawing.Size(66, 13);
            this.label_cursor_color.TabIndex = 3;
            this.label_cursor_color.Text = global::Localization.RegistryKeys.mT();
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(22, 25);
            this.label5.Name = global::Localization.RegistryKeys.ae();
            this.label5.Size = new System.Drawing.Size(94, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = global::Localization.RegistryKeys.mt();
            // 
            // colorButton_pink
            // 
            this.colorButton_pink.B = System.Drawing.SystemColors.ControlDark;
            this.colorButton_pink.Location = new System.Drawing.Point(405, 183);
            this.colorButton_pink.Name = global::Localization.RegistryKeys.mU();
            this.colorButton_pink.Size = new System.Drawing.Size(100, 21);
            this.colorButton_pink.TabIndex = 12;
            this.colorButton_pink.UseVisualStyleBackColor = true;
            this.colorButton_pink.Click += new System.EventHandler(this.colorButton_Click);
            // 
            // colorButton_yellow
            // 
            this.colorButton_yellow.B = System.Drawing.SystemColors.ControlDark;
            this.colorButton_yellow.Location = new System.Drawing.Point(405, 153);
            this.colorButton_yellow.Name = global::Localization.RegistryKeys.mu();
            this.colorButton_yellow.Size = new System.Drawing.Size(100, 21);
            this.colorButton_yellow.TabIndex = 11;
            this.colorButton_yellow.UseVisualStyleBackColor = true;
            this.colorButton_yellow.Click += new System.EventHandler(this.colorButton_Click);
            // 
            // colorButton_white
            // 
            this.colorButton_white.B = System.Drawing.SystemColors.ControlDark;
            this.colorButton_white.Location = new System.Drawing.Point(405, 126);
            this.colorButton_white.Name = global::Localization.RegistryKeys.mV();
            this.colorButton_white.Size = new System.Drawing.Size(100, 21);
            this.colorButton_white.TabIndex = 10;
            this.colorButton_white.UseVisualStyleBackColor = true;
            this.colorButton_white.Click += new System.EventHandler(this.colorButton_Click);
            // 
            // colorButton_turquoise
            // 
            this.colorButton_turquoise.B = System.Drawing.SystemColors.ControlDark;
            this.colorButton_turquoise.Location = new System.Drawing.Point(405, 95);
            this.colorButton_turquoise.Name = global::Localization.RegistryKeys.mv();
            this.colorButton_turquoise.Size = new System.Drawing.Size(100, 21);
            this.colorButton_turquoise.TabIndex = 9;
            this.colorButton_turquoise.UseVisualStyleBackColor = true;
            this.colorButton_turquoise.Click += new System.EventHandler(this.colorButton_Click);
            // 
            // colorButton_green
            // 
            this.colorButton_green.B = System.Drawing.SystemColors.ControlDark;
            this.colorButton_green.Location = new System.Drawing.Point(405, 68);
            this.colorButton_green.Name = global::Localization.RegistryKeys.mW();
            this.colorButton_green.Size = new System.Drawing.Size(100, 21);
            this.colorButton_green.TabIndex = 8;
            this.colorButton_green.UseVisualStyleBackColor = true;
            this.colorButton_green.Click += new System.EventHandler(this.colorButton_Click);
            // 
            // colorButton_blue
            // 
            this.colorButton_blue.B = System.Drawing.SystemColors.ControlDark;
            this.colorButton_blue.Location = new System.Drawing.Point(405, 37);
            this.colorButton_blue.Name = global::Localization.RegistryKeys.mw();
            this.colorButton_blue.Size = new System.Drawing.Size(100, 21);
            this.colorButton_blue.TabIndex = 7;
            this.colorButton_blue.UseVisualStyleBackColor = true;
            this.colorButton_blue.Click += new System.EventHandler(this.colorButton_Click);
            // 
            // colorButton_red
            // 
            this.colorButton_red.B = System.Drawing.SystemColors.ControlDark;
            this.colorButton_red.Location = new System.Drawing.Point(405, 6);
            this.colorButton_red.Name = global::Localization.RegistryKeys.mX();
            this.colorButton_red.Size = new System.Drawing.Size(100, 21);
            this.colorButton_red.TabIndex = 6;
            this.colorButton_red.UseVisualStyleBackColor = true;
            this.colorButton_red.Click += new System.EventHandler(this.colorButton_Click);
            // 
            // colorButton_select
            // 
            this.colorButton_select.B = System.Drawing.SystemColors.ControlDark;
            this.colorButton_select.Location = new System.Drawing.Point(130, 80);
            this.colorButton_select.Name = global::Localization.RegistryKeys.mx();
            this.colorButton_select.Size = new System.Drawing.Size(100, 21);
            this.colorButton_select.TabIndex = 4;
            this.colorButton_select.UseVisualStyleBackColor = true;
            this.colorButton_select.Click += new System.EventHandler(this.colorButton_Click);
            // 
            // colorButton_bg
            // 
            this.colorButton_bg.B = System.Drawing.SystemColors.ControlDark;
            this.colorButton_bg.Location = new System.Drawing.Point(130, 25);
            this.colorButton_bg.Name = global::Localization.RegistryKeys.mY();
            this.colorButton_bg.Size = new System.Drawing.Size(100, 21);
            this.colorButton_bg.TabIndex = 1;
            this.colorButton_bg.UseVisualStyleBackColor = true;
            this.colorButton_bg.Click += new System.EventHandler(this.colorButton_Click);
            // 
            // colorButton_cursor
            // 
            this.colorButton_cursor.B = System.Drawing.SystemColors.ControlDark;
            this.colorButton_cursor.Location = new System.Drawing.Point(130, 53);
            this.colorButton_cursor.Name = global::Localization.RegistryKeys.my();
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
            this.tabPage1.Name = global::Localization.RegistryKeys.mZ();
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(529, 296);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = global::Localization.RegistryKeys.mz();
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // checkBox_fixed
            // 
            this.checkBox_fixed.AutoSize = true;
            this.checkBox_fixed.Location = new System.Drawing.Point(220, 83);
            this.checkBox_fixed.Name = global::Localization.RegistryKeys.NA();
            this.checkBox_fixed.Size = new System.Drawing.Size(79, 17);
            this.checkBox_fixed.TabIndex = 11;
            this.checkBox_fixed.Text = global::Localization.RegistryKeys.Na();
            this.checkBox_fixed.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.textBox1);
            this.groupBox5.Location = new System.Drawing.Point(313, 59);
            this.groupBox5.Name = global::Localization.RegistryKeys.NB();
            this.groupBox5.Size = new System.Drawing.Size(200, 100);
            this.groupBox5.TabIndex = 10;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = global::Localization.RegistryKeys.Nb();
            // 
            // textBox1
            // 
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox1.Font = new System.Drawing.Font(global::Localization.RegistryKeys.av(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox1.Location = new System.Drawing.Point(13, 24);
            this.textBox1.Multiline = true;
            this.textBox1.Name = global::Localization.RegistryKeys.ac();
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(174, 65);
            this.textBox1.TabIndex = 11;
            this.textBox1.Text = global::Localization.RegistryKeys.NC();
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(358, 98);
            this.label11.Name = global::Localization.RegistryKeys.Nc();
            this.label11.Size = new System.Drawing.Size(0, 13);
            this.label11.TabIndex = 7;
            // 
            // textBox_preview
            // 
            this.textBox_preview.Location = new System.Drawing.Point(25, 208);
            this.textBox_preview.Name = global::Localization.RegistryKeys.ND();
            this.textBox_preview.Size = new System.Drawing.Size(265, 20);
            this.textBox_preview.TabIndex = 4;
            this.textBox_preview.Text = global::Localization.RegistryKeys.MQ();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(22, 192);
            this.label3.Name = global::Localization.RegistryKeys.ab();
            this.label3.Size = new System.Drawing.Size(48, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = global::Localization.RegistryKeys.MR();
            // 
            // checkBox_bold
            // 
            this.checkBox_bold.AutoSize = true;
            this.checkBox_bold.Location = new System.Drawing.Point(220, 59);
            this.checkBox_bold.Name = global::Localization.RegistryKeys.Nd();
            this.checkBox_bold.Size = new System.Drawing.Size(47, 17);
            this.checkBox_bold.TabIndex = 2;
            this.checkBox_bold.Text = global::Localization.RegistryKeys.Mx();
            this.checkBox_bold.UseVisualStyleBackColor = true;
            this.checkBox_bold.Click += new System.EventHandler(this.update_preview);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font(global::Localization.RegistryKeys.av(), 8.25F);
            this.label1.Location = new System.Drawing.Point(22, 43);
            this.label1.Name = global::Localization.RegistryKeys.z();
            this.label1.Size = new System.Drawing.Size(36, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = global::Localization.RegistryKeys.NE();
            // 
            // font_list_names
            // 
            this.font_list_names.Location = new System.Drawing.Point(25, 59);
            this.font_list_names.Name = global::Localization.RegistryKeys.Ne();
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
            this.tabControl1.Name = global::Localization.RegistryKeys.NF();
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(537, 322);
            this.tabControl1.TabIndex = 0;
            // 
            // button_help
            // 
            this.button_help.Location = new System.Drawing.Point(368, 328);
            this.button_help.Name = global::Localization.RegistryKeys.bJ();
            this.button_help.Size = new System.Drawing.Size(75, 23);
            this.button_help.TabIndex = 27;
            this.button_help.Text = global::Localization.RegistryKeys.bj();
            this.button_help.UseVisualStyleBackColor = true;
            this.button_help.Click += new System.EventHandler(this.button_help_Click);
            // 
            // checkBox_text_to_cursor_position
            // 
            this.checkBox_text_to_cursor_position.AutoSize = true;
            this.checkBox_text_to_cursor_position.Location = new System.Drawing.Point(7, 40);
            this.checkBox_text_to_cursor_position.Name = global::Localization.RegistryKeys.Nf();
            this.checkBox_text_to_cursor_position.Size = new System.Drawing.Size(154, 17);
            this.checkBox_text_to_cursor_position.TabIndex = 22;
            this.checkBox_text_to_cursor_position.Text = global::Localization.RegistryKeys.NG();
            this.checkBox_text_to_cursor_position.UseVisualStyleBackColor = true;
            // 
            // OptionsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(565, 363);
            this.Controls.Add(this.button_help);
            this.Controls.Add(this.Apply);
            this.Controls.Add(this.cancel);
            this.Controls.Add(this.tabControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(global::Localization.RegistryKeys.af())));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = global::Localization.RegistryKeys.Ng();
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = global::Localization.RegistryKeys.NH();
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.shortcutdialog_HelpRequested);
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
