/*
 * Shows the release notes in a read-only box, loading readme.txt as plain text from the folder of
 * the executing assembly. When the file is missing, the constructor shows a warning, sets the
 * public bug flag and leaves the box empty, so a caller can check bug before showing the form.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace tn5250 {

    public class readme : System.Windows.Forms.Form
    {
        public bool bug;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.RichTextBox richTextBox_readme;

        public readme()
        {
            InitializeComponent();
            String path;
            string fname =
            Assembly.GetExecutingAssembly().Location;

            // Example: a location of C:\app\tn5250.exe gives n = 6, Remove(6) leaves C:\app, and
            // the path becomes C:\app\readme.txt.
            int n = fname.LastIndexOf('\\');
            // No backslash, or one at index 0, means the bare relative name is used.
            if(n<=0)
            {
                path = "readme.txt";
            }
            else
            {
                path=fname.Remove(n)+"\\readme.txt";
            }
            if (!File.Exists(path))
            {
                MessageBox.Show("Release notes file:\n"+path+"\n is missing","Mocha TN5250",MessageBoxButtons.OK,MessageBoxIcon.Warning);
                bug = true;
                return;
            }
            richTextBox_readme.LoadFile(path,RichTextBoxStreamType.PlainText);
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
System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(readme));
this.button1 = new System.Windows.Forms.Button();
this.richTextBox_readme = new System.Windows.Forms.RichTextBox();
this.SuspendLayout();
// 
// button1
// 
this.button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
this.button1.Location = new System.Drawing.Point(512, 441);
this.button1.Name = "button1";
this.button1.Size = new System.Drawing.Size(75, 23);
this.button1.TabIndex = 0;
this.button1.Text = "Continue";
this.button1.UseVisualStyleBackColor = true;
this.button1.Click += new System.EventHandler(this.button1_Click);
// 
// richTextBox_readme
// 
this.richTextBox_readme.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.richTextBox_readme.Location = new System.Drawing.Point(28, 44);
this.richTextBox_readme.Name = "richTextBox_readme";
this.richTextBox_readme.ReadOnly = true;
this.richTextBox_readme.Size = new System.Drawing.Size(559, 379);
this.richTextBox_readme.TabIndex = 1;
this.richTextBox_readme.Text = "";
// 
// readme
// 
this.AcceptButton = this.button1;
this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
this.CancelButton = this.button1;
this.ClientSize = new System.Drawing.Size(611, 476);
this.Controls.Add(this.richTextBox_readme);
this.Controls.Add(this.button1);
this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
this.MaximizeBox = false;
this.MinimizeBox = false;
this.Name = "readme";
this.ShowInTaskbar = false;
this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
this.Text = "Release Notes";
this.ResumeLayout(false);
}
#endregion

        private void button1_Click(object sender, System.EventArgs e)
        {
            Close();
        }
    }
}
