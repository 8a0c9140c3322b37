/*
 * Keeps the form's toolbar layout, user settings file and command-line options in step with the
 * running window. The toolbar is saved as one item name per numbered setting (toolstrip0 to
 * toolstrip39) and rebuilt by turning each stored name back into the matching toolbar field
 * through tool_element. The reset, import and export menu handlers swap or copy the settings file,
 * reload the settings, then reapply them to the form and toolbar; all three refuse to run in
 * secure mode (command_flag_S). do_command_parameters turns the program's arguments into the
 * command_flag_* and command_string_* fields. The two converters turn text into numbers and give 0
 * when the text cannot be parsed.
 */
using System;
using System.Configuration;
using System.Reflection;

using System.Windows.Forms;



namespace tn5250 {
	public partial class Form1 : Form {

		/* toolbar name <-> Object */
		private ToolStripItem[] tool_element(String st) {
			// Turns a stored toolbar name into a one-element array, so the caller can pass it
			// straight to ToolStripItems.AddRange. The match is exact and case-sensitive, and a
			// name not listed here gives null. The separator names must agree with the names
			// do_save_toolbar writes, so a new button or separator has to be added in both places.
			if (st.CompareTo("connectToolStripButton") == 0) {
				ToolStripItem[] r = { connectToolStripButton };
				return r;
			} else if (st.CompareTo("disconnectToolStripButton") == 0) {
				ToolStripItem[] r = { disconnectToolStripButton };
				return r;
			} else if (st.CompareTo("printToolStripButton") == 0) {
				ToolStripItem[] r = { printToolStripButton };
				return r;
			} else if (st.CompareTo("macrorunToolStripButton") == 0) {
				ToolStripItem[] r = { macrorunToolStripButton };
				return r;
			} else if (st.CompareTo("cameraToolStripButton") == 0) {
				ToolStripItem[] r = { cameraToolStripButton };
				return r;
			} else if (st.CompareTo("copyToolStripButton") == 0) {
				ToolStripItem[] r = { copyToolStripButton };
				return r;
			} else if (st.CompareTo("pasteToolStripButton") == 0) {
				ToolStripItem[] r = { pasteToolStripButton };
				return r;
			} else if (st.CompareTo("helpToolStripButton") == 0) {
				ToolStripItem[] r = { helpToolStripButton };
				return r;
			} else if (st.CompareTo("f1ToolStripButton") == 0) {
				ToolStripItem[] r = { f1ToolStripButton };
				return r;
			} else if (st.CompareTo("f2ToolStripButton") == 0) {
				ToolStripItem[] r = { f2ToolStripButton };
				return r;
			} else if (st.CompareTo("f3ToolStripButton") == 0) {
				ToolStripItem[] r = { f3ToolStripButton };
				return r;
			} else if (st.CompareTo("f4ToolStripButton") == 0) {
				ToolStripItem[] r = { f4ToolStripButton };
				return r;
			} else if (st.CompareTo("f5ToolStripButton") == 0) {
				ToolStripItem[] r = { f5ToolStripButton };
				return r;
			} else if (st.CompareTo("f6ToolStripButton") == 0) {
				ToolStripItem[] r = { f6ToolStripButton };
				return r;
			} else if (st.CompareTo("f7ToolStripButton") == 0) {
				ToolStripItem[] r = { f7ToolStripButton };
				return r;
			} else if (st.CompareTo("f8ToolStripButton") == 0) {
				ToolStripItem[] r = { f8ToolStripButton };
				return r;
			} else if (st.CompareTo("f9ToolStripButton") == 0) {
				ToolStripItem[] r = { f9ToolStripButton };
				return r;
			} else if (st.CompareTo("f10ToolStripButton") == 0) {
				ToolStripItem[] r = { f10ToolStripButton };
				return r;
			} else if (st.CompareTo("f11ToolStripButton") == 0) {
				ToolStripItem[] r = { f11ToolStripButton };
				return r;
			} else if (st.CompareTo("f12ToolStripButton") == 0) {
				ToolStripItem[] r = { f12ToolStripButton };
				return r;
			} else if (st.CompareTo("f13ToolStripButton") == 0) {
				ToolStripItem[] r = { f13ToolStripButton };
				return r;
			} else if (st.CompareTo("f14ToolStripButton") == 0) {
				ToolStripItem[] r = { f14ToolStripButton };
				return r;
			} else if (st.CompareTo("f15ToolStripButton") == 0) {
				ToolStripItem[] r = { f15ToolStripButton };
				return r;
			} else if (st.CompareTo("f16ToolStripButton") == 0) {
				ToolStripItem[] r = { f16ToolStripButton };
				return r;
			} else if (st.CompareTo("f17ToolStripButton") == 0) {
				ToolStripItem[] r = { f17ToolStripButton };
				return r;
			} else if (st.CompareTo("f18ToolStripButton") == 0) {
				ToolStripItem[] r = { f18ToolStripButton };
				return r;
			} else if (st.CompareTo("f19ToolStripButton") == 0) {
				ToolStripItem[] r = { f19ToolStripButton };
				return r;
			} else if (st.CompareTo("f20ToolStripButton") == 0) {
				ToolStripItem[] r = { f20ToolStripButton };
				return r;
			} else if (st.CompareTo("f21ToolStripButton") == 0) {
				ToolStripItem[] r = { f21ToolStripButton };
				return r;
			} else if (st.CompareTo("f22ToolStripButton") == 0) {
				ToolStripItem[] r = { f22ToolStripButton };
				return r;
			} else if (st.CompareTo("f23ToolStripButton") == 0) {
				ToolStripItem[] r = { f23ToolStripButton };
				return r;
			} else if (st.CompareTo("f24ToolStripButton") == 0) {
				ToolStripItem[] r = { f24ToolStripButton };
				return r;
			} else if (st.CompareTo("dupToolStripButton") == 0) {
				ToolStripItem[] r = { dupToolStripButton };
				return r;
			} else if (st.CompareTo("clearToolStripButton") == 0) {
				ToolStripItem[] r = { clearToolStripButton };
				return r;
			} else if (st.CompareTo("eraseToolStripButton") == 0) {
				ToolStripItem[] r = { eraseToolStripButton };
				return r;
			} else if (st.CompareTo("attnToolStripButton") == 0) {
				ToolStripItem[] r = { attnToolStripButton };
				return r;
			} else if (st.CompareTo("sysreqToolStripButton") == 0) {
				ToolStripItem[] r = { sysreqToolStripButton };
				return r;
			} else if (st.CompareTo("xhelpToolStripButton") == 0) {
				ToolStripItem[] r = { xhelpToolStripButton };
				return r;
			} else if (st.CompareTo("hexToolStripButton") == 0) {
				ToolStripItem[] r = { hexToolStripButton };
				return r;
			} else if (st.CompareTo("ToolStripSeparator") == 0) {
				ToolStripItem[] r = { toolStripSeparator };
				return r;
			} else if (st.CompareTo("ToolStripSeparator1") == 0) {
				ToolStripItem[] r = { toolStripSeparator1 };
				return r;
			} else if (st.CompareTo("ToolStripSeparator2") == 0) {
				ToolStripItem[] r = { toolStripSeparator2 };
				return r;
			} else if (st.CompareTo("ToolStripSeparator3") == 0) {
				ToolStripItem[] r = { toolStripSeparator3 };
				return r;
			} else if (st.CompareTo("ToolStripSeparator5") == 0) {
				ToolStripItem[] r = { toolStripSeparator5 };
				return r;
			} else if (st.CompareTo("ToolStripSeparator6") == 0) {
				ToolStripItem[] r = { toolStripSeparator6 };
				return r;
			} else if (st.CompareTo("ToolStripSeparator7") == 0) {
				ToolStripItem[] r = { toolStripSeparator7 };
				return r;
			}
			
			return null;
		}
		
