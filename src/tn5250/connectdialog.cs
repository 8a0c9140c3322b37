/*
 * A Windows Forms dialog for creating, editing, deleting and connecting session configurations
 * kept in the owner form's connect_ary table, with m_form.my_session marking the slot being
 * edited. initit copies that slot into the controls and fills the name list. save_data validates
 * the controls, finds or claims a slot by name and writes the values back. Picking a name, Delete
 * and Connect each move my_session and then reload or act through the owner form. The port and
 * device name boxes filter keystrokes with KeyDown/KeyPress handler pairs that share a flag.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System;

namespace tn5250
{
	/// <summary>
	/// Summary description for connectdialog.
	/// </summary>
	public class connectdialog : System.Windows.Forms.Form
	{

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox textBox_ip;
		private System.Windows.Forms.ComboBox comboBox_name;
		private System.Windows.Forms.CheckBox checkBox_exit_on_session_termination;
		private System.Windows.Forms.CheckBox checkBox_confirm_exit;
		private System.Windows.Forms.CheckBox checkBox_keep_alive;
		private System.Windows.Forms.CheckBox checkBox_default_host;
		private System.Windows.Forms.Label label4;
		private TextBox textBox_port;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private Button button_cancel;
		private Button button_connect;
		private Button buttonapply;
		private Button buttonDelete;
		private ToolTip toolTip;
		private Button button_help;
		private CheckBox checkBox_ssl;
		private Label label3;
		private RadioButton radioButton_27132;
		private RadioButton radioButton_2480;
		/// <summary>
		/// The owner form. Its session table, current session index, help namespace and connect
		/// routine are all read and changed in place, so edits here take effect in the running
		/// program without a separate commit.
		/// </summary>
		private Form1 m_form;
		private Label label5;
		private TextBox textBox_device_name;
		private GroupBox groupBox1;
		private CheckBox checkBox_autologin;
		private Label label7;
		private Label label6;
		private TextBox textBox_password;
		private TextBox textBox_user;
		/// <summary>
		/// The combo row last loaded into the fields. The selection handler compares against it so
		/// that a selection which leaves the row unchanged does not reload the fields.
		/// </summary>
		private int current_index;
		private Label label8;
		private TextBox textBox_tips;
		/// <summary>
		/// Set by textBox_port_KeyDown and read by the KeyPress event that follows for the same
		/// keystroke. The pair only works because KeyDown is raised before KeyPress.
		/// </summary>
		private bool nonNumberEntered;
		/// <summary>
		/// Same KeyDown-to-KeyPress hand-off as nonNumberEntered, but for the space key in the
		/// device name box.
		/// </summary>
		private bool spacertyped;

		public connectdialog(Form1 form)
		{
			m_form = form;
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Fields must be loaded before the Connect button state is decided below, because
			// initit does not touch the button.
			this.initit();
			// Connect stays enabled only when the owner has no live connection and is not part of
			// the way through connecting, so this dialog never opens a second session in the same
			// window.
			if (m_form.mytcp != null)
				if (m_form.mytcp.has_connection())
				button_connect.Enabled = false;
			
			if (m_form.status_menutext.Text.StartsWith("Connecting"))
				button_connect.Enabled = false;

			if (!button_connect.Enabled)
				textBox_tips.Text = "Connect is disabled. To make more sessions start another TN5250 copy";

			toolTip.IsBalloon = true;
			toolTip.ToolTipTitle = "Session information";
			toolTip.ToolTipIcon = ToolTipIcon.Info;
			
			comboBox_name.Focus();
		}

		private void button_help_Click(object sender, EventArgs e)
		{
Help.ShowHelp(this, m_form.helpProvider1.HelpNamespace, "menus.htm" +"#file");
			
		}

		private void connectdialog_HelpRequested(object sender, HelpEventArgs e)
		{
			// Get mouse position and convert it to client 
			// coordinates of the dialog 
			Point mousePos = this.PointToClient(e.MousePos);
			// FindChildAtPoint returns the dialog itself when nothing is under the cursor. In that
			// case the dialog's own tooltip text is looked up.
			Control cont = FindChildAtPoint(this,mousePos);
			if (cont == null) return;
			// Show help topic as a popup
			string text = toolTip.GetToolTip(cont);
			// Show popup only if there is actually 
			// a tool tip defined for the control 
			if (text.Length == 0) return;
			// The tooltip text is reused as the context help, so each control's help is whatever
			// SetToolTip gave it in InitializeComponent.
			Help.ShowPopup(this, text, e.MousePos);
			
			// Set HelpRequestedEventArg to signal that the event has been 
			//  handled and should not be passed on to the parent
			e.Handled = true;
		}

		/// <summary>
		/// Walks down the control tree to the deepest control containing pt. The point is shifted
		/// into each child's coordinates on the way down. Example: dialog point (170,235) lands in
		/// groupBox1 at (32,218), giving (138,17). That point lies inside textBox_user at (129,13),
		/// giving (9,4), where there are no children, so textBox_user is returned.
		/// </summary>
		private Control FindChildAtPoint(Control parent, Point pt) 
		{
			Control child;
			child = parent.GetChildAtPoint(pt);
			
			if ( child == null ) return parent;
			
			Point newpt= new Point( pt.X - child.Location.X,
				pt.Y - child.Location.Y);
			
			return FindChildAtPoint(child, newpt);
		}
		
		
		
		/// <summary>
		/// Rebuilds the name list from in-use, named slots and copies slot my_session into every
		/// control. If that slot's name is not in the list, FindStringExact gives -1 and no row is
		/// selected.
		/// </summary>
		private void initit()
		{

			comboBox_name.Items.Clear();
			
			for (int i=0;i<m_form.P_MAX_SESSIONS;i++)
			{
				if (m_form.connect_ary[i].inuse)
				{
					if (m_form.connect_ary[i].name.Length > 0)
					{
						comboBox_name.Items.Add(m_form.connect_ary[i].name);
					}
				}
			}
			
			comboBox_name.SelectedIndex = comboBox_name.FindStringExact(m_form.connect_ary[m_form.my_session].name);
			current_index = comboBox_name.SelectedIndex;
			textBox_ip.Text = m_form.connect_ary[m_form.my_session].ip;
			textBox_port.Text = m_form.connect_ary[m_form.my_session].port + "";
			checkBox_default_host.Checked = m_form.connect_ary[m_form.my_session].use_as_default_host;
			checkBox_keep_alive.Checked = m_form.connect_ary[m_form.my_session].send_keep_alive;
			checkBox_confirm_exit.Checked = m_form.connect_ary[m_form.my_session].confirm_exit;
			checkBox_exit_on_session_termination.Checked = m_form.connect_ary[m_form.my_session].exit_on_session;
			checkBox_keep_alive .Checked = m_form.connect_ary[m_form.my_session].send_keep_alive;
			checkBox_autologin.Checked = m_form.connect_ary[m_form.my_session].auto_login;
			// Only the exact string "IBM-3477-FC" selects 27x132. Any other stored terminal type
			// shows as 24x80, and saving then writes "IBM-3179-2".
			if (m_form.connect_ary[m_form.my_session].termtype.CompareTo("IBM-3477-FC") == 0)
				this.radioButton_27132.Checked = true;
			else			
				this.radioButton_2480.Checked = true;

			textBox_user.Text = m_form.connect_ary[m_form.my_session].auto_user;
			textBox_password.Text = m_form.connect_ary[m_form.my_session].auto_password;

			// A device name held by the owner in command_string_D overrides the stored one and
			// locks the box. save_data skips writing a disabled box, so the stored device name is
			// left untouched.
			if (m_form.command_string_D != null)
			{
				textBox_device_name.Text = m_form.command_string_D; 
				textBox_device_name.Enabled = false;
			}
			else
			{
				textBox_device_name.Text = m_form.connect_ary[m_form.my_session].devicename;
			}
			if (m_form.connect_ary[m_form.my_session].is_ssl)
				checkBox_ssl.Checked = true;
			else
				checkBox_ssl.Checked = false;
		}

		private void radioButton_ssh2_CheckedChanged(object sender, EventArgs e)
		{
			if (checkBox_ssl.Checked)
			{
				checkBox_keep_alive.Enabled = false;
			}
			else
			{
				checkBox_keep_alive.Enabled = true;
			}
		}

		private void comboBox_name_SelectedIndexChanged(object sender, EventArgs e)
		{
            // Index -1 means the combo text matches no list entry, so nothing is loaded. The text
            // then counts as a new name when saved.
            if (current_index != comboBox_name.SelectedIndex)
            {
                if (comboBox_name.SelectedIndex == -1)
                    return;
                current_index = comboBox_name.SelectedIndex;
                for (int i = 0; i < m_form.P_MAX_SESSIONS; i++)
                {
                    if (m_form.connect_ary[i].inuse)
                    {
                        if (m_form.connect_ary[i].name.Length > 0)
                        {
                            if (comboBox_name.Text.CompareTo(m_form.connect_ary[i].name) == 0)
                            {
                                // Switching my_session before initit makes the reload show the
                                // chosen slot. Unsaved edits to the previous session are
                                // discarded.
                                m_form.my_session = i;
                                this.initit();
                                return;
                            }
                        }
                    }
                }
            }
		}

		/// <summary>
		/// Connects and closes only if validation and saving succeeded. On failure the dialog stays
		/// open with focus on the bad field.
		/// </summary>
		private void OnapplyConnect(object sender, EventArgs args)
		{
			// must store it in session configuration, 
			// so it doesn't open the auto connect box again.
            if (this.save_data())
            {
                m_form.do_connect(false);
                Close();
            }
		}			

		private void Onapply(object sender, EventArgs args)
		{
            this.save_data();
		}			
		
		/// <summary>
		/// The first loop clears the slot whose name equals the combo text, if there is one. The
		/// second loop then points my_session at the first remaining named slot. The cleared slot
		/// is skipped because reset_session_data marked it not in use.
		/// </summary>
		private void OnDelete(object sender, EventArgs args)
		{
			int i;
			// find session matching dropdown name
			for (i=0;i<m_form.P_MAX_SESSIONS;i++)
			{
				if (m_form.connect_ary[i].inuse)
				{
					if (m_form.connect_ary[i].name.Length > 0)
					{
						if (comboBox_name.Text.CompareTo(m_form.connect_ary[i].name) == 0)
						{
							this.reset_session_data(i);
							break;
						}
					}
				}
			}
			// find first session in hosttable
			for (i=0;i<m_form.P_MAX_SESSIONS;i++)
			{
				if (m_form.connect_ary[i].inuse)
				{
					if (m_form.connect_ary[i].name.Length > 0)
					{
						m_form.my_session = i;
						break;
					}
				}
			}
			// No named slot is left, so slot 0 is cleared and used. my_session and initit then
			// always have a valid index.
			if (i == m_form.P_MAX_SESSIONS)
			{
				m_form.my_session = 0;
				this.reset_session_data(0);
			}

			this.initit();
		}			

		/// <summary>
		/// Returns a slot to its defaults: not in use, no name, plain telnet on port 23, 27x132,
		/// and no auto login or exit options.
		/// </summary>
		private void reset_session_data(int id)
		{
			m_form.connect_ary[id].inuse = false;
			m_form.connect_ary[id].name = "";
			m_form.connect_ary[id].ip = " ";
			m_form.connect_ary[id].termtype = "IBM-3477-FC"; // 27x132 as default, if no type is received
			m_form.connect_ary[id].devicename = "";
			m_form.connect_ary[id].auto_user = "";
			m_form.connect_ary[id].auto_password = "";
			m_form.connect_ary[id].auto_login = false;
			m_form.connect_ary[id].port = 23;
			m_form.connect_ary[id].is_ssl = false;
			m_form.connect_ary[id].ssl_128 = true;
			m_form.connect_ary[id].exit_on_session = false;
			m_form.connect_ary[id].confirm_exit = false;
			m_form.connect_ary[id].send_keep_alive = false;
			m_form.connect_ary[id].use_as_default_host = false;
		}

        /// <summary>
        /// Returns false, after showing a message and focusing the field, when the name, address or
        /// port is empty or the table is full. Otherwise it writes every control into the slot and
        /// returns true.
        /// </summary>
        private bool save_data()
        {

			if (comboBox_name.Text.Length < 1)
			{
				MessageBox.Show("Missing a session name. Give a session configuration a name, to make it easier to select a session when making a connection");
				comboBox_name.Focus();
				return false;
			}
			if (textBox_ip.Text.Length < 1)
			{
				MessageBox.Show("Missing an IP address for the AS/400 host");
				textBox_ip.Focus();
				return false;
			}
            

			if (textBox_port.Text.Length < 1)
			{
				MessageBox.Show("Missing a port number. tn5250 uses as default 23 and with SSL 992");
				textBox_port.Focus();
				return false;
			}

            int i;
			// An existing slot is found only by exact name. Typing a new name over a loaded
			// session therefore saves to a new slot and leaves the old one unchanged.
			for (i=0;i<m_form.P_MAX_SESSIONS;i++)
			{
				if (m_form.connect_ary[i].inuse)
				{
					if (m_form.connect_ary[i].name.Length > 0)
					{
						if (comboBox_name.Text.CompareTo(m_form.connect_ary[i].name) == 0)
						{
							m_form.my_session = i;
							break;
						}
					}
				}
			}
			if (i == m_form.P_MAX_SESSIONS)
			{
				// we don't have a matching session, 
				// so we must find a new one and reset it's variables

				for (i=0;i<m_form.P_MAX_SESSIONS;i++)
				{
					// A slot counts as free if it is not in use or has an empty name. Example:
					// with 3 slots, all in use and named, i reaches 3 and the save is refused.
					if (!m_form.connect_ary[i].inuse || m_form.connect_ary[i].name.Length == 0)
					{
						m_form.my_session = i;
						m_form.connect_ary[m_form.my_session].inuse = true;
						m_form.connect_ary[m_form.my_session].name = comboBox_name.Text;
						break;
					}
				}
				if (i == m_form.P_MAX_SESSIONS)
				{
					MessageBox.Show("Only " + m_form.P_MAX_SESSIONS + " sessions can be configured");
					return false;
				}
			}

			// must set default_host to false for other host names
			for (i=0;i<m_form.P_MAX_SESSIONS;i++)
			{
				// Clearing the default flag on every slot before setting it on this one keeps at
				// most one session marked for connecting at program start.
				m_form.connect_ary[i].use_as_default_host = false;
			}
			
			m_form.connect_ary[m_form.my_session].ip = textBox_ip.Text;
			// The port text is turned into a number by the owner's my_convert_string. Key
			// filtering on the box limits what can be typed, and MaxLength caps it at 8
			// characters.
			m_form.connect_ary[m_form.my_session].port = m_form.my_convert_string(textBox_port.Text);
			
			// if this should be d default host for auto connect let's mark it
			// so it checks prior to saving
			m_form.connect_ary[m_form.my_session].use_as_default_host = checkBox_default_host.Checked;
			m_form.connect_ary[m_form.my_session].send_keep_alive = checkBox_keep_alive.Checked;
			m_form.connect_ary[m_form.my_session].confirm_exit = checkBox_confirm_exit.Checked;
			m_form.connect_ary[m_form.my_session].exit_on_session = checkBox_exit_on_session_termination.Checked;
			m_form.connect_ary[m_form.my_session].send_keep_alive = checkBox_keep_alive.Checked;
			
			m_form.connect_ary[m_form.my_session].is_ssl = checkBox_ssl.Checked;
			m_form.connect_ary[m_form.my_session].auto_login = checkBox_autologin.Checked;

			if (this.radioButton_27132.Checked)
				m_form.connect_ary[m_form.my_session].termtype = "IBM-3477-FC"; 
			else
				m_form.connect_ary[m_form.my_session].termtype = "IBM-3179-2"; 

			m_form.connect_ary[m_form.my_session].auto_user = textBox_user.Text;
			m_form.connect_ary[m_form.my_session].auto_password = textBox_password.Text;
			
			// Enabled is false only when initit took the name from command_string_D.
			if (textBox_device_name.Enabled)
			{
				m_form.connect_ary[m_form.my_session].devicename = textBox_device_name.Text;
			}
			m_form.connect_ary[m_form.my_session].is_ssl = checkBox_ssl.Checked;

            return true;
			
		}

		/// <summary>
		/// Switches the port between the defaults only when the box holds exactly the other
		/// default. Example: checking SSL turns "23" into "992". A custom port such as "8023" is
		/// kept either way.
		/// </summary>
		private void checkBox_ssl_Click(object sender, EventArgs e)
		{
			if (checkBox_ssl.Checked)
			{
				if (textBox_port.Text.CompareTo("23") == 0)
				{
					textBox_port.Text = "992";
				}
			}
			else
			{
				if (textBox_port.Text.CompareTo("992") == 0)
				{
					textBox_port.Text = "23";
				}
			}
		}

		private void radioButton_tn5250_CheckedChanged(object sender, EventArgs e)
		{
			int port = m_form.my_convert_string(textBox_port.Text);
			if (checkBox_ssl.Checked)
			{
				if (port == 23)
				{
					textBox_port.Text = "992";
				}
			}
			else
			{
				if (port == 992)
				{
					textBox_port.Text = "23";
				}
			}
			
		}

		private void textBox_port_KeyDown(object sender, KeyEventArgs e)
		{		
			// Reset on every key so that one rejected key does not block the keys after it.
			nonNumberEntered = false; 
			// Determine whether the keystroke is a number from the top of the keyboard.
			if(e.KeyCode < Keys.D0 || e.KeyCode > Keys.D9)
			{
			    // Determine whether the keystroke is a number from the keypad.
                if(e.KeyCode  < Keys.NumPad0 || e.KeyCode > Keys.NumPad9)
				{
				    // Determine whether the keystroke is a backspace.
                    if(e.KeyCode != Keys.Back)
					{
						// A non-numerical keystroke was pressed. 
						// Set the flag to true and evaluate in KeyPress event.
					    nonNumberEntered = true;
					}
                }
			}
		}

		/// <summary>
		/// Dropping the character here is what keeps it out of the box. Keys that raise no
		/// KeyPress, such as Delete or the arrows, are not affected.
		/// </summary>
		private void textBox_port_KeyPress(object sender, KeyPressEventArgs e)
		{
			// If the flag is set, do not allow the keystroke into textBox_port.
			if(nonNumberEntered == true)
			{
				// Set the Handled property to true to keep
				// the character out of the text box.
			    e.Handled = true;
			}
		}


		private void textBox_devicename_KeyDown(object sender, KeyEventArgs e)
		{		
			spacertyped = false; 
			
			// Spaces are blocked, while CharacterCasing.Upper on the box upper-cases letters as
			// they are typed.
			if (e.KeyCode == Keys.Space )
				spacertyped = true;

		}

		private void textBox_devicename_KeyPress(object sender, KeyPressEventArgs e)
		{
			if(spacertyped == true)
			{
				e.Handled = true;
			}
		}
		
		private void OnCancel(object sender, EventArgs args)
		{
			Close();
		}

		private void checkBox_CheckedChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only managed components such as the tooltip are released, and only on an explicit
			// dispose. Base disposal then releases the controls.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(connectdialog));
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.textBox_ip = new System.Windows.Forms.TextBox();
			this.comboBox_name = new System.Windows.Forms.ComboBox();
			this.checkBox_exit_on_session_termination = new System.Windows.Forms.CheckBox();
			this.checkBox_confirm_exit = new System.Windows.Forms.CheckBox();
			this.checkBox_keep_alive = new System.Windows.Forms.CheckBox();
			this.checkBox_default_host = new System.Windows.Forms.CheckBox();
			this.textBox_port = new System.Windows.Forms.TextBox();
			this.textBox_device_name = new System.Windows.Forms.TextBox();
			this.textBox_password = new System.Windows.Forms.TextBox();
			this.textBox_user = new System.Windows.Forms.TextBox();
			this.button_connect = new System.Windows.Forms.Button();
			this.label4 = new System.Windows.Forms.Label();
			this.button_cancel = new System.Windows.Forms.Button();
			this.buttonapply = new System.Windows.Forms.Button();
			this.buttonDelete = new System.Windows.Forms.Button();
			this.button_help = new System.Windows.Forms.Button();
			this.checkBox_ssl = new System.Windows.Forms.CheckBox();
			this.label3 = new System.Windows.Forms.Label();
			this.radioButton_27132 = new System.Windows.Forms.RadioButton();
			this.radioButton_2480 = new System.Windows.Forms.RadioButton();
			this.label5 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.checkBox_autologin = new System.Windows.Forms.CheckBox();
			this.label7 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.textBox_tips = new System.Windows.Forms.TextBox();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			//
			// label1
			//
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(26, 24);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(38, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Name:";
			//
			// label2
			//
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(26, 63);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(101, 13);
			this.label2.TabIndex = 2;
			this.label2.Text = "AS/400 IP Address:";
			//
			// textBox_ip
			//
			this.textBox_ip.Location = new System.Drawing.Point(161, 60);
			this.textBox_ip.Name = "textBox_ip";
			this.textBox_ip.Size = new System.Drawing.Size(198, 20);
			this.textBox_ip.TabIndex = 2;
			this.toolTip.SetToolTip(this.textBox_ip, "AS/400 IP address. Either a TCP/IP address as 203.0.113.2 or a DNS name. ");
			//
			// comboBox_name
			//
			this.comboBox_name.FormattingEnabled = true;
			this.comboBox_name.Location = new System.Drawing.Point(161, 24);
			this.comboBox_name.Name = "comboBox_name";
			this.comboBox_name.Size = new System.Drawing.Size(198, 21);
			this.comboBox_name.TabIndex = 1;
			this.toolTip.SetToolTip(this.comboBox_name, "A session can be given any name, \nwhich will make it easier to remember it.\nThe session name is also shown in the title bar,\nwhen the session is active ");
			this.comboBox_name.SelectedIndexChanged += new System.EventHandler(this.comboBox_name_SelectedIndexChanged);
			//
			// checkBox_exit_on_session_termination
			//
			this.checkBox_exit_on_session_termination.AutoSize = true;
			this.checkBox_exit_on_session_termination.Location = new System.Drawing.Point(32, 321);
			this.checkBox_exit_on_session_termination.Name = "checkBox_exit_on_session_termination";
			this.checkBox_exit_on_session_termination.Size = new System.Drawing.Size(150, 17);
			this.checkBox_exit_on_session_termination.TabIndex = 12;
			this.checkBox_exit_on_session_termination.Text = "Exit on session termination";
			this.toolTip.SetToolTip(this.checkBox_exit_on_session_termination, "If the AS/400 host terminates the session, Kestrel tn5250 will close without any notification. ");
			this.checkBox_exit_on_session_termination.UseVisualStyleBackColor = true;
			//
			// checkBox_confirm_exit
			//
			this.checkBox_confirm_exit.AutoSize = true;
			this.checkBox_confirm_exit.Location = new System.Drawing.Point(32, 344);
			this.checkBox_confirm_exit.Name = "checkBox_confirm_exit";
			this.checkBox_confirm_exit.Size = new System.Drawing.Size(81, 17);
			this.checkBox_confirm_exit.TabIndex = 13;
			this.checkBox_confirm_exit.Text = "Confirm Exit";
			this.toolTip.SetToolTip(this.checkBox_confirm_exit, "If Kestrel tn5250 is terminated (maybe with ALT F4), \nand a session is active, an exit confirm box will be shown. ");
			this.checkBox_confirm_exit.UseVisualStyleBackColor = true;
			this.checkBox_confirm_exit.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
			//
			// checkBox_keep_alive
			//
			this.checkBox_keep_alive.AutoSize = true;
			this.checkBox_keep_alive.Location = new System.Drawing.Point(32, 367);
			this.checkBox_keep_alive.Name = "checkBox_keep_alive";
			this.checkBox_keep_alive.Size = new System.Drawing.Size(103, 17);
			this.checkBox_keep_alive.TabIndex = 14;
			this.checkBox_keep_alive.Text = "Send keep alive";
			this.toolTip.SetToolTip(this.checkBox_keep_alive, "The TCP layer is designed to keep the connection alive, \nbut with network problems this option can be used to send \nextra keep alive packets with 10 second intervals.");
			this.checkBox_keep_alive.UseVisualStyleBackColor = true;
			//
			// checkBox_default_host
			//
			this.checkBox_default_host.AutoSize = true;
			this.checkBox_default_host.Location = new System.Drawing.Point(32, 390);
			this.checkBox_default_host.Name = "checkBox_default_host";
			this.checkBox_default_host.Size = new System.Drawing.Size(216, 17);
			this.checkBox_default_host.TabIndex = 15;
			this.checkBox_default_host.Text = "Connect to this AS/400 on program start";
			this.toolTip.SetToolTip(this.checkBox_default_host, "If enabled, a session will be started, \nwhen the program is loaded. ");
			this.checkBox_default_host.UseVisualStyleBackColor = true;
			//
			// textBox_port
			//
			this.textBox_port.Location = new System.Drawing.Point(161, 100);
			this.textBox_port.MaxLength = 8;
			this.textBox_port.Name = "textBox_port";
			this.textBox_port.Size = new System.Drawing.Size(55, 20);
			this.textBox_port.TabIndex = 3;
			this.toolTip.SetToolTip(this.textBox_port, "Port number for the session. \nAs default tn5250 uses port 23 and with SSL port 992 ");
			this.textBox_port.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_port_KeyDown);
			this.textBox_port.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_port_KeyPress);
			//
			// textBox_device_name
			//
			this.textBox_device_name.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.textBox_device_name.Location = new System.Drawing.Point(161, 192);
			this.textBox_device_name.MaxLength = 10;
			this.textBox_device_name.Name = "textBox_device_name";
			this.textBox_device_name.Size = new System.Drawing.Size(141, 20);
			this.textBox_device_name.TabIndex = 7;
			this.toolTip.SetToolTip(this.textBox_device_name, "Device name for the session. Some AS/400 systems may require this name\nIt is possible to use\n%U , which will be replaced with the user name\n%C , which will be replaced with the PC name");
			this.textBox_device_name.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_devicename_KeyDown);
			this.textBox_device_name.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_devicename_KeyPress);
			//
			// textBox_password
			//
			this.textBox_password.Location = new System.Drawing.Point(129, 46);
			this.textBox_password.MaxLength = 10;
			this.textBox_password.Name = "textBox_password";
			this.textBox_password.PasswordChar = '*';
			this.textBox_password.Size = new System.Drawing.Size(141, 20);
			this.textBox_password.TabIndex = 10;
			this.toolTip.SetToolTip(this.textBox_password, "Password for the AS/400 User. It is better\nto enter the password in the AS/400 sign on screen, as to security!");
			//
			// textBox_user
			//
			this.textBox_user.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.textBox_user.Location = new System.Drawing.Point(129, 13);
			this.textBox_user.MaxLength = 10;
			this.textBox_user.Name = "textBox_user";
			this.textBox_user.Size = new System.Drawing.Size(141, 20);
			this.textBox_user.TabIndex = 9;
			this.toolTip.SetToolTip(this.textBox_user, "User ID for the AS/400 User");
			//
			// button_connect
			//
			this.button_connect.Location = new System.Drawing.Point(298, 426);
			this.button_connect.Name = "button_connect";
			this.button_connect.Size = new System.Drawing.Size(75, 23);
			this.button_connect.TabIndex = 20;
			this.button_connect.Text = "Connect";
			this.button_connect.UseVisualStyleBackColor = true;
			this.button_connect.Click += new System.EventHandler(this.OnapplyConnect);
			//
			// label4
			//
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(26, 100);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(67, 13);
			this.label4.TabIndex = 12;
			this.label4.Text = "Port number:";
			//
			// button_cancel
			//
			this.button_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button_cancel.Location = new System.Drawing.Point(18, 426);
			this.button_cancel.Name = "button_cancel";
			this.button_cancel.Size = new System.Drawing.Size(75, 23);
			this.button_cancel.TabIndex = 17;
			this.button_cancel.Text = "Cancel";
			this.button_cancel.UseVisualStyleBackColor = true;
			this.button_cancel.Click += new System.EventHandler(this.OnCancel);
			//
			// buttonapply
			//
			this.buttonapply.Location = new System.Drawing.Point(201, 426);
			this.buttonapply.Name = "buttonapply";
			this.buttonapply.Size = new System.Drawing.Size(75, 23);
			this.buttonapply.TabIndex = 19;
			this.buttonapply.Text = "Apply";
			this.buttonapply.UseVisualStyleBackColor = true;
			this.buttonapply.Click += new System.EventHandler(this.Onapply);
			//
			// buttonDelete
			//
			this.buttonDelete.Location = new System.Drawing.Point(104, 426);
			this.buttonDelete.Name = "buttonDelete";
			this.buttonDelete.Size = new System.Drawing.Size(75, 23);
			this.buttonDelete.TabIndex = 18;
			this.buttonDelete.Text = "Delete";
			this.buttonDelete.UseVisualStyleBackColor = true;
			this.buttonDelete.Click += new System.EventHandler(this.OnDelete);
			//
			// button_help
			//
			this.button_help.Location = new System.Drawing.Point(298, 386);
			this.button_help.Name = "button_help";
			this.button_help.Size = new System.Drawing.Size(75, 23);
			this.button_help.TabIndex = 16;
			this.button_help.Text = "Help";
			this.button_help.UseVisualStyleBackColor = true;
			this.button_help.Click += new System.EventHandler(this.button_help_Click);
			//
			// checkBox_ssl
			//
			this.checkBox_ssl.AutoSize = true;
			this.checkBox_ssl.Location = new System.Drawing.Point(248, 103);
			this.checkBox_ssl.Name = "checkBox_ssl";
			this.checkBox_ssl.Size = new System.Drawing.Size(71, 17);
			this.checkBox_ssl.TabIndex = 4;
			this.checkBox_ssl.Text = "SSL/TLS";
			this.toolTip.SetToolTip(this.checkBox_ssl, "TN5250 uses the SSL/TLS stack included with the Windows OS. The AS/400 selects which version to use.");
			this.checkBox_ssl.UseVisualStyleBackColor = true;
			this.checkBox_ssl.Click += new System.EventHandler(this.checkBox_ssl_Click);
			//
			// label3
			//
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(26, 149);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(71, 13);
			this.label3.TabIndex = 18;
			this.label3.Text = "Terminal size:";
			//
			// radioButton_27132
			//
			this.radioButton_27132.AutoSize = true;
			this.radioButton_27132.Location = new System.Drawing.Point(161, 149);
			this.radioButton_27132.Name = "radioButton_27132";
			this.radioButton_27132.Size = new System.Drawing.Size(60, 17);
			this.radioButton_27132.TabIndex = 5;
			this.radioButton_27132.TabStop = true;
			this.radioButton_27132.Text = "27x132";
			this.radioButton_27132.UseVisualStyleBackColor = true;
			//
			// radioButton_2480
			//
			this.radioButton_2480.AutoSize = true;
			this.radioButton_2480.Location = new System.Drawing.Point(248, 149);
			this.radioButton_2480.Name = "radioButton_2480";
			this.radioButton_2480.Size = new System.Drawing.Size(54, 17);
			this.radioButton_2480.TabIndex = 6;
			this.radioButton_2480.TabStop = true;
			this.radioButton_2480.Text = "24x80";
			this.radioButton_2480.UseVisualStyleBackColor = true;
			//
			// label5
			//
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(29, 192);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(73, 13);
			this.label5.TabIndex = 21;
			this.label5.Text = "Device name:";
			//
			// groupBox1
			//
			this.groupBox1.Controls.Add(this.textBox_password);
			this.groupBox1.Controls.Add(this.textBox_user);
			this.groupBox1.Controls.Add(this.checkBox_autologin);
			this.groupBox1.Controls.Add(this.label7);
			this.groupBox1.Controls.Add(this.label6);
			this.groupBox1.Location = new System.Drawing.Point(32, 218);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(327, 97);
			this.groupBox1.TabIndex = 8;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Auto Login (optional)";
			//
			// checkBox_autologin
			//
			this.checkBox_autologin.AutoSize = true;
			this.checkBox_autologin.Location = new System.Drawing.Point(10, 74);
			this.checkBox_autologin.Name = "checkBox_autologin";
			this.checkBox_autologin.Size = new System.Drawing.Size(113, 17);
			this.checkBox_autologin.TabIndex = 11;
			this.checkBox_autologin.Text = "Enable Auto Login";
			this.checkBox_autologin.UseVisualStyleBackColor = true;
			//
			// label7
			//
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(7, 49);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(59, 13);
			this.label7.TabIndex = 1;
			this.label7.Text = "Password :";
			//
			// label6
			//
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(7, 20);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(35, 13);
			this.label6.TabIndex = 0;
			this.label6.Text = "User :";
			//
			// label8
			//
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(309, 198);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(50, 13);
			this.label8.TabIndex = 24;
			this.label8.Text = "(optional)";
			//
			// textBox_tips
			//
			this.textBox_tips.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBox_tips.Location = new System.Drawing.Point(18, 456);
			this.textBox_tips.Name = "textBox_tips";
			this.textBox_tips.ReadOnly = true;
			this.textBox_tips.Size = new System.Drawing.Size(355, 13);
			this.textBox_tips.TabIndex = 20;
			//
			// connectdialog
			//
			this.AcceptButton = this.button_connect;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.button_cancel;
			this.ClientSize = new System.Drawing.Size(406, 475);
			this.Controls.Add(this.textBox_tips);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.textBox_device_name);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.radioButton_2480);
			this.Controls.Add(this.radioButton_27132);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.checkBox_ssl);
			this.Controls.Add(this.comboBox_name);
			this.Controls.Add(this.textBox_ip);
			this.Controls.Add(this.textBox_port);
			this.Controls.Add(this.checkBox_exit_on_session_termination);
			this.Controls.Add(this.checkBox_confirm_exit);
			this.Controls.Add(this.checkBox_keep_alive);
			this.Controls.Add(this.checkBox_default_host);
			this.Controls.Add(this.button_help);
			this.Controls.Add(this.button_cancel);
			this.Controls.Add(this.buttonDelete);
			this.Controls.Add(this.buttonapply);
			this.Controls.Add(this.button_connect);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.HelpButton = true;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "connectdialog";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Edit/New Session";
			this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.connectdialog_HelpRequested);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

	}
}
