/*
 * A dialog that collects a licensee name and a license key in two public text boxes, which the
 * caller reads after it closes. OK looks only at the key's first character. A key of two or more
 * characters that starts with 'A' or 'B' gets a message and leaves the dialog open. Any other key
 * sets the result to OK. Cancel closes with Cancel, and Help opens the owning form's help file at
 * the license topic.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace tn5250 {

public class license : System.Windows.Forms.Form
{
	private System.ComponentModel.IContainer components;
	private System.Windows.Forms.Button button_OK;
	private System.Windows.Forms.Button button_cancel;
	private System.Windows.Forms.Label label1;
	private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox textBox_company;
        public System.Windows.Forms.TextBox textBox_key;
        private System.Windows.Forms.Button button_help;
        private Form1 m_form;

        public license(Form1 form)
		{
                        m_form = form;
			InitializeComponent();
                        DialogResult = System.Windows.Forms.DialogResult.Cancel;
		}

       

        private void button_cancel_Click(object sender, System.EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        private void button_OK_Click(object sender, System.EventArgs e)
        {
            // The prefix test applies only to keys of two or more characters, so a one-character
            // key such as "A" is accepted.
            if ((textBox_key.Text != null) && (textBox_key.Text.Length > 1))
            {
                if ((textBox_key.Text[0] == 'A') || (textBox_key.Text[0] == 'B'))
                {
                    System.Windows.Forms.MessageBox.Show("A license key for 'mocha w32 tn5250' cannot be used. Your license key is only valid for product 'mocha w32 tn5250'. To use 'Mocha tn5250 for Windows 7', after the 30 days trial, you will have to buy a license.");
                    return;
                }
            }
            // On a form shown with ShowDialog, assigning DialogResult ends the dialog, so no Close
            // call is needed here.
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void button_help_Click(object sender, System.EventArgs e)
        {
            Help.ShowHelp(this, m_form.helpProvider1.HelpNamespace, "menus.htm#license");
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
	System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(license));
	this.button_OK = new System.Windows.Forms.Button();
	this.button_cancel = new System.Windows.Forms.Button();
	this.label1 = new System.Windows.Forms.Label();
	this.label2 = new System.Windows.Forms.Label();
	this.textBox_company = new System.Windows.Forms.TextBox();
	this.textBox_key = new System.Windows.Forms.TextBox();
	this.button_help = new System.Windows.Forms.Button();
	this.SuspendLayout();
	// 
	// button_OK
	// 
        this.button_OK.Location = new System.Drawing.Point(316, 166);
	this.button_OK.Name = "button_OK";
	this.button_OK.Size = new System.Drawing.Size(75, 23);
	this.button_OK.TabIndex = 2;
	this.button_OK.Text = "OK";
	this.button_OK.UseVisualStyleBackColor = true;
	this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
	// 
	// button_cancel
	// 
	this.button_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.button_cancel.Location = new System.Drawing.Point(127, 166);
	this.button_cancel.Name = "button_cancel";
	this.button_cancel.Size = new System.Drawing.Size(75, 23);
	this.button_cancel.TabIndex = 4;
	this.button_cancel.Text = "Cancel";
	this.button_cancel.UseVisualStyleBackColor = true;
	this.button_cancel.Click += new System.EventHandler(this.button_cancel_Click);
	// 
	// label1
	// 
	this.label1.AutoSize = true;
	this.label1.Location = new System.Drawing.Point(31, 19);
	this.label1.Name = "label1";
	this.label1.Size = new System.Drawing.Size(133, 13);
	this.label1.TabIndex = 2;
	this.label1.Text = "This product is licensed to:";
	// 
	// label2
	// 
	this.label2.AutoSize = true;
	this.label2.Location = new System.Drawing.Point(31, 87);
	this.label2.Name = "label2";
	this.label2.Size = new System.Drawing.Size(67, 13);
	this.label2.TabIndex = 3;
	this.label2.Text = "License key:";
	// 
	// textBox_company
	// 
        this.textBox_company.Location = new System.Drawing.Point(34, 46);
	this.textBox_company.Name = "textBox_company";
        this.textBox_company.Size = new System.Drawing.Size(357, 20);
	this.textBox_company.TabIndex = 0;
	// 
	// textBox_key
	// 
        this.textBox_key.Location = new System.Drawing.Point(34, 118);
	this.textBox_key.Name = "textBox_key";
        this.textBox_key.Size = new System.Drawing.Size(357, 20);
	this.textBox_key.TabIndex = 1;
	// 
	// button_help
	// 
        this.button_help.Location = new System.Drawing.Point(221, 166);
	this.button_help.Name = "button_help";
	this.button_help.Size = new System.Drawing.Size(75, 23);
	this.button_help.TabIndex = 3;
	this.button_help.Text = "Help";
	this.button_help.UseVisualStyleBackColor = true;
	this.button_help.Click += new System.EventHandler(this.button_help_Click);
	// 
	// license
	// 
        this.AcceptButton = this.button_OK;
	this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
	this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.button_cancel;
        this.ClientSize = new System.Drawing.Size(409, 207);
	this.Controls.Add(this.button_help);
	this.Controls.Add(this.textBox_key);
	this.Controls.Add(this.textBox_company);
	this.Controls.Add(this.label2);
	this.Controls.Add(this.label1);
	this.Controls.Add(this.button_cancel);
	this.Controls.Add(this.button_OK);
	this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
	this.MaximizeBox = false;
	this.MinimizeBox = false;
	this.Name = "license";
	this.ShowInTaskbar = false;
	this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
	this.Text = "License";
	this.ResumeLayout(false);
	this.PerformLayout();

}

}
}
