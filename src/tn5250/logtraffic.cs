/*
 * A dialog that edits the owning form's traffic-log settings: an on/off checkbox and a log file
 * path. The constructor loads both from the owner. When the owner has no stored path, it falls
 * back to tn5250log.txt in the user's Personal folder. Browse can fill the path box. Nothing is
 * written back to the owner until OK copies the path and the checkbox state into it; Cancel only
 * closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace tn5250 {

    public class logtraffic : System.Windows.Forms.Form
    {
        private Form1 m_form;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button button_cancel;
        private System.Windows.Forms.Button button_ok;
        private System.Windows.Forms.TextBox textBox_logfilename;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox checkBox_enable;
        private System.Windows.Forms.Button button_browse;
        /// <summary>
        /// Replaced in the constructor by the Personal folder before Browse or the default path
        /// uses it.
        /// </summary>
        private string fdir = "c:\\";

        public logtraffic(Form1 form)
        {
            m_form = form;
            InitializeComponent();
            checkBox_enable.Checked = m_form.param_log_traffic;
		    fdir = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                if ((m_form.param_logfilename == null) || (m_form.param_logfilename.Length == 0))
                {
                    textBox_logfilename.Text = System.IO.Path.Combine(fdir, "tn5250log.txt");
                }
                else
                {
                    textBox_logfilename.Text = m_form.param_logfilename;
                }
        }

        private void button_ok_Click(object sender, System.EventArgs e)
        {
       


            // Set on every OK, whether or not the logging checkbox is ticked.
            m_form.vtlogstart = true;
            m_form.param_logfilename = textBox_logfilename.Text;
            m_form.param_log_traffic = checkBox_enable.Checked;
            Close();
        }

        private void button_browse_Click(object sender, System.EventArgs e)
        {
            OpenFileDialog openFileDlg = new OpenFileDialog();    
            openFileDlg.InitialDirectory = fdir;
            openFileDlg.Filter = "Log files (*.txt)|*.txt";    
            openFileDlg.FilterIndex = 2;    
            openFileDlg.FileName = System.IO.Path.Combine(fdir, "tn5250log.txt");    
            // RestoreDirectory puts the process's current directory back after the dialog closes.
            // With CheckFileExists off, a file that does not exist yet can be chosen as a new log.
            openFileDlg.RestoreDirectory = true;  
            openFileDlg.CheckFileExists = false;
            if (openFileDlg.ShowDialog() == DialogResult.OK)
            {
                textBox_logfilename.Text = openFileDlg.FileName;
            }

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


#region Windows Form Designer generated code


void InitializeComponent()
{
System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(logtraffic));
this.button_cancel = new System.Windows.Forms.Button();
this.button_ok = new System.Windows.Forms.Button();
this.textBox_logfilename = new System.Windows.Forms.TextBox();
this.label1 = new System.Windows.Forms.Label();
this.checkBox_enable = new System.Windows.Forms.CheckBox();
this.button_browse = new System.Windows.Forms.Button();
this.SuspendLayout();
// 
// button_cancel
// 
this.button_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
this.button_cancel.Location = new System.Drawing.Point(176, 174);
this.button_cancel.Name = "button_cancel";
this.button_cancel.Size = new System.Drawing.Size(75, 23);
this.button_cancel.TabIndex = 0;
this.button_cancel.Text = "Cancel";
this.button_cancel.UseVisualStyleBackColor = true;
this.button_cancel.Click += new System.EventHandler(this.button_cancel_Click);
// 
// button_ok
// 
this.button_ok.Location = new System.Drawing.Point(294, 174);
this.button_ok.Name = "button_ok";
this.button_ok.Size = new System.Drawing.Size(75, 23);
this.button_ok.TabIndex = 1;
this.button_ok.Text = "OK";
this.button_ok.UseVisualStyleBackColor = true;
this.button_ok.Click += new System.EventHandler(this.button_ok_Click);
// 
// textBox_logfilename
// 
this.textBox_logfilename.Location = new System.Drawing.Point(38, 55);
this.textBox_logfilename.MaxLength = 255;
this.textBox_logfilename.Multiline = true;
this.textBox_logfilename.Name = "textBox_logfilename";
this.textBox_logfilename.Size = new System.Drawing.Size(252, 59);
this.textBox_logfilename.TabIndex = 2;
// 
// label1
// 
this.label1.AutoSize = true;
this.label1.Location = new System.Drawing.Point(35, 30);
this.label1.Name = "label1";
this.label1.Size = new System.Drawing.Size(73, 13);
this.label1.TabIndex = 3;
this.label1.Text = "Log file name:";
// 
// checkBox_enable
// 
this.checkBox_enable.AutoSize = true;
this.checkBox_enable.Location = new System.Drawing.Point(38, 120);
this.checkBox_enable.Name = "checkBox_enable";
this.checkBox_enable.Size = new System.Drawing.Size(104, 17);
this.checkBox_enable.TabIndex = 4;
this.checkBox_enable.Text = "Enable log to file";
this.checkBox_enable.UseVisualStyleBackColor = true;
// 
// button_browse
// 
this.button_browse.Location = new System.Drawing.Point(307, 55);
this.button_browse.Name = "button_browse";
this.button_browse.Size = new System.Drawing.Size(75, 23);
this.button_browse.TabIndex = 5;
this.button_browse.Text = "Browse...";
this.button_browse.UseVisualStyleBackColor = true;
this.button_browse.Click += new System.EventHandler(this.button_browse_Click);
// 
// logtraffic
// 
this.AcceptButton = this.button_ok;
this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
this.CancelButton = this.button_cancel;
this.ClientSize = new System.Drawing.Size(394, 213);
this.Controls.Add(this.button_browse);
this.Controls.Add(this.checkBox_enable);
this.Controls.Add(this.label1);
this.Controls.Add(this.textBox_logfilename);
this.Controls.Add(this.button_ok);
this.Controls.Add(this.button_cancel);
this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
this.MaximizeBox = false;
this.MinimizeBox = false;
this.Name = "logtraffic";
this.ShowInTaskbar = false;
this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
this.Text = "Log traffic";
this.ResumeLayout(false);
this.PerformLayout();
}
#endregion

        private void button_cancel_Click(object sender, System.EventArgs e)
        {
            Close();
        }
    }
}
