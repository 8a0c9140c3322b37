/*
 * Marks F-key labels and certain keyword runs on the 1-based vram screen grid with bit 0x20000000,
 * and flags each newly marked cell and its row for redraw. It also records, lists, runs and edits
 * macro files kept in one folder under the local application data path. xvt.macro_recording is
 * shared state: starting a recording sets it, and while it is set the start, run and run-by-title
 * entry points return at once. To run a macro, a StreamReader is opened into xvt.macro_reader,
 * then xvt.play_macro() and xvt.SendToHost() are called, and any returned bytes go to
 * SendEscapedBytes. The rest maps function names through a fixed lookup table and writes menu
 * hints into the status bar.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace tn5250 {
public partial class Form1 : Form {

	/// <summary>
	/// Sets bit 0x20000000 on key-label cells and keyword runs and flags them for redraw. It does
	/// nothing unless param_hotspots is set, and it never clears the bit.
	/// </summary>
	public void MarkKeywordRuns() {
		byte b4;
		if (!param_hotspots) {
			return;
		}
		int w, v;
		// Rows and columns start at 1. The column stops at vt_width-3 so that w+3, the farthest of
		// the four fixed reads, never passes vt_width.
		for (v = 1; v <= vt_height; v++) {
			for (w = 1; w <= vt_width-3; w++) {
				// Each vram cell keeps its character in the low byte and flag bits above it, such
				// as 0x20000000, so masking with 0xff leaves only the character for the
				// comparisons below.
				byte b0 = (byte)(vram[v,w] & 0xff);
				byte b1 = (byte)(vram[v,w+1] & 0xff);
				byte b2 = (byte)(vram[v,w+2] & 0xff);
				byte b3 = (byte)(vram[v,w+3] & 0xff);
				// Accepts F, a digit, then '=' in the third cell, or a digit in the third cell and
				// '=' in the fourth. For F3=, only the F and 3 cells are marked, because '=' fails
				// the digit test further down.
				if (b0 == 'F' && b1 >= '0' && b1 <= '9') {
					if (b2 == '=' || b3 == '=' && b2 >= '0' && b2 <= '9') {
						// The bit is set, and the cell and row are flagged, only when the bit is
						// still clear. A cell marked on an earlier call therefore does not force
						// another redraw.
						if ((vram[v,w] & 0x20000000UL) != 0x20000000UL) {
							vram[v,w] |= 0x20000000UL;
							vram_rewrite_flag[v,w] = 1;
							d_status[v] = true;
						}
						if ((vram[v,w+1] & 0x20000000UL) != 0x20000000UL) {
							vram[v,w+1] |= 0x20000000UL;
							vram_rewrite_flag[v,w+1] = 1;
							d_status[v] = true;
						}
						// The third cell is marked only if it is itself a digit, as in a two-digit
						// label, so '=' is never marked here.
						if (b2 <= vt_width && b2 >= '0' && b2 <= '9') {
							if ((vram[v,w+2] & 0x20000000UL) != 0x20000000UL) {
								vram[v,w+2] |= 0x20000000UL;
								vram_rewrite_flag[v,w+2] = 1;
								d_status[v] = true;
							}
						}
					}
				}

				b4 = 0;
				// The fifth byte is read only while w+4 stays within vt_width; near the row
				// end it is 0, which keeps the index inside the row.
				if (w <= vt_width-4) {
					b4 = (byte)(vram[v,w+4] & 0xff);
				}
				// The five characters starting at w become one string so that a single prefix test
				// can match a keyword that starts at this column.
				string s = xvt.ByteArrayToStr(new byte[]{b0, b1, b2, b3, b4}, 0, 5);
				// The first two prefixes are compared with case ignored and the third with case
				// respected. A null culture in StartsWith means the current culture is used.
				if (s.StartsWith(Localization.RegistryKeys.fM(), true, null) || s.StartsWith(Localization.RegistryKeys.Fg(), true, null) || s.StartsWith(Localization.RegistryKeys.fm(), false, null)) {
					// The run stops at the first space (32) or before column vt_width, so the
					// last column is never marked by this loop.
					for (int i = 0; w+i < vt_width; i++) {
						if ((vram[v,w+i] & 0xff) == 32) {
							break;
						}
						// The same set-only-if-clear rule applies as above, so a run that is
						// already marked is walked without flagging it again.
						if ((vram[v,w+i] & 0x20000000UL) != 0x20000000UL) {
							vram[v,w+i] |= 0x20000000UL;
							vram_rewrite_flag[v,w+i] = 1;
							d_status[v] = true;
						}
					}
				}
			} // End for w = 1 to vt_width-3
		} // End for v = 1 to vt_height
	}// End MarkKeywordRuns

	/// <summary>
	/// Returns while xvt.macro_recording is set. xvt.macro_recording is set only after the dialog is confirmed, and the
	/// stop handler clears it.
	/// </summary>
	private void startrecordMacroToolStripMenuItem_Click(object sender, EventArgs e) {
		// A recording already in progress blocks a second one, so xvt.macro_filename cannot be
		// replaced partway through.
		if (xvt.macro_recording) {
			return;
		}
		MacroRecordDialog frm = new MacroRecordDialog(this);
		// The macro folder is LocalApplicationData plus Bk(). antal_macro_files,
		// macrorunToolStripButton_Click and RunMacroNamed build the same path, so all four must
		// change together.
		frm.textBox_file.Text = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + Localization.RegistryKeys.Bk();
		if (!Directory.Exists(frm.textBox_file.Text)) {
			Directory.CreateDirectory(frm.textBox_file.Text);
		}
		if (!Directory.Exists(frm.textBox_file.Text)) {
			MessageBox.Show(Localization.RegistryKeys.fN() + frm.textBox_file.Text);
			return;
		}
		// find next filename
		int m;
		// Finds the lowest free numbered name. If files with suffixes 0, 1 and 2 exist, the loop
		// stops with m = 3 and the proposed name ends in fn() followed by 3.
		for (m = 0; m < 1000 && File.Exists(frm.textBox_file.Text + Localization.RegistryKeys.fn() + m.ToString()); m++) {}
		// The search is capped at 1000 names. When all 1000 are taken, m ends at 1000 and a
		// message is shown instead of a proposed name.
		if (m == 1000) {
			MessageBox.Show(Localization.RegistryKeys.fO() + frm.textBox_file.Text);
			return;
		}

		frm.textBox_file.Text = frm.textBox_file.Text + Localization.RegistryKeys.fn() + m.ToString();
		// The user may edit the proposed name in the dialog. Cancelling leaves xvt.macro_recording
		// clear and nothing on disk.
		if (frm.ShowDialog() != DialogResult.OK) {
			return;
		}

		xvt.macro_recording = true;
		xvt.macro_filename = frm.textBox_file.Text;
		// If the chosen file already exists, no header is written, yet recording still starts with
		// that filename.
		if (!File.Exists(xvt.macro_filename)) {
			try {
				// The header is fo() followed by fP() plus the title. ReadMacroTitle later finds
				// the title by that same fP() prefix, so both places must change together.
				using (StreamWriter f = File.CreateText(xvt.macro_filename)) {
					f.WriteLine(Localization.RegistryKeys.fo());
					f.WriteLine(Localization.RegistryKeys.fP() + frm.textBox_title.Text);
					f.Close();
				}
			} catch (Exception) {
				MessageBox.Show(Localization.RegistryKeys.fp());
				// xvt.macro_recording was set before the file was created, so it is cleared again when
				// creating the file fails.
				xvt.macro_recording = false;
			}
		}
		// The tooltip is set even when creating the file failed and recording was switched back
		// off.
		status_online.ToolTipText = Localization.RegistryKeys.fQ();
	}// End startrecordMacroToolStripMenuItem_Click

	private void stopRecordingToolStripMenuItem_Click(object sender, EventArgs e) {
		// Clearing the flag is what re-enables the start, run and run-by-title entry points.
		// status_online_Click calls this with null arguments, so it must not rely on sender or e.
		xvt.macro_recording = false;
		status_online.ToolTipText = Localization.RegistryKeys.fq();
		rewrite_small();
	}

	/// <summary>
	/// Counts the files in the macro folder that match the BL() pattern. It returns 0 when the
	/// folder does not exist instead of letting GetFiles throw.
	/// </summary>
	private int antal_macro_files() {
		int k = 0;
		string s = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + Localization.RegistryKeys.Bk();
		if (!Directory.Exists(s)) {
			return 0;
		}
		foreach (string l in Directory.GetFiles(s, Localization.RegistryKeys.BL())) {
			k++;
		}
		return k;
	}// End antal_macro_files

	private void macrorunToolStripButton_Click(object sender, EventArgs e) {
		if (xvt.macro_recording) {
			return;
		}
		string s = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + Localization.RegistryKeys.Bk();
		if (!Directory.Exists(s)) {
			MessageBox.Show(Localization.RegistryKeys.fR() + s, Localization.RegistryKeys.fr(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			return;
		}// End if ikke eksisterer path
		ContextMenuStrip mnu = new ContextMenuStrip();
		string title;
		// One item is added per file with a readable title. Files with no title line, or that fail
		// to open, make ReadMacroTitle return null and are left out.
		foreach (string path in Directory.GetFiles(s, Localization.RegistryKeys.BL())) {
			title = ReadMacroTitle(path);
			if (title != null) {
				ToolStripItem mi =mnu.Items.Add(title);
				// The item's Name holds the full file path. The hover, run and edit handlers all
				// read the path back from Name.
				mi.Name = path;
				mi.MouseHover += new EventHandler(macro_name_hover);
				// Edit macro lists the same titles and opens the chosen one in the editor.
				if (sender == editMacroToolStripMenuItem) {
					mi.Click += new EventHandler(e_macro_name_Click);
				} else {
					mi.Click += new EventHandler(macro_name_Click);
				}
			}
		}// End loop over files
		// The menu appears only when at least one titled macro exists. It is placed at the mouse
		// position converted to form client coordinates.
		if (mnu.Items.Count > 0) {
			mnu.Show(this, PointToClient(Control.MousePosition));
			mnu.MouseLeave += new EventHandler(menu_MouseLeave);
		}
	}// End macrorunToolStripButton
	
	private void menu_MouseLeave(object sender, EventArgs e) {
		// Moving the mouse out of the popup closes it and resets the status text that the hover
		// handler had changed.
		ContextMenuStrip mnu = sender as ContextMenuStrip;
		if (mnu != null) {
			mnu.Close(ToolStripDropDownCloseReason.AppFocusChange);
			status_menutext.Text = Localization.RegistryKeys.W();
		}
	}
	
	private void macro_name_hover(object sender, EventArgs e) {
		ToolStripMenuItem item = sender as ToolStripMenuItem;
		// Name is the file path stored when the menu was built.
		string name = item.Name;
		if (name != null) {
			string s;
			int length = name.Length;
			// A long path keeps only its last 40-3 characters after the fS()
			// prefix. For example, with a limit of 40, a 55-character path shows its last 37
			// characters.
			if (length > 40) {
				s = Localization.RegistryKeys.fS()+name.Substring(length-(40-3));
			} else {
				s = name;
			}
			status_menutext.Text = Localization.RegistryKeys.fs()+s;
		}
	}// End macro_name_hover
	
	private void status_online_Click(object sender, EventArgs e) {
		// The two tests are separate, not else-linked. A confirmed Yes stops recording, and the
		// ez() prefix test then runs on its own.
		if (status_online.Text.StartsWith(Localization.RegistryKeys.FA()) && MessageBox.Show(Localization.RegistryKeys.fT(), Localization.RegistryKeys.ft(), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
			stopRecordingToolStripMenuItem_Click(null, null);
		}
		if (status_online.Text.StartsWith(Localization.RegistryKeys.ez())) {
			menuConnect_Click(null, null);
		}
	}// End status_online_Click
	
	private void macro_name_Click(object sender, EventArgs e) {
		ToolStripMenuItem item = sender as ToolStripMenuItem;
		// The status text set by hovering is reset before the macro starts.
		status_menutext.Text = Localization.RegistryKeys.Bm();
		string name = item.Name;
		if (name != null) {
			try {
				// The reader is not disposed here; it is left in xvt.macro_reader.
				xvt.macro_reader = new StreamReader(name);
			} catch (Exception) {
				MessageBox.Show(Localization.RegistryKeys.fU() + name);
				xvt.macro_reader = null;
			}
			// xvt.play_macro() and xvt.SendToHost() still run when opening fails, with xvt.macro_reader set to null.
			xvt.play_macro();

			// Whatever xvt.play_macro() queued is collected here and sent in one call.
			byte[] bw = xvt.SendToHost();
			// Nothing is sent when xvt.SendToHost() returns null or an empty array.
			if (bw != null && bw.Length != 0) {
				SendEscapedBytes(bw, bw.Length);
			}
			// Called after the send, even when nothing was sent.
			update_toolbar_status();
		}
	}// End macro_name_Click

	/// <summary>
	/// Returns without a message when xvt.macro_recording is set or the title is null or empty.
	/// </summary>
	public void RunMacroNamed(string text) {
		if (xvt.macro_recording) {
			return;
		}
		if (text == null || text.Length == 0) {
			return;
		}
		// The same folder as the play menu is used, so both see the same set of macros.
		string s = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + Localization.RegistryKeys.Bk();
		if (!Directory.Exists(s)) {
			MessageBox.Show(Localization.RegistryKeys.fR() + s, Localization.RegistryKeys.fr(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			return;
		}
		string name;
		foreach (string path in Directory.GetFiles(s, Localization.RegistryKeys.BL())) {
			name = ReadMacroTitle(path);
			// The first file, in the order GetFiles returns them, whose title compares equal to
			// text is run, and the search then ends. Under CompareTo a difference in case counts
			// as a mismatch.
			if (name != null && text.CompareTo(name) == 0) {
				try {
					xvt.macro_reader = new StreamReader(path);
				} catch (Exception) {
					MessageBox.Show(Localization.RegistryKeys.fU() + path);
					xvt.macro_reader = null;
				}
				// The run step is the same as in macro_name_Click, including going ahead when the
				// reader could not be opened.
				xvt.play_macro();

				byte[] bw = xvt.SendToHost();
				if (bw != null && bw.Length != 0) {
					SendEscapedBytes(bw, bw.Length);
				}
				update_toolbar_status();
				return;
			}
		}
		// Reached only when no file's title matched.
		MessageBox.Show(Localization.RegistryKeys.fu() + text + Localization.RegistryKeys.fV(), Localization.RegistryKeys.fr(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		return;
	}// End RunMacroNamed
	
	private void e_macro_name_Click(object sender, EventArgs e) {
		// Both stay null if the file has no matching line. desktop is then written back as an
		// empty line on save.
		string desktop = null, title_line = null;
		ToolStripMenuItem item = sender as ToolStripMenuItem;
		MacroEditDialog frm = new MacroEditDialog(this);
		if (item.Name != null) {
			try {
				using (StreamReader f = new StreamReader(item.Name)) {
					string linje;
					while ((linje = f.ReadLine()) != null) {
						// The fv() and fW() tests come first, so those header lines are kept aside
						// and never reach the list, even if they start with '#'.
						if (linje.StartsWith(Localization.RegistryKeys.fv())) {
							desktop = linje;
							continue;
						}
						if (linje.StartsWith(Localization.RegistryKeys.fW())) {
							title_line = linje;
							continue;
						}
						// Only lines of at least 7 characters that start with '#' become editable
						// entries, and the '#' is dropped. Any other line is lost when the file is
						// saved.
						if (linje.Length < 7) {
							continue;
						}
						if (linje[0] != '#') {
							continue;
						}
						frm.listBox_lines.Items.Add(linje.Substring(1));
					}
					f.Close();
				}
			} catch (Exception) {
				MessageBox.Show(Localization.RegistryKeys.fU() + item.Name);
				return;
			}// End catch
			if (title_line != null) {
				// The first 6 characters of the fW() line are skipped to leave the title text.
				frm.textBox_title.Text = title_line.Substring(6);
			}
			// A placeholder entry is added to an empty list because setting SelectedIndex to 0 on
			// an empty ListBox throws.
			if (frm.listBox_lines.Items.Count == 0) {
				frm.listBox_lines.Items.Add(Localization.RegistryKeys.by());
			}
			frm.listBox_lines.SelectedIndex = 0;
			DialogResult dr = frm.ShowDialog();
			status_menutext.Text = Localization.RegistryKeys.Bm();
			// Retry is the dialog's delete choice. A failed delete is reported and the file is
			// kept.
			if (dr == DialogResult.Retry) { // delete
				try {
					File.Delete(item.Name);
				} catch (Exception) {
					MessageBox.Show(Localization.RegistryKeys.fw() + item.Name);
				}
			}
			// OK rewrites the file: the fv() line, a new title line with the fP() prefix (the one
			// ReadMacroTitle matches), then every list entry with the fX() prefix. A failed delete
			// is ignored because StreamWriter(path) creates or truncates the file anyway.
			if (dr == DialogResult.OK) {
				try {
					File.Delete(item.Name);
				} catch (Exception) {
				}
				title_line = Localization.RegistryKeys.fP() + frm.textBox_title.Text;
				try {
					using (StreamWriter f1 = new StreamWriter(item.Name)) {
						f1.WriteLine(desktop);
						f1.WriteLine(title_line);
						foreach (string l in frm.listBox_lines.Items){
							f1.WriteLine(Localization.RegistryKeys.fX() + l);
						}
						f1.Close();
					}
				} catch (Exception) {
					MessageBox.Show(Localization.RegistryKeys.fx() + item.Name);
				}
			}
		}
	}// End e_macro_name_Click

	private void showKeyboardMappingToolStripMenuItem_Click(object sender, EventArgs e) {
		// The keyboard map window is shown modelessly, and each key it raises is passed on through
		// keydown_virtual.
		keymap frm = new keymap(this);
		frm.keydown += new EventHandler(keydown_virtual);
		frm.Show();
	}// End showKeyboardMappingToolStripMenuItem_Click

	private void keydown_virtual(object sender, EventArgs e) {
		// The sender must be the keymap form, because its keyname is read straight from it.
		keymap frm = (keymap)sender;
		do_toolbar_key(frm.keyname);
	}

	public string translate_5250function(string text) {
		if (text == null) {
			return null;
		}
		// The length, then one chosen character position, only narrow the candidates; the full
		// string equality test decides. For example, a 3-character text whose third character is
		// '0' is checked against DP() and then DU().
		switch (text.Length) {
			case 2:
				switch (text[1]) {
					case '1': if (text == Localization.RegistryKeys.Dk()) { return Localization.RegistryKeys.fY(); } break;
					case '2': if (text == Localization.RegistryKeys.DL()) { return Localization.RegistryKeys.fy(); } break;
					case '3': if (text == Localization.RegistryKeys.Dl()) { return Localization.RegistryKeys.fZ(); } break;
					case '4': if (text == Localization.RegistryKeys.DM()) { return Localization.RegistryKeys.fz(); } break;
					case '5': if (text == Localization.RegistryKeys.Dm()) { return Localization.RegistryKeys.GA(); } break;
					case '6': if (text == Localization.RegistryKeys.DN()) { return Localization.RegistryKeys.Ga(); } break;
					case '7': if (text == Localization.RegistryKeys.Dn()) { return Localization.RegistryKeys.GB(); } break;
					case '8': if (text == Localization.RegistryKeys.DO()) { return Localization.RegistryKeys.Gb(); } break;
					case '9': if (text == Localization.RegistryKeys.Do()) { return Localization.RegistryKeys.GC(); } break;
					case 'P': if (text == Localization.RegistryKeys.dh()) { return Localization.RegistryKeys.GW(); } break;
				}
				break;
			case 3:
				switch (text[2]) {
					// When two entries share a length and a distinguishing character, both are
					// tested in turn, and the first match wins.
					case '0': if (text == Localization.RegistryKeys.DP()) { return Localization.RegistryKeys.Gc(); } if (text == Localization.RegistryKeys.DU()) { return Localization.RegistryKeys.Gh(); } break;
					case '1': if (text == Localization.RegistryKeys.Dp()) { return Localization.RegistryKeys.GD(); } if (text == Localization.RegistryKeys.Du()) { return Localization.RegistryKeys.GI(); } break;
					case '2': if (text == Localization.RegistryKeys.DQ()) { return Localization.RegistryKeys.Gd(); } if (text == Localization.RegistryKeys.DV()) { return Localization.RegistryKeys.Gi(); } break;
					case '3': if (text == Localization.RegistryKeys.Dq()) { return Localization.RegistryKeys.GE(); } if (text == Localization.RegistryKeys.Dv()) { return Localization.RegistryKeys.GJ(); } break;
					case '4': if (text == Localization.RegistryKeys.DR()) { return Localization.RegistryKeys.Ge(); } if (text == Localization.RegistryKeys.DW()) { return Localization.RegistryKeys.Gj(); } break;
					case '5': if (text == Localization.RegistryKeys.Dr()) { return Localization.RegistryKeys.GF(); } break;
					case '6': if (text == Localization.RegistryKeys.DS()) { return Localization.RegistryKeys.Gf(); } break;
					case '7': if (text == Localization.RegistryKeys.Ds()) { return Localization.RegistryKeys.GG(); } break;
					case '8': if (text == Localization.RegistryKeys.DT()) { return Localization.RegistryKeys.Gg(); } break;
					case '9': if (text == Localization.RegistryKeys.Dt()) { return Localization.RegistryKeys.GH(); } break;
					case 'P': if (text == Localization.RegistryKeys.Dy()) { return Localization.RegistryKeys.GM(); } break;
					case 'X': if (text == Localization.RegistryKeys.dD()) { return Localization.RegistryKeys.Gr(); } break;
					case 'D': if (text == Localization.RegistryKeys.dA()) { return Localization.RegistryKeys.Gn(); } break;
				}
				break;
			case 4:
				switch (text[2]) {
					case 'T': if (text == Localization.RegistryKeys.Dw()) { return Localization.RegistryKeys.GK(); } break;
					case 'S': if (text == Localization.RegistryKeys.DZ()) { return Localization.RegistryKeys.Gm(); } break;
					case 'L': if (text == Localization.RegistryKeys.cu()) { return Localization.RegistryKeys.GO(); } break;
					case 'U': if (text == Localization.RegistryKeys.dd()) { return Localization.RegistryKeys.GS(); } break;
					case 'D': if (text == Localization.RegistryKeys.dE()) { return Localization.RegistryKeys.Gs(); } break;
					case 'W': if (text == Localization.RegistryKeys.dI()) { return Localization.RegistryKeys.Gw(); } break;
					case 'F': if (text == Localization.RegistryKeys.dJ()) { return Localization.RegistryKeys.Gx(); } break;
					case 'X': if (text == Localization.RegistryKeys.dK()) { return Localization.RegistryKeys.Gy(); } break;
				}
				break;
			case 6:
				switch (text[5]) {
					case 'Q': if (text == Localization.RegistryKeys.DX()) { return Localization.RegistryKeys.Gk(); } break;
					case 'T': if (text == Localization.RegistryKeys.Dx()) { return Localization.RegistryKeys.GL(); } break;
					case 'D': if (text == Localization.RegistryKeys.dB()) { return Localization.RegistryKeys.GP(); } break;
					case 'R': if (text == Localization.RegistryKeys.dp()) { return Localization.RegistryKeys.GQ(); } break;
					case '+': if (text == Localization.RegistryKeys.dC()) { return Localization.RegistryKeys.Gq(); } break;
					case '-': if (text == Localization.RegistryKeys.dc()) { return Localization.RegistryKeys.GR(); } break;
					case 'E': if (text == Localization.RegistryKeys.dG()) { return Localization.RegistryKeys.Gu(); } break;
					case 'P': if (text == Localization.RegistryKeys.dl()) { return Localization.RegistryKeys.gA(); } break;
				}
				break;
			case 10:
				switch(text[8]) {
					case 'U': if (text == Localization.RegistryKeys.DY()) { return Localization.RegistryKeys.Gl(); } break;
					case 'T': if (text == Localization.RegistryKeys.dg()) { return Localization.RegistryKeys.GV(); } break;
					case 'W': if (text == Localization.RegistryKeys.dO()) { return Localization.RegistryKeys.gc(); } break;
					case 'F': if (text == Localization.RegistryKeys.@do()) { return Localization.RegistryKeys.gD(); } break;
				}
				break;
			case 5:
				switch (text[0]) {
					case 'B': if (text == Localization.RegistryKeys.Dz()) { return Localization.RegistryKeys.GN(); } break;
					case 'C': if (text == Localization.RegistryKeys.da()) { return Localization.RegistryKeys.Go(); } break;
					case 'R': if (text == Localization.RegistryKeys.de()) { return Localization.RegistryKeys.GT(); } if (text == Localization.RegistryKeys.di()) { return Localization.RegistryKeys.GX(); } break;
					case 'E': if (text == Localization.RegistryKeys.dF()) { return Localization.RegistryKeys.Gt(); } break;
					case 'P': if (text == Localization.RegistryKeys.dH()) { return Localization.RegistryKeys.Gv(); } break;
				}
				break;
			case 9:
				switch (text[1]) {
					case 'I': if (text == Localization.RegistryKeys.db()) { return Localization.RegistryKeys.Gp(); } break;
					case 'A': if (text == Localization.RegistryKeys.dN()) { return Localization.RegistryKeys.gb(); } break;
				}
				break;
			case 8:
				switch(text[7]) {
					case 'Y': if (text == Localization.RegistryKeys.dj()) { return Localization.RegistryKeys.GY(); } break;
					case 'S': if (text == Localization.RegistryKeys.dk()) { return Localization.RegistryKeys.GZ(); } break;
					case 'N': if (text == Localization.RegistryKeys.dM()) { return Localization.RegistryKeys.ga(); } break;
					case 'T': if (text == Localization.RegistryKeys.dm()) { return Localization.RegistryKeys.gB(); } break;
					case 'P': if (text == Localization.RegistryKeys.dn()) { return Localization.RegistryKeys.gC(); } break;
				}
				break;
			case 7:
				if (text == Localization.RegistryKeys.df()) { return Localization.RegistryKeys.GU(); }
				break;
			case 14:
				if (text == Localization.RegistryKeys.dL()) { return Localization.RegistryKeys.Gz(); }
				break;
			case 11:
				if (text == Localization.RegistryKeys.dP()) { return Localization.RegistryKeys.gd(); }
				break;
		}
		// Null is returned for null input, for a length with no case, and for any text that
		// matches no entry.
		return null;
	}

	public string ReadMacroTitle(string filename) {
		try {
			using (StreamReader f = new StreamReader(filename)) {
				string linje;
				while ((linje = f.ReadLine()) != null) {
					// The first line longer than 6 characters that starts with fP() wins, and its
					// first 6 characters are dropped. A 10-character line of that kind returns its
					// last 4 characters.
					if (linje.Length > 6 && linje.StartsWith(Localization.RegistryKeys.fP())) {
						return linje.Substring(6);
					}
				}
				f.Close();
			}
		} catch (Exception) {
			// Any failure to open or read the file counts as having no title, so callers only need
			// to test for null.
			return null;
		}
		return null;
	}// End ReadMacroTitle

	protected override void Dispose (bool disposing) {
		// The designer components container is disposed only on an explicit dispose, not during
		// finalization.
		if (disposing && (components != null)) {
			components.Dispose ();
		}
		base.Dispose (disposing);
	}

	private void ClearmenuInfo(object sender, EventArgs e) {
		status_menutext.Text = Localization.RegistryKeys.Bm();
	}
	
	private void ShowmenuInfo(object sender, EventArgs e) {
		ToolStripMenuItem mnu = (ToolStripMenuItem)sender;
		// While the status text starts with Bi(), hovering menu items leaves it unchanged.
		if (status_menutext.Text.StartsWith(Localization.RegistryKeys.Bi())) {
			return;
		}
		// Items are matched by reference, and the first match sets the text and returns. A menu
		// item not listed here leaves the status text as it was.
		if (mnu == contentsToolStripMenuItem) {
			status_menutext.Text = Localization.RegistryKeys.gE();
			return;
		}
		if (mnu == aboutToolStripMenuItem) {
			status_menutext.Text = Localization.RegistryKeys.ge();
			return;
		}
		if (mnu == importToolStripMenuItem) {
			status_menutext.Text = Localization.RegistryKeys.gF();
			return;
		}
		if (mnu == exportToolStripMenuItem) {
			status_menutext.Text = Localization.RegistryKeys.gf();
			return;
		}
		if (mnu == resetToolStripMenuItem) {
			status_menutext.Text = Localization.RegistryKeys.gG();
			return;
		}
		if (mnu == logTrafficToolStripMenuItem) {
			status_menutext.Text = Localization.RegistryKeys.gg();
			return;
		}
		if (mnu == startrecordMacroToolStripMenuItem) {
			status_menutext.Text = Localization.RegistryKeys.gH();
			return;
		}
		if (mnu == stopRecordingToolStripMenuItem) {
			status_menutext.Text = Localization.RegistryKeys.gh();
			return;
		}
		if (mnu == editMacroToolStripMenuItem) {
			status_menutext.Text = Localization.RegistryKeys.gI();
			return;
		}
		if (mnu == playMacroToolStripMenuItem) {
			status_menutext.Text = Localization.RegistryKeys.gi();
			return;
		}
		if (mnu == macroToolStripMenuItem) {
			status_menutext.Text = Localization.RegistryKeys.gJ();
			return;
		}
		if (mnu == configurationToolStripMenuItem) {
			status_menutext.Text = Localization.RegistryKeys.gj();
			return;
		}
		if (mnu == saveShortcutToolStripMenuItem) {
			status_menutext.Text = Localization.RegistryKeys.gK();
			return;
		}
		if (mnu == keyboardLayoutToolStripMenuItem) {
			status_menutext.Text = Localization.RegistryKeys.gk();
			return;
		}
		if (mnu == licenseToolStripMenuItem) {
			status_menutext.Text = Localization.RegistryKeys.gL();
			return;
		}
		if (mnu == optionsToolStripMenuItem) {
			status_menutext.Text = Localization.RegistryKeys.gl();
			return;
		}
		if (mnu == customizeToolStripMenuItem) {
			status_menutext.Text = Localization.RegistryKeys.gM();
			return;
		}
		if (mnu == statusBarToolStripMenuItem) {
			status_menutext.Text = Localization.RegistryKeys.gm();
			return;
		}
		if (mnu == toolBarToolStripMenuItem) {
			status_menutext.Text = Localization.RegistryKeys.gN();
			return;
		}
		if (mnu == pasteInExcelCSVFormatToolStripMenuItem) {
			status_menutext.Text = Localization.RegistryKeys.gn();
			return;
		}
		if (mnu == pasteToolStripMenuItem) {
			status_menutext.Text = Localization.RegistryKeys.gO();
			return;
		}
		if (mnu == appendToolStripMenuItem) {
			status_menutext.Text = Localization.RegistryKeys.go();
			return;
		}
		if (mnu == selectAllToolStripMenuItem) {
			status_menutext.Text = Localization.RegistryKeys.gP();
			return;
		}
		if (mnu == cutToolStripMenuItem) {
			status_menutext.Text = Localization.RegistryKeys.gp();
			return;
		}
		if (mnu == copyToolStripMenuItem) {
			status_menutext.Text = Localization.RegistryKeys.gQ();
			return;
		}
		if (mnu == mailToolStripMenuItem1) {
			status_menutext.Text = Localization.RegistryKeys.gq();
			return;
		}
		if (mnu == exitToolStripMenuItem1) {
			status_menutext.Text = Localization.RegistryKeys.gR();
			return;
		}
		if (mnu == printToolStripMenuItem) {
			status_menutext.Text = Localization.RegistryKeys.gr();
			return;
		}
		if (mnu == pagesetupToolStripMenuItem) {
			status_menutext.Text = Localization.RegistryKeys.gS();
			return;
		}
		if (mnu == printPreviewToolStripMenuItem) {
			status_menutext.Text = Localization.RegistryKeys.gs();
			return;
		}
		if (mnu == connectToolStripMenuItem) {
			status_menutext.Text = Localization.RegistryKeys.gT();
			return;
		}
		if (mnu == disconnectToolStripMenuItem) {
			status_menutext.Text = Localization.RegistryKeys.gt();
			return;
		}
		if (mnu == newSessionToolStripMenuItem) {
			status_menutext.Text = Localization.RegistryKeys.gU();
			return;
		}
	}// End ShowmenuInfo
}// End class Form1
}