		/* tool set by index to string */
		private void save_toolbar(int index, String name) {
			// Writes the name into the numbered setting for that toolbar position, in memory only,
			// with no Save here. Any index outside 0 to 39 matches no case and is dropped without
			// an error.
			switch(index) {
				case 0: Properties.Settings.Default.toolstrip0 = name; break;
				case 1: Properties.Settings.Default.toolstrip1 = name; break;
				case 2: Properties.Settings.Default.toolstrip2 = name; break;
				case 3: Properties.Settings.Default.toolstrip3 = name; break;
				case 4: Properties.Settings.Default.toolstrip4 = name; break;
				case 5: Properties.Settings.Default.toolstrip5 = name; break;
				case 6: Properties.Settings.Default.toolstrip6 = name; break;
				case 7: Properties.Settings.Default.toolstrip7 = name; break;
				case 8: Properties.Settings.Default.toolstrip8 = name; break;
				case 9: Properties.Settings.Default.toolstrip9 = name; break;
				case 10: Properties.Settings.Default.toolstrip10 = name; break;
				case 11: Properties.Settings.Default.toolstrip11 = name; break;
				case 12: Properties.Settings.Default.toolstrip12 = name; break;
				case 13: Properties.Settings.Default.toolstrip13 = name; break;
				case 14: Properties.Settings.Default.toolstrip14 = name; break;
				case 15: Properties.Settings.Default.toolstrip15 = name; break;
				case 16: Properties.Settings.Default.toolstrip16 = name; break;
				case 17: Properties.Settings.Default.toolstrip17 = name; break;
				case 18: Properties.Settings.Default.toolstrip18 = name; break;
				case 19: Properties.Settings.Default.toolstrip19 = name; break;
				case 20: Properties.Settings.Default.toolstrip20 = name; break;
				case 21: Properties.Settings.Default.toolstrip21 = name; break;
				case 22: Properties.Settings.Default.toolstrip22 = name; break;
				case 23: Properties.Settings.Default.toolstrip23 = name; break;
				case 24: Properties.Settings.Default.toolstrip24 = name; break;
				case 25: Properties.Settings.Default.toolstrip25 = name; break;
				case 26: Properties.Settings.Default.toolstrip26 = name; break;
				case 27: Properties.Settings.Default.toolstrip27 = name; break;
				case 28: Properties.Settings.Default.toolstrip28 = name; break;
				case 29: Properties.Settings.Default.toolstrip29 = name; break;
				case 30: Properties.Settings.Default.toolstrip30 = name; break;
				case 31: Properties.Settings.Default.toolstrip31 = name; break;
				case 32: Properties.Settings.Default.toolstrip32 = name; break;
				case 33: Properties.Settings.Default.toolstrip33 = name; break;
				case 34: Properties.Settings.Default.toolstrip34 = name; break;
				case 35: Properties.Settings.Default.toolstrip35 = name; break;
				case 36: Properties.Settings.Default.toolstrip36 = name; break;
				case 37: Properties.Settings.Default.toolstrip37 = name; break;
				case 38: Properties.Settings.Default.toolstrip38 = name; break;
				case 39: Properties.Settings.Default.toolstrip39 = name; break;
			}
		}
	
