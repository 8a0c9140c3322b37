using System;
using System.Drawing;
using System.Windows.Forms;

namespace tn5250 {

/// <summary>
/// About box of a licensed copy. The caller fills copyright with the licensed company and
/// licencetype with the kind of licence.
/// </summary>
public class AboutForm : System.Windows.Forms.Form
{
	private System.ComponentModel.IContainer components;
	private System.Windows.Forms.Label label_title;
	private System.Windows.Forms.Label label_licensed;
	/// <summary>
	/// These two labels are public so their Text can be set from outside; they start with no text
	/// and a fixed 357 by 20 size.
	/// </summary>
	public System.Windows.Forms.Label copyright;
	public System.Windows.Forms.Label licencetype;
	private System.Windows.Forms.Button button_OK;

	public AboutForm(Form1 form)
	{
		InitializeComponent();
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
	this.label_title = new System.Windows.Forms.Label();
	this.label_licensed = new System.Windows.Forms.Label();
	this.copyright = new System.Windows.Forms.Label();
	this.licencetype = new System.Windows.Forms.Label();
	this.button_OK = new System.Windows.Forms.Button();
	this.SuspendLayout();
	// 
	// label_title
	// 
	this.label_title.AutoSize = true;
	this.label_title.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
	this.label_title.Location = new System.Drawing.Point(31, 19);
	this.label_title.Name = "label_title";
	this.label_title.Size = new System.Drawing.Size(205, 20);
	this.label_title.TabIndex = 1;
	this.label_title.Text = "tn5250 terminal emulator";
	// 
	// label_licensed
	// 
	this.label_licensed.AutoSize = true;
	this.label_licensed.Location = new System.Drawing.Point(31, 60);
	this.label_licensed.Name = "label_licensed";
	this.label_licensed.Size = new System.Drawing.Size(133, 13);
	this.label_licensed.TabIndex = 2;
	this.label_licensed.Text = "This product is licensed to:";
	// 
	// copyright
	// 
	this.copyright.Location = new System.Drawing.Point(31, 82);
	this.copyright.Name = "copyright";
	this.copyright.Size = new System.Drawing.Size(357, 20);
	this.copyright.TabIndex = 3;
	// 
	// licencetype
	// 
	this.licencetype.Location = new System.Drawing.Point(31, 110);
	this.licencetype.Name = "licencetype";
	this.licencetype.Size = new System.Drawing.Size(357, 20);
	this.licencetype.TabIndex = 4;
	// 
	// button_OK
	// 
	this.button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
	this.button_OK.Location = new System.Drawing.Point(316, 146);
	this.button_OK.Name = "button_OK";
	this.button_OK.Size = new System.Drawing.Size(75, 23);
	this.button_OK.TabIndex = 0;
	this.button_OK.Text = "OK";
	this.button_OK.UseVisualStyleBackColor = true;
	// 
	// AboutForm
	// 
	this.AcceptButton = this.button_OK;
	this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
	this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
	this.CancelButton = this.button_OK;
	this.ClientSize = new System.Drawing.Size(409, 187);
	this.Controls.Add(this.button_OK);
	this.Controls.Add(this.licencetype);
	this.Controls.Add(this.copyright);
	this.Controls.Add(this.label_licensed);
	this.Controls.Add(this.label_title);
	this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
	this.MaximizeBox = false;
	this.MinimizeBox = false;
	this.Name = "AboutForm";
	this.ShowInTaskbar = false;
	this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
	this.Text = "About";
	this.ResumeLayout(false);
	this.PerformLayout();

}

}
}
