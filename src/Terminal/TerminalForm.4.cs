using System;
using System.Collections.Generic;
using System.IO;
using tn5250.Properties;
using System.Drawing.Printing;
using tn5250;
using System.Resources;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Terminal
{
	public partial class TerminalForm : Form
	{
		/// <summary>
		/// Native GDI call that changes the spacing between characters for a device context. The
		/// handle is passed as an int.
		/// </summary>
		[DllImport("gdi32", EntryPoint = "SetTextCharacterExtra")]
		public static extern int SetTextCharacterExtra(int hdc, int nCharExtra);

		/// <summary>
		/// Maps a saved toolbar key to the form's existing item for that key. It returns null for
		/// an unknown key, and the caller skips it. Each call returns the same control instance, so
		/// a key saved twice yields one item that ends up wherever it was added last.
		/// </summary>
		private ToolStripItem[] tool_element(string st)
		{
			if (st.CompareTo(Localization.RegistryKeys.CR()) == 0)
			{
				ToolStripItem[] items = new ToolStripItem[1];
				items[0] = this.connectToolStripButton;
				return items;
			}
			if (st.CompareTo(Localization.RegistryKeys.Cr()) == 0)
			{
				ToolStripItem[] items = new ToolStripItem[1];
				items[0] = this.disconnectToolStripButton;
				return items;
			}
			if (st.CompareTo(Localization.RegistryKeys.CS()) == 0)
			{
				ToolStripItem[] items = new ToolStripItem[1];
				items[0] = this.printToolStripButton;
				return items;
			}
			if (st.CompareTo(Localization.RegistryKeys.Cs()) == 0)
			{
				ToolStripItem[] items = new ToolStripItem[1];
				items[0] = this.macrorunToolStripButton;
				return items;
			}
			if (st.CompareTo(Localization.RegistryKeys.CT()) == 0)
			{
				ToolStripItem[] items = new ToolStripItem[1];
				items[0] = this.cameraToolStripButton;
				return items;
			}
			if (st.CompareTo(Localization.RegistryKeys.Ct()) == 0)
			{
				ToolStripItem[] items = new ToolStripItem[1];
				items[0] = this.copyToolStripButton;
				return items;
			}
			if (st.CompareTo(Localization.RegistryKeys.CU()) == 0)
			{
				ToolStripItem[] items = new ToolStripItem[1];
				items[0] = this.pasteToolStripButton;
				return items;
			}
			if (st.CompareTo(Localization.RegistryKeys.Cu()) == 0)
			{
				ToolStripItem[] items = new ToolStripItem[1];
				items[0] = this.helpToolStripButton;
				return items;
			}
			if (st.CompareTo(Localization.RegistryKeys.CV()) == 0)
			{
				ToolStripItem[] items = new ToolStripItem[1];
				items[0] = this.f1ToolStripButton;
				return items;
			}
			if (st.CompareTo(Localization.RegistryKeys.Cv()) == 0)
			{
				ToolStripItem[] items = new ToolStripItem[1];
				items[0] = this.f2ToolStripButton;
				return items;
			}
			if (st.CompareTo(Localization.RegistryKeys.CW()) == 0)
			{
				ToolStripItem[] items = new ToolStripItem[1];
				items[0] = this.f3ToolStripButton;
				return items;
			}
			if (st.CompareTo(Localization.RegistryKeys.Cw()) == 0)
			{
				ToolStripItem[] items = new ToolStripItem[1];
				items[0] = this.f4ToolStripButton;
				return items;
			}
			if (st.CompareTo(Localization.RegistryKeys.CX()) == 0)
			{
				ToolStripItem[] items = new ToolStripItem[1];
				items[0] = this.f5ToolStripButton;
				return items;
			}
			if (st.CompareTo(Localization.RegistryKeys.Cx()) == 0)
			{
				ToolStripItem[] items = new ToolStripItem[1];
				items[0] = this.f6ToolStripButton;
				return items;
			}
			if (st.CompareTo(Localization.RegistryKeys.CY()) == 0)
			{
				ToolStripItem[] items = new ToolStripItem[1];
				items[0] = this.f7ToolStripButton;
				return items;
			}
			if (st.CompareTo(Localization.RegistryKeys.Cy()) == 0)
			{
				ToolStripItem[] items = new ToolStripItem[1];
				items[0] = this.f8ToolStripButton;
				return items;
			}
			if (st.CompareTo(Localization.RegistryKeys.CZ()) == 0)
			{
				ToolStripItem[] items = new ToolStripItem[1];
				items[0] = this.f9ToolStripButton;
				return items;
			}
			if (st.CompareTo(Localization.RegistryKeys.Cz()) == 0)
			{
				ToolStripItem[] items = new ToolStripItem[1];
				items[0] = this.f10ToolStripButton;
				return items;
			}
			if (st.CompareTo(Localization.RegistryKeys.cA()) == 0)
			{
				ToolStripItem[] items = new ToolStripItem[1];
				items[0] = this.f11ToolStripButton;
				return items;
			}
			if (st.CompareTo(Localization.RegistryKeys.ca()) == 0)
			{
				ToolStripItem[] items = new ToolStripItem[1];
				items[0] = this.f12ToolStripButton;
				return items;
			}
			if (st.CompareTo(Localization.RegistryKeys.cB()) == 0)
			{
				ToolStripItem[] items = new ToolStripItem[1];
				items[0] = this.f13ToolStripButton;
				return items;
			}
			if (st.CompareTo(Localization.RegistryKeys.cb()) == 0)
			{
				ToolStripItem[] items = new ToolStripItem[1];
				items[0] = this.f14ToolStripButton;
				return items;
			}
			if (st.CompareTo(Localization.RegistryKeys.cC()) == 0)
			{
				ToolStripItem[] items = new ToolStripItem[1];
				items[0] = this.f15ToolStripButton;
				return items;
			}
			if (st.CompareTo(Localization.RegistryKeys.cc()) == 0)
			{
				ToolStripItem[] items = new ToolStripItem[1];
				items[0] = this.f16ToolStripButton;
				return items;
			}
			if (st.CompareTo(Localization.RegistryKeys.cD()) == 0)
			{
				ToolStripItem[] items = new ToolStripItem[1];
				items[0] = this.f17ToolStripButton;
				return items;
			}
			if (st.CompareTo(Localization.RegistryKeys.cd()) == 0)
			{
				ToolStripItem[] items = new ToolStripItem[1];
				items[0] = this.f18ToolStripButton;
				return items;
			}
			if (st.CompareTo(Localization.RegistryKeys.cE()) == 0)
			{
				ToolStripItem[] items = new ToolStripItem[1];
				items[0] = this.f19ToolStripButton;
				return items;
			}
			if (st.CompareTo(Localization.RegistryKeys.ce()) == 0)
			{
				ToolStripItem[] items = new ToolStripItem[1];
				items[0] = this.f20ToolStripButton;
				return items;
			}
			if (st.CompareTo(Localization.RegistryKeys.cF()) == 0)
			{
				ToolStripItem[] items = new ToolStripItem[1];
				items[0] = this.f21ToolStripButton;
				return items;
			}
			if (st.CompareTo(Localization.RegistryKeys.cf()) == 0)
			{
				ToolStripItem[] items = new ToolStripItem[1];
				items[0] = this.f22ToolStripButton;
				return items;
			}
			if (st.CompareTo(Localization.RegistryKeys.cG()) == 0)
			{
				ToolStripItem[] items = new ToolStripItem[1];
				items[0] = this.f23ToolStripButton;
				return items;
			}
			if (st.CompareTo(Localization.RegistryKeys.cg()) == 0)
			{
				ToolStripItem[] items = new ToolStripItem[1];
				items[0] = this.f24ToolStripButton;
				return items;
			}
			if (st.CompareTo(Localization.RegistryKeys.cH()) == 0)
			{
				ToolStripItem[] items = new ToolStripItem[1];
				items[0] = this.dupToolStripButton;
				return items;
			}
			if (st.CompareTo(Localization.RegistryKeys.ch()) == 0)
			{
				ToolStripItem[] items = new ToolStripItem[1];
				items[0] = this.clearToolStripButton;
				return items;
			}
			if (st.CompareTo(Localization.RegistryKeys.cI()) == 0)
			{
				ToolStripItem[] items = new ToolStripItem[1];
				items[0] = this.eraseToolStripButton;
				return items;
			}
			if (st.CompareTo(Localization.RegistryKeys.ci()) == 0)
			{
				ToolStripItem[] items = new ToolStripItem[1];
				items[0] = this.attnToolStripButton;
				return items;
			}
			if (st.CompareTo(Localization.RegistryKeys.cJ()) == 0)
			{
				ToolStripItem[] items = new ToolStripItem[1];
				items[0] = this.sysreqToolStripButton;
				return items;
			}
			if (st.CompareTo(Localization.RegistryKeys.cj()) == 0)
			{
				ToolStripItem[] items = new ToolStripItem[1];
				items[0] = this.xhelpToolStripButton;
				return items;
			}
			if (st.CompareTo(Localization.RegistryKeys.cK()) == 0)
			{
				ToolStripItem[] items = new ToolStripItem[1];
				items[0] = this.hexToolStripButton;
				return items;
			}
			if (st.CompareTo(Localization.RegistryKeys.ck()) == 0)
			{
				ToolStripItem[] items = new ToolStripItem[1];
				items[0] = this.toolStripSeparator;
				return items;
			}
			if (st.CompareTo(Localization.RegistryKeys.cL()) == 0)
			{
				ToolStripItem[] items = new ToolStripItem[1];
				items[0] = this.toolStripSeparator1;
				return items;
			}
			if (st.CompareTo(Localization.RegistryKeys.cl()) == 0)
			{
				ToolStripItem[] items = new ToolStripItem[1];
				items[0] = this.toolStripSeparator2;
				return items;
			}
			if (st.CompareTo(Localization.RegistryKeys.cM()) == 0)
			{
				ToolStripItem[] items = new ToolStripItem[1];
				items[0] = this.toolStripSeparator3;
				return items;
			}
			if (st.CompareTo(Localization.RegistryKeys.cm()) == 0)
			{
				ToolStripItem[] items = new ToolStripItem[1];
				items[0] = this.toolStripSeparator5;
				return items;
			}
			if (st.CompareTo(Localization.RegistryKeys.cN()) == 0)
			{
				ToolStripItem[] items = new ToolStripItem[1];
				items[0] = this.toolStripSeparator6;
				return items;
			}
			if (st.CompareTo(Localization.RegistryKeys.cn()) == 0)
			{
				ToolStripItem[] items = new ToolStripItem[1];
				items[0] = this.toolStripSeparator7;
				return items;
			}
			return null;
		}

		/// <summary>
		/// Writes one slot of the saved layout. Indexes outside 0 to 39 are silently ignored, which
		/// matches the 40-slot loops in do_save_toolbar and do_toolbar.
		/// </summary>
		private void save_toolbar(int index, string name)
		{
			switch (index)
			{
			case 0:
				Settings.Default.toolstrip0 = name;
				return;
			case 1:
				Settings.Default.toolstrip1 = name;
				return;
			case 2:
				Settings.Default.toolstrip2 = name;
				return;
			case 3:
				Settings.Default.toolstrip3 = name;
				return;
			case 4:
				Settings.Default.toolstrip4 = name;
				return;
			case 5:
				Settings.Default.toolstrip5 = name;
				return;
			case 6:
				Settings.Default.toolstrip6 = name;
				return;
			case 7:
				Settings.Default.toolstrip7 = name;
				return;
			case 8:
				Settings.Default.toolstrip8 = name;
				return;
			case 9:
				Settings.Default.toolstrip9 = name;
				return;
			case 10:
				Settings.Default.toolstrip10 = name;
				return;
			case 11:
				Settings.Default.toolstrip11 = name;
				return;
			case 12:
				Settings.Default.toolstrip12 = name;
				return;
			case 13:
				Settings.Default.toolstrip13 = name;
				return;
			case 14:
				Settings.Default.toolstrip14 = name;
				return;
			case 15:
				Settings.Default.toolstrip15 = name;
				return;
			case 16:
				Settings.Default.toolstrip16 = name;
				return;
			case 17:
				Settings.Default.toolstrip17 = name;
				return;
			case 18:
				Settings.Default.toolstrip18 = name;
				return;
			case 19:
				Settings.Default.toolstrip19 = name;
				return;
			case 20:
				Settings.Default.toolstrip20 = name;
				return;
			case 21:
				Settings.Default.toolstrip21 = name;
				return;
			case 22:
				Settings.Default.toolstrip22 = name;
				return;
			case 23:
				Settings.Default.toolstrip23 = name;
				return;
			case 24:
				Settings.Default.toolstrip24 = name;
				return;
			case 25:
				Settings.Default.toolstrip25 = name;
				return;
			case 26:
				Settings.Default.toolstrip26 = name;
				return;
			case 27:
				Settings.Default.toolstrip27 = name;
				return;
			case 28:
				Settings.Default.toolstrip28 = name;
				return;
			case 29:
				Settings.Default.toolstrip29 = name;
				return;
			case 30:
				Settings.Default.toolstrip30 = name;
				return;
			case 31:
				Settings.Default.toolstrip31 = name;
				return;
			case 32:
				Settings.Default.toolstrip32 = name;
				return;
			case 33:
				Settings.Default.toolstrip33 = name;
				return;
			case 34:
				Settings.Default.toolstrip34 = name;
				return;
			case 35:
				Settings.Default.toolstrip35 = name;
				return;
			case 36:
				Settings.Default.toolstrip36 = name;
				return;
			case 37:
				Settings.Default.toolstrip37 = name;
				return;
			case 38:
				Settings.Default.toolstrip38 = name;
				return;
			case 39:
				Settings.Default.toolstrip39 = name;
				return;
			default:
				return;
			}
		}

		private void do_save_toolbar()
		{
			int count = toolStrip1.Items.Count;
			ToolStripItem[] items;
			int separatorCount = 0;
			// The items are copied to an array first, so the loop reads a fixed list even if the
			// collection changes while settings are written.
			items = new ToolStripItem[toolStrip1.Items.Count];
			toolStrip1.Items.CopyTo(items, 0);
			int i = 0;
			for (; i < count; i++)
			{
				// Separators may have no name, so an empty name is counted as one too. The first
				// is saved under the base key and later ones get 1, 2, 3 and so on, in toolbar
				// order, so the fourth separator is saved as the base key plus "3".
				if (items[i].Name.Length == 0 || items[i].Name.StartsWith(Localization.RegistryKeys.ck()))
				{
					if (separatorCount == 0)
					{
						save_toolbar(i, Localization.RegistryKeys.ck());
					}
					else
					{
						save_toolbar(i, Localization.RegistryKeys.ck() + separatorCount.ToString());
					}
					separatorCount++;
				}
				else
				{
					save_toolbar(i, items[i].Name);
				}
			}
			// The layout always has 40 slots; clearing the rest keeps a shorter toolbar from
			// leaving earlier names in the higher slots, which do_toolbar would otherwise rebuild.
			while (i < 40)
			{
				save_toolbar(i, Localization.RegistryKeys.W());
				i++;
			}
		}

		/// <summary>
		/// Rebuilds the toolbar from toolbar_ary in slot order. Null or empty slots and unknown
		/// keys are skipped, so gaps in the saved layout close up.
		/// </summary>
		private void do_toolbar()
		{
			toolStrip1.Items.Clear();
			// toolbar_ary must hold at least 40 entries, or this loop throws.
			for (int i = 0; i < 40; i++)
			{
				if (null != this.toolbar_ary[i])
				{
					if (this.toolbar_ary[i].Length > 0)
					{
						ToolStripItem[] items = this.tool_element(this.toolbar_ary[i]);
						if (null != items)
						{
							toolStrip1.Items.AddRange(items);
						}
					}
				}
			}
		}

		private void resetToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// These settings actions are refused while command_flag_S is set, which is raised by a
			// startup option.
			if (this.command_flag_S)
			{
				MessageBox.Show(Localization.RegistryKeys.cO(), Localization.RegistryKeys.X(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			if (null != this.Session)
			{
				// A reset is also refused when the session's a() reports true.
				if (this.Session.a())
				{
					MessageBox.Show(Localization.RegistryKeys.co(), Localization.RegistryKeys.X(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return;
				}
			}
			// The key event name is captured before the reset and written back afterwards, so it
			// survives Reset, Reload and load_configuration.
			string kk_on_close = this.KeyEventName;
			if (MessageBox.Show(Localization.RegistryKeys.cP(), Localization.RegistryKeys.X(), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
			{
				// Reset restores the defaults and Reload reads them back into memory. The key
				// event name is saved only after both, so it is not overwritten again.
				Settings.Default.Reset();
				Settings.Default.Reload();
				Settings.Default.keyevent = kk_on_close;
				Settings.Default.Save();
				load_configuration();
				do_toolbar();
				this.KeyEventName = kk_on_close;
			}
		}

		private void importToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (this.command_flag_S)
			{
				MessageBox.Show(Localization.RegistryKeys.cO(), Localization.RegistryKeys.X(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			string kk_on_close = this.KeyEventName;
			OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.InitialDirectory = Localization.RegistryKeys.cp();
			openFileDialog.Filter = Localization.RegistryKeys.cQ();
			openFileDialog.FilterIndex = 2;
			openFileDialog.FileName = Localization.RegistryKeys.cq();
			openFileDialog.RestoreDirectory = true;
			openFileDialog.CheckFileExists = true;
			if (openFileDialog.ShowDialog() == DialogResult.OK)
			{
				try
				{
					// The chosen file replaces the user's configuration file outright; its
					// contents are not checked before the copy. If the copy fails, nothing is
					// reloaded and the current settings stay in memory.
					File.Copy(openFileDialog.FileName, this.configuration.FilePath, true);
				}
				catch (Exception ex)
				{
					MessageBox.Show(Localization.RegistryKeys.cR() + ex.Message, Localization.RegistryKeys.cr(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
				}
				// Reload must follow the copy so the in-memory settings pick up the imported file
				// before load_configuration and do_toolbar read them.
				Settings.Default.Reload();
				load_configuration();
				do_toolbar();
				this.KeyEventName = kk_on_close;
				MessageBox.Show(Localization.RegistryKeys.cS(), Localization.RegistryKeys.cs(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		private void exportToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (this.command_flag_S)
			{
				MessageBox.Show(Localization.RegistryKeys.cO(), Localization.RegistryKeys.X(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			SaveFileDialog saveFileDialog = new SaveFileDialog();
			saveFileDialog.InitialDirectory = Localization.RegistryKeys.cp();
			saveFileDialog.Filter = Localization.RegistryKeys.cQ();
			saveFileDialog.FilterIndex = 2;
			saveFileDialog.FileName = Localization.RegistryKeys.cq();
			saveFileDialog.RestoreDirectory = true;
			saveFileDialog.OverwritePrompt = true;
			if (saveFileDialog.ShowDialog() == DialogResult.OK)
			{
				// Current state is flushed to the configuration file first, so the exported copy
				// reflects the running session and not the last save.
				this.save_config();
				Settings.Default.Save();
				try
				{
					File.Copy(this.configuration.FilePath, saveFileDialog.FileName, true);
				}
				catch (Exception ex)
				{
					MessageBox.Show(Localization.RegistryKeys.cR() + ex.Message, Localization.RegistryKeys.cr(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
				}
				MessageBox.Show(Localization.RegistryKeys.cS(), Localization.RegistryKeys.cs(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		/// <summary>
		/// Parses the process command line, skipping the executable name at args[0]. It returns
		/// false when startup should stop: after a close request, after help is shown, or on an
		/// unknown argument, which also shows an error naming it.
		/// </summary>
		private bool do_command_parameters()
		{
			string[] args = Environment.GetCommandLineArgs();
			for (int i = 1; i != args.Length; i++)
			{
				if (args[i] != null && args[i].Length > 3)
				{
					// A /Z value may be attached directly, as in "/Zabc", which gives "abc". The
					// cT argument also starts with /Z and is excluded here so it reaches the close
					// option below. The text must be longer than 3 characters.
					if (args[i][0] == '/' && args[i][1] == 'Z' && args[i][2] != ' ' && args[i].CompareTo(Localization.RegistryKeys.cT()) != 0)
					{
						this.command_string_Z = args[i].Substring(2);
						continue;
					}
				}
				string text = args[i];
				char option = '\0';
				if (text != null)
				{
					int length = text.Length;
					// Matching is done by length first, then by one character, then against the
					// full expected string. Any argument that matches nothing keeps option as '\0'
					// and falls to the error branch.
					switch (length)
					{
					case 4:
						switch (text[0])
						{
						case '/':
							if (text == Localization.RegistryKeys.ct())
							{
								option = 'L';
							}
							break;
						case 'H':
							if (text == Localization.RegistryKeys.cu())
							{
								option = '?';
							}
							break;
						case 'h':
							if (text == Localization.RegistryKeys.cU())
							{
								option = '?';
							}
							break;
						}
						break;
					// Two-character switches are matched on their second character. Each option
					// has an upper- and a lower-case spelling that map to the same result.
					case 2:
						switch (text[1])
						{
						case 'C':
							if (text == Localization.RegistryKeys.DA())
							{
								option = 'C';
							}
							break;
						case 'D':
							if (text == Localization.RegistryKeys.DE())
							{
								option = 'D';
							}
							break;
						case 'H':
							if (text == Localization.RegistryKeys.DG())
							{
								option = 'H';
							}
							break;
						case 'M':
							if (text == Localization.RegistryKeys.cV())
							{
								option = 'M';
							}
							break;
						case 'N':
							if (text == Localization.RegistryKeys.DF())
							{
								option = 'N';
							}
							break;
						case 'P':
							if (text == Localization.RegistryKeys.cZ())
							{
								option = 'P';
							}
							break;
						case 'R':
							if (text == Localization.RegistryKeys.cX())
							{
								option = 'R';
							}
							break;
						case 'S':
							if (text == Localization.RegistryKeys.cY())
							{
								option = 'S';
							}
							break;
						case 'T':
							if (text == Localization.RegistryKeys.cW())
							{
								option = 'T';
							}
							break;
						case 'X':
							if (text == Localization.RegistryKeys.DC())
							{
								option = 'X';
							}
							break;
						case 'Y':
							if (text == Localization.RegistryKeys.DB())
							{
								option = 'Y';
							}
							break;
						case 'Z':
							if (text == Localization.RegistryKeys.DD())
							{
								option = 'Z';
							}
							break;
						case 'c':
							if (text == Localization.RegistryKeys.Da())
							{
								option = 'C';
							}
							break;
						case 'd':
							if (text == Localization.RegistryKeys.De())
							{
								option = 'D';
							}
							break;
						case 'h':
							if (text == Localization.RegistryKeys.Dg())
							{
								option = 'H';
							}
							break;
						case 'm':
							if (text == Localization.RegistryKeys.cv())
							{
								option = 'M';
							}
							break;
						case 'n':
							if (text == Localization.RegistryKeys.Df())
							{
								option = 'N';
							}
							break;
						case 'p':
							if (text == Localization.RegistryKeys.cz())
							{
								option = 'P';
							}
							break;
						case 'r':
							if (text == Localization.RegistryKeys.cx())
							{
								option = 'R';
							}
							break;
						case 's':
							if (text == Localization.RegistryKeys.cy())
							{
								option = 'S';
							}
							break;
						case 't':
							if (text == Localization.RegistryKeys.cw())
							{
								option = 'T';
							}
							break;
						case 'x':
							if (text == Localization.RegistryKeys.Dc())
							{
								option = 'X';
							}
							break;
						case 'y':
							if (text == Localization.RegistryKeys.Db())
							{
								option = 'Y';
							}
							break;
						case 'z':
							if (text == Localization.RegistryKeys.Dd())
							{
								option = 'Z';
							}
							break;
						}
						break;
					case 7:
						if (text == Localization.RegistryKeys.cT())
						{
							option = 'Q';
						}
						break;
					case 1:
						if (text == Localization.RegistryKeys.Ci())
						{
							option = '?';
						}
						break;
					}
				}
				switch (option)
				{
				case 'Q':
					this.CloseOnStart = true;
					// Marks the form to close as soon as it starts. Options parsed earlier stay
					// applied, and later ones are never read.
					base.Close();
					return false;
				case 'L':
					this.command_flag_SSL = true;
					break;
				case 'M':
					this.command_flag_M = true;
					break;
				case 'T':
					this.command_flag_T = true;
					break;
				case 'R':
					this.command_flag_R = true;
					break;
				case '?':
					MessageBox.Show(Localization.RegistryKeys.DH(), Localization.RegistryKeys.Dh());
					return false;
				case 'S':
					this.command_flag_S = true;
					break;
				case 'P':
					// Value-taking options consume the next argument. When the option is last, it
					// is accepted with no value and the field keeps its old value.
					if (i + 1 != args.Length)
					{
						this.command_string_P = args[i + 1];
						i++;
					}
					break;
				case 'C':
					if (i + 1 != args.Length)
					{
						this.command_string_C = args[i + 1];
						i++;
					}
					break;
				case 'D':
					if (i + 1 != args.Length)
					{
						this.DeviceName = args[i + 1];
						i++;
					}
					break;
				case 'N':
					if (i + 1 != args.Length)
					{
						this.command_string_N = args[i + 1];
						i++;
					}
					break;
				case 'H':
					if (i + 1 != args.Length)
					{
						this.command_string_H = args[i + 1];
						i++;
					}
					break;
				case 'Y':
					if (i + 1 != args.Length)
					{
						this.command_string_Y = args[i + 1];
						i++;
					}
					break;
				case 'X':
					if (i + 1 != args.Length)
					{
						this.command_string_X = args[i + 1];
						i++;
					}
					break;
				case 'Z':
					if (i + 1 != args.Length)
					{
						this.command_string_Z = args[i + 1];
						i++;
					}
					break;
				default:
					MessageBox.Show(Localization.RegistryKeys.DI() + Environment.CommandLine + Localization.RegistryKeys.Di() + args[i], Localization.RegistryKeys.DJ(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Returns 0 for null, non-numeric or out-of-range text, so a real 0 cannot be told apart
		/// from a parse failure.
		/// </summary>
		public int ParseInt(string ydel)
		{
			int value = 0;
			try
			{
				value = System.Convert.ToInt32(ydel);
			}
			catch (Exception)
			{
			}
			return value;
		}

		/// <summary>
		/// Parses hexadecimal text, for example "1F" gives 31. Invalid or overflowing text gives 0.
		/// </summary>
		public uint ParseHexUInt(string ydel)
		{
			uint value = 0U;
			try
			{
				value = Convert.ToUInt32(ydel, 16);
			}
			catch (Exception)
			{
				return 0;
			}
			return value;
		}
	}
}