		/// <summary>
		/// Records the current toolbar order. For example, [connect, separator, print] becomes
		/// toolstrip0 "connectToolStripButton", toolstrip1 "ToolStripSeparator", toolstrip2
		/// "printToolStripButton", and the rest "".
		/// </summary>
		private void do_save_toolbar() {
			int n = toolStrip1.Items.Count;
			ToolStripItem[] t = new ToolStripItem[toolStrip1.Items.Count];
			int i, separator = 0;
			
			// The items are copied into an array so the loop reads a plain snapshot indexed by
			// position.
			toolStrip1.Items.CopyTo(t, 0);
			for(i = 0; i < n; i++) {
				// Items with no name are saved as separators too. Separators are numbered by how
				// many came before them, not by their own names: the first is
				// "ToolStripSeparator", the second "ToolStripSeparator1", the third
				// "ToolStripSeparator2". These strings have to match the ones tool_element
				// accepts, so 4 is skipped: there is no toolStripSeparator4.
				if (t[i].Name.Length == 0 || t[i].Name.StartsWith("ToolStripSeparator")) {
					if (separator == 0) save_toolbar(i, "ToolStripSeparator");
					else save_toolbar(i, "ToolStripSeparator" + separator);
					separator++;
					if (separator == 4) separator++;
				} else {
					save_toolbar(i, t[i].Name);
				}
			}
			// i already equals n here, so every position after the last item is set to "". Without
			// this, names left over from an earlier, longer toolbar would come back when
			// do_toolbar rebuilds it.
			for(; i < MAX_TOOLBAR_ITEMS; i++) {
				save_toolbar(i, "");
			}
		}
		/// <summary>
		/// Rebuilds the toolbar from toolbar_ary in slot order. The strip is emptied first so items
		/// are not added twice.
		/// </summary>
		private void do_toolbar() {
			int i;

			toolStrip1.Items.Clear();
			for(i = 0; i < MAX_TOOLBAR_ITEMS; i++) {
				// Null or empty slots are skipped, and so are names tool_element does not know.
				// Gaps in the stored list therefore close up instead of leaving holes.
				if (toolbar_ary[i] != null && toolbar_ary[i].Length > 0) {
					ToolStripItem[] arr = tool_element(toolbar_ary[i]);
					if (arr != null) toolStrip1.Items.AddRange(arr);
				}
			}
		}
		
