/*
 * Builds a launcher file for one session. The constructor lists the connect_ary entries that are
 * in use and named and preselects the current one. Save asks for a file name, then write_shortcut
 * joins the running assembly's path with make_arguments, which adds each checked switch and each
 * non-empty text through quote. Both quote and the file format follow is_windows, so the same
 * choices give a cmd line on Windows and a sh script elsewhere.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace tn5250 {

/// <summary>
/// Save shortcut dialog: writes a file that starts this program with /C "session" and the chosen
/// switches. On Windows it is a .cmd file, elsewhere an executable sh script that runs mono.
/// </summary>
public class ShortcutsForm : System.Windows.Forms.Form
{
	private System.ComponentModel.IContainer components;
	private System.Windows.Forms.Label label1;
	private System.Windows.Forms.ComboBox comboBox_session;
	private System.Windows.Forms.CheckBox checkBox_T;
	private System.Windows.Forms.CheckBox checkBox_M;
	private System.Windows.Forms.CheckBox checkBox_S;
	private System.Windows.Forms.CheckBox checkBox_R;
	private System.Windows.Forms.Label label2;
	private System.Windows.Forms.TextBox textBox_title;
	private System.Windows.Forms.Label label3;
	private System.Windows.Forms.TextBox textBox_device;
	private System.Windows.Forms.Button button_save;
	private System.Windows.Forms.Button button_cancel;
	private Form1 m_form;

	/// <summary>
	/// Called only on the non-Windows branch; P/Invoke binds the libc entry on first call, so
	/// Windows never loads it.
	/// </summary>
	[DllImport("libc")]
	private static extern int chmod(string path, uint mode);

	public ShortcutsForm(Form1 form)
	{
		m_form = form;
		InitializeComponent();
		for (int i = 0; i < m_form.P_MAX_SESSIONS; i++)
		{
			// Unused slots and unnamed sessions are skipped, since the shortcut names the session
			// by its name.
			if (m_form.connect_ary[i].inuse && m_form.connect_ary[i].name != null && m_form.connect_ary[i].name.Length > 0)
			{
				comboBox_session.Items.Add(m_form.connect_ary[i].name);
			}
		}
		// The current session is proposed when it is in the list.
		comboBox_session.SelectedIndex = comboBox_session.FindStringExact(m_form.connect_ary[m_form.my_session].name);
		// FindStringExact gives -1 when the current session is not listed, so the first entry is
		// taken; with an empty list SelectedIndex stays -1 and Save refuses.
		if (comboBox_session.SelectedIndex < 0 && comboBox_session.Items.Count > 0)
		{
			comboBox_session.SelectedIndex = 0;
		}
	}

	private static bool is_windows()
	{
		// Every platform not reported as Unix or MacOSX counts as Windows.
		return Environment.OSVersion.Platform != PlatformID.Unix && Environment.OSVersion.Platform != PlatformID.MacOSX;
	}

	// Quotes one argument for the shortcut file: single quotes for sh, double quotes for cmd
	// (where % must be doubled).
	private static string quote(string s)
	{
		if (is_windows())
		{
			// Example: 100% becomes "100%%".
			return "\"" + s.Replace("%", "%%") + "\"";
		}
		// Example: it's becomes 'it'\''s': the quote closes, an escaped quote follows, and a new
		// quote opens.
		return "'" + s.Replace("'", "'\\''") + "'";
	}

	private string make_arguments()
	{
		// The session always comes first and switches follow in fixed order; example on Windows:
		// session S1 with /T and /R checked and title X gives /C "S1" /T /R /N "X".
		string s = "/C " + quote(comboBox_session.Text);
		if (checkBox_T.Checked)
			s += " /T";
		if (checkBox_M.Checked)
			s += " /M";
		if (checkBox_S.Checked)
			s += " /S";
		if (checkBox_R.Checked)
			s += " /R";
		if (textBox_title.Text.Length > 0)
			s += " /N " + quote(textBox_title.Text);
		if (textBox_device.Text.Length > 0)
			s += " /D " + quote(textBox_device.Text);
		return s;
	}

	private void write_shortcut(string filename)
	{
		string exe = Assembly.GetExecutingAssembly().Location;
		if (is_windows())
		{
			// start reads its first quoted argument as the window title, so the empty "" keeps the
			// quoted program path from being taken as the title.
			File.WriteAllText(filename, "@start \"\" " + quote(exe) + " " + make_arguments() + "\r\n");
		}
		else
		{
			// exec replaces the shell with mono, so no shell stays running beside the program.
			File.WriteAllText(filename, "#!/bin/sh\nexec mono " + quote(exe) + " " + make_arguments() + "\n");
			chmod(filename, 493);		// 0755
		}
	}

	private void button_save_Click(object sender, System.EventArgs e)
	{
		if (comboBox_session.SelectedIndex < 0)
		{
			MessageBox.Show("There is no session to make a shortcut for.", "Save shortcut", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			return;
		}
		SaveFileDialog saveFileDlg = new SaveFileDialog();
		saveFileDlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
		if (is_windows())
		{
			saveFileDlg.Filter = "Command files (*.cmd)|*.cmd";
			saveFileDlg.FileName = comboBox_session.Text + ".cmd";
		}
		else
		{
			saveFileDlg.Filter = "Shell scripts (*.sh)|*.sh|All files (*.*)|*";
			saveFileDlg.FileName = comboBox_session.Text + ".sh";
		}
		if (saveFileDlg.ShowDialog() != DialogResult.OK)
		{
			return;
		}
		// A write error is shown and the dialog stays open so another name can be tried; only
		// success closes it with OK.
		try
		{
			write_shortcut(saveFileDlg.FileName);
		}
		catch (Exception ex)
		{
			MessageBox.Show("Saving the shortcut failed: " + ex.Message, "Save shortcut", MessageBoxButtons.OK, MessageBoxIcon.Error);
			return;
		}
		DialogResult = System.Windows.Forms.DialogResult.OK;
	}

protected override void Dispose( bool disposing )
{
	if( disposing )
	{
		if(components != null)
		{
			components.Dispose();
		}
	}
	base.Dispose( disposing );
}


void InitializeComponent()
{
	this.label1 = new System.Windows.Forms.Label();
	this.comboBox_session = new System.Windows.Forms.ComboBox();
	this.checkBox_T = new System.Windows.Forms.CheckBox();
	this.checkBox_M = new System.Windows.Forms.CheckBox();
	this.checkBox_S = new System.Windows.Forms.CheckBox();
	this.checkBox_R = new System.Windows.Forms.CheckBox();
	this.label2 = new System.Windows.Forms.Label();
	this.textBox_title = new System.Windows.Forms.TextBox();
	this.label3 = new System.Windows.Forms.Label();
	this.textBox_device = new System.Windows.Forms.TextBox();
	this.button_save = new System.Windows.Forms.Button();
	this.button_cancel = new System.Windows.Forms.Button();
	this.SuspendLayout();
	// 
	// label1
	// 
	this.label1.AutoSize = true;
	this.label1.Location = new System.Drawing.Point(21, 22);
	this.label1.Name = "label1";
	this.label1.Size = new System.Drawing.Size(47, 13);
	this.label1.TabIndex = 0;
	this.label1.Text = "Session:";
	// 
	// comboBox_session
	// 
	this.comboBox_session.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
	this.comboBox_session.Location = new System.Drawing.Point(130, 19);
	this.comboBox_session.Name = "comboBox_session";
	this.comboBox_session.Size = new System.Drawing.Size(230, 21);
	this.comboBox_session.TabIndex = 1;
	// 
	// checkBox_T
	// 
	this.checkBox_T.AutoSize = true;
	this.checkBox_T.Location = new System.Drawing.Point(24, 56);
	this.checkBox_T.Name = "checkBox_T";
	this.checkBox_T.Size = new System.Drawing.Size(150, 17);
	this.checkBox_T.TabIndex = 2;
	this.checkBox_T.Text = "Without tool bar (/T)";
	this.checkBox_T.UseVisualStyleBackColor = true;
	// 
	// checkBox_M
	// 
	this.checkBox_M.AutoSize = true;
	this.checkBox_M.Location = new System.Drawing.Point(24, 79);
	this.checkBox_M.Name = "checkBox_M";
	this.checkBox_M.Size = new System.Drawing.Size(150, 17);
	this.checkBox_M.TabIndex = 3;
	this.checkBox_M.Text = "Without menu bar (/M)";
	this.checkBox_M.UseVisualStyleBackColor = true;
	// 
	// checkBox_S
	// 
	this.checkBox_S.AutoSize = true;
	this.checkBox_S.Location = new System.Drawing.Point(200, 56);
	this.checkBox_S.Name = "checkBox_S";
	this.checkBox_S.Size = new System.Drawing.Size(150, 17);
	this.checkBox_S.TabIndex = 4;
	this.checkBox_S.Text = "Secure mode (/S)";
	this.checkBox_S.UseVisualStyleBackColor = true;
	// 
	// checkBox_R
	// 
	this.checkBox_R.AutoSize = true;
	this.checkBox_R.Location = new System.Drawing.Point(200, 79);
	this.checkBox_R.Name = "checkBox_R";
	this.checkBox_R.Size = new System.Drawing.Size(150, 17);
	this.checkBox_R.TabIndex = 5;
	this.checkBox_R.Text = "Restricted mode (/R)";
	this.checkBox_R.UseVisualStyleBackColor = true;
	// 
	// label2
	// 
	this.label2.AutoSize = true;
	this.label2.Location = new System.Drawing.Point(21, 115);
	this.label2.Name = "label2";
	this.label2.Size = new System.Drawing.Size(95, 13);
	this.label2.TabIndex = 6;
	this.label2.Text = "Window title (/N):";
	// 
	// textBox_title
	// 
	this.textBox_title.Location = new System.Drawing.Point(130, 112);
	this.textBox_title.Name = "textBox_title";
	this.textBox_title.Size = new System.Drawing.Size(230, 20);
	this.textBox_title.TabIndex = 7;
	// 
	// label3
	// 
	this.label3.AutoSize = true;
	this.label3.Location = new System.Drawing.Point(21, 144);
	this.label3.Name = "label3";
	this.label3.Size = new System.Drawing.Size(95, 13);
	this.label3.TabIndex = 8;
	this.label3.Text = "Device name (/D):";
	// 
	// textBox_device
	// 
	this.textBox_device.Location = new System.Drawing.Point(130, 141);
	this.textBox_device.Name = "textBox_device";
	this.textBox_device.Size = new System.Drawing.Size(230, 20);
	this.textBox_device.TabIndex = 9;
	// 
	// button_save
	// 
	this.button_save.Location = new System.Drawing.Point(285, 184);
	this.button_save.Name = "button_save";
	this.button_save.Size = new System.Drawing.Size(75, 23);
	this.button_save.TabIndex = 10;
	this.button_save.Text = "Save...";
	this.button_save.UseVisualStyleBackColor = true;
	this.button_save.Click += new System.EventHandler(this.button_save_Click);
	// 
	// button_cancel
	// 
	this.button_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
	this.button_cancel.Location = new System.Drawing.Point(196, 184);
	this.button_cancel.Name = "button_cancel";
	this.button_cancel.Size = new System.Drawing.Size(75, 23);
	this.button_cancel.TabIndex = 11;
	this.button_cancel.Text = "Cancel";
	this.button_cancel.UseVisualStyleBackColor = true;
	// 
	// ShortcutsForm
	// 
	this.AcceptButton = this.button_save;
	this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
	this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
	this.CancelButton = this.button_cancel;
	this.ClientSize = new System.Drawing.Size(384, 225);
	this.Controls.Add(this.button_cancel);
	this.Controls.Add(this.button_save);
	this.Controls.Add(this.textBox_device);
	this.Controls.Add(this.label3);
	this.Controls.Add(this.textBox_title);
	this.Controls.Add(this.label2);
	this.Controls.Add(this.checkBox_R);
	this.Controls.Add(this.checkBox_S);
	this.Controls.Add(this.checkBox_M);
	this.Controls.Add(this.checkBox_T);
	this.Controls.Add(this.comboBox_session);
	this.Controls.Add(this.label1);
	this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
	this.MaximizeBox = false;
	this.MinimizeBox = false;
	this.Name = "ShortcutsForm";
	this.ShowInTaskbar = false;
	this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
	this.Text = "Save shortcut";
	this.ResumeLayout(false);
	this.PerformLayout();

}

}
}