		/* the user configuration: the very file the settings are read from and saved to */
		private System.Configuration.Configuration open_user_configuration() {
			// Looks for the private field "impl" on LocalFileSettingsProvider. When it is absent,
			// the first branch is taken.
			FieldInfo impl = typeof(LocalFileSettingsProvider).GetField("impl", BindingFlags.NonPublic | BindingFlags.Instance);

			if (impl == null) {
				// Without that field, the standard per-user configuration that merges the roaming
				// and local user files is opened.
				return ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.PerUserRoamingAndLocal);
			}
			// Mono's provider keeps user.config in a folder of its own, not the one that
			// OpenExeConfiguration names, so the file map it reads and saves with is opened. It makes
			// that map at the first read of a setting.
			String prep = Properties.Settings.Default.keyevent;
			// The keyevent property's provider is used to reach the internal object that holds
			// "exeMapCurrent".
			object p = impl.GetValue(Properties.Settings.Default.Properties["keyevent"].Provider);
			ExeConfigurationFileMap map = (ExeConfigurationFileMap) p.GetType().GetField("exeMapCurrent", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(p);
			return ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.PerUserRoamingAndLocal);
		}

		/// <summary>
		/// Resets every setting to its default, except keyevent, which takes the param_unregister
		/// value read at the start. It then reapplies the settings to the form, toolbar and screen.
		/// </summary>
		private void resetToolStripMenuItem_Click(object sender, EventArgs e) {
			String prep = param_unregister;
		
			if (command_flag_S) {
				MessageBox.Show("Program is started in secure mode. " + 
					"It is not possible to change the configuration",
				               "Warning", MessageBoxButtons.OK, 
					   MessageBoxIcon.Information);
				return;
			}
			// A reset during a session is refused, so the active connection is never reconfigured
			// underneath it.
			if (mytcp != null && mytcp.has_connection()) {
				MessageBox.Show("A session with the AS/400 exist. It is only possible to reset the configuration when there is no session",
				    "Warning", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			if (MessageBox.Show("Do you really want to restore factory settings for program tn5250", "Warning",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning) ==
                	DialogResult.Yes) {
                // Reload runs after Reset so the in-memory values are reread before keyevent is
                // set and the file is saved.
                Properties.Settings.Default.Reset();
				Properties.Settings.Default.Reload();
				Properties.Settings.Default.keyevent = prep;
				Properties.Settings.Default.Save();
				// param_unregister is put back after load_configuration, so the value it held
				// before the reset is the one that stays in force.
				load_configuration();
				do_toolbar();
				param_unregister = prep;
				// the screen is drawn again in the factory font and colours
				recalc_flag = true;
				rewrite_all();
			}
		}

		/// <summary>
		/// Replaces the settings file with a user-chosen .config file, then reloads it. On a failed
		/// copy it shows the error and returns before reloading, so the settings in memory are left
		/// as they were.
		/// </summary>
		private void importToolStripMenuItem_Click(object sender, EventArgs e) {
			if (command_flag_S) {
				MessageBox.Show("Program is started in secure mode. " + 
					"It is not possible to change the configuration",
				               "Warning", MessageBoxButtons.OK, 
					   MessageBoxIcon.Information);
				return;
			}
			
			// Captured before the import so this value can be restored after load_configuration
			// runs on the imported file.
			String prep = param_unregister;
			OpenFileDialog openFileDialog1 = new OpenFileDialog();
			openFileDialog1.InitialDirectory = "c:\\";
			openFileDialog1.Filter = "config files (*.config)|*.config";
			openFileDialog1.FilterIndex = 2;
			openFileDialog1.FileName = "user.config";
			openFileDialog1.RestoreDirectory = true;
			openFileDialog1.CheckFileExists = true;
			if (openFileDialog1.ShowDialog() == DialogResult.OK) {
				try {
					// The third argument lets the copy overwrite the existing settings file at
					// configuration.FilePath.
					System.IO.File.Copy(openFileDialog1.FileName, configuration.FilePath, true);
				} catch (Exception e1) {
					MessageBox.Show("File copy failed: "+e1.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
				// Reload makes the settings read the copied file. Without it, load_configuration
				// would apply the old values still cached in memory.
				Properties.Settings.Default.Reload();
				load_configuration();
				do_toolbar();
				param_unregister = prep;
				MessageBox.Show("File copy completed", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		/// <summary>
		/// Copies the settings file to a path the user picks, with a prompt before an existing file
		/// is overwritten.
		/// </summary>
		private void exportToolStripMenuItem_Click(object sender, EventArgs e) {
			if (command_flag_S) {
				MessageBox.Show("Program is started in secure mode. " + 
					"It is not possible to change the configuration",
				               "Warning", MessageBoxButtons.OK, 
					   MessageBoxIcon.Information);
				return;
			}
			
			SaveFileDialog saveFileDialog1 = new SaveFileDialog();
			saveFileDialog1.InitialDirectory = "c:\\";
			saveFileDialog1.Filter = "config files (*.config)|*.config";
			saveFileDialog1.FilterIndex = 2;
			saveFileDialog1.FileName = "user.config";
			saveFileDialog1.RestoreDirectory = true;
			saveFileDialog1.OverwritePrompt = true;
			if (saveFileDialog1.ShowDialog() == DialogResult.OK) {
				// The current state is put into the settings and saved to disk before the copy, so
				// the exported file holds the present configuration and not the last one saved.
				save_config();
				Properties.Settings.Default.Save();
				try {
					System.IO.File.Copy(configuration.FilePath, saveFileDialog1.FileName, true);
				} catch (Exception e1) {
					MessageBox.Show("File copy failed: "+e1.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
				MessageBox.Show("File copy completed", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}
		
		/* methods for reading commandline parameters */
		private bool do_command_parameters() {
			// Element 0 is the program itself, so parsing starts at index 1.
			string[] parameters = Environment.GetCommandLineArgs();

			for(int i = 1; i != parameters.Length; i++) {
				// Handles the joined form "/Zvalue". For example, "/Zabc" sets command_string_Z to
				// "abc". The Length > 3 test needs at least two characters after "/Z", so "/Zx"
				// falls through to the switch and is reported as invalid. "/Zempty" is excluded so
				// the switch handles it instead.
				if (parameters[i] != null && parameters[i].Length > 3 && parameters[i][0] == '/' &&
				    parameters[i][1] == 'Z' && parameters[i][2] != ' ' && parameters[i].CompareTo("/Zempty") != 0) {
					/* Backwardcompatible with unofficial version */
					command_string_Z = parameters[i].Substring(2);
					// continue skips the switch, which would otherwise reject "/Zabc" as an
					// unknown parameter.
					continue;
				}
				switch (parameters[i]) {
					case "/Zempty":
						// The flag makes Form1_Shown close the window at once, as /Z does (a Close
						// here, before the window exists, would dispose it and Application.Run
						// would throw). Returning false stops any further parsing.
						force_close_flag = true;
						return false;
					// "/SSL" is recognised only in upper case, while most other switches accept
					// both cases.
					case "/SSL":  command_flag_SSL = true; break;
					case "/M": case "/m": command_flag_M = true; break;
					case "/T": case "/t": command_flag_T = true; break;
					case "/R": case "/r":  command_flag_R = true; break;
					case "/U": case "/u":  command_flag_U = true; break;
					case "?": case "help": case "HELP":
			MessageBox.Show("tn5250.exe [/C \"session name\" /H \"hostipaddress\" /N \"title\" /P \"port\" /SSL /T /M /S /R /U\n\n" +
				"/T = without tool bar, /M = without menu bar, /S = secure mode /R = restricted mode", "Parameters to Northwind tn5250");
						return false;
					case "/S": case "/s":  command_flag_S = true; break;
					// Each option that takes a value uses the next argument and moves i past it.
					// If the option is the last argument, it is ignored without any message.
					case "/P": case "/p":
						if (i+1 != parameters.Length) { command_string_P = parameters[i+1]; i++; } break;
					case "/C": case "/c":
						if (i+1 != parameters.Length) { command_string_C = parameters[i+1]; i++; } break;
					case "/Y": case "/y":
						if (i+1 != parameters.Length) { command_string_Y = parameters[i+1]; i++; } break;
					case "/X": case "/x":
						if (i+1 != parameters.Length) { command_string_X = parameters[i+1]; i++; } break;
					case "/Z": case "/z":
						if (i+1 != parameters.Length) { command_string_Z = parameters[i+1]; i++; } break;
					case "/D": case "/d":
						if (i+1 != parameters.Length) { command_string_D = parameters[i+1]; i++; } break;
					case "/N": case "/n":
						if (i+1 != parameters.Length) { command_string_N = parameters[i+1]; i++; } break;
					case "/H": case "/h":
						if (i+1 != parameters.Length) { command_string_H = parameters[i+1]; i++; } break;
					// Any unrecognised argument shows the whole command line and the offending
					// part, then stops parsing with false. Options parsed before it stay set.
					default:
						MessageBox.Show("Invalid parameters:" + Environment.CommandLine + "\nProblem with :" +
							parameters[i], "TN5250 Parameter error", 
							MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return false;
				}
			} /* for */
			// Reached only when every argument was recognised, so true means the full command line
			// was parsed.
			return true;
		}
		
		/// <summary>
		/// Parses a decimal integer and gives 0 on failure. "12" gives 12, while "", "abc" or a
		/// number beyond the int range throw inside and also give 0, so a result of 0 does not tell
		/// a real zero from bad input.
		/// </summary>
		public int my_convert_string(String dat) {
			int value = 0;
			try {
				value = Convert.ToInt32(dat);
			} catch (Exception){ }
			return value;
		}

		/// <summary>
		/// Parses text as base 16 into an unsigned 32-bit value. "FF" gives 255, and a "0x" prefix
		/// is also accepted.
		/// </summary>
		public uint my_convert_string_hex(String hexValue) {
			UInt32 r = 0;
			try {
				// Bad digits or more than eight hex digits throw, and the catch turns that into 0,
				// the same as a real zero.
				r = Convert.ToUInt32(hexValue, 16);
			} catch(Exception) { return 0;}
			
			return r;
		}
	}
}
