/*
 * The caller fills the public textBox_file and textBox_title before showing the modal dialog and
 * reads them afterwards; OK and Cancel close it only through their DialogResult settings, with no
 * checks here.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace tn5250 {

/// <summary>
/// Start recording dialog: the macro file (the caller proposes a free name) and its title.
/// </summary>
public class MacroRecordDialog : System.Windows.Forms.Form
{
	private System.ComponentModel.IContainer components;
	private System.Windows.Forms.Label label1;
	private System.Windows.Forms.Label label2;
	public System.Windows.Forms.TextBox textBox_file;
	/// <summary>
	/// TabIndex 0 puts the focus on the title first.
	/// </summary>
	public System.Windows.Forms.TextBox textBox_title;
	private System.Windows.Forms.Button button_OK;
	private System.Windows.Forms.Button button_cancel;

	public MacroRecordDialog(Form1 form)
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
	this.label1 = new System.Windows.Forms.Label();
	this.label2 = new System.Windows.Forms.Label();
	this.textBox_file = new System.Windows.Forms.TextBox();
	this.textBox_title = new System.Windows.Forms.TextBox();
	this.button_OK = new System.Windows.Forms.Button();
	this.button_cancel = new System.Windows.Forms.Button();
	this.SuspendLayout();
	// 
	// label1
	// 
	this.label1.AutoSize = true;
	this.label1.Location = new System.Drawing.Point(21, 19);
	this.label1.Name = "label1";
	this.label1.Size = new System.Drawing.Size(56, 13);
	this.label1.TabIndex = 2;
	this.label1.Text = "Macro file:";
	// 
	// textBox_file
	// 
	this.textBox_file.Location = new System.Drawing.Point(24, 40);
	this.textBox_file.Name = "textBox_file";
	this.textBox_file.Size = new System.Drawing.Size(420, 20);
	this.textBox_file.TabIndex = 3;
	// 
	// label2
	// 
	this.label2.AutoSize = true;
	this.label2.Location = new System.Drawing.Point(21, 76);
	this.label2.Name = "label2";
	this.label2.Size = new System.Drawing.Size(30, 13);
	this.label2.TabIndex = 4;
	this.label2.Text = "Title:";
	// 
	// textBox_title
	// 
	this.textBox_title.Location = new System.Drawing.Point(24, 97);
	this.textBox_title.Name = "textBox_title";
	this.textBox_title.Size = new System.Drawing.Size(420, 20);
	this.textBox_title.TabIndex = 0;
	// 
	// button_OK
	// 
	this.button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
	this.button_OK.Location = new System.Drawing.Point(369, 138);
	this.button_OK.Name = "button_OK";
	this.button_OK.Size = new System.Drawing.Size(75, 23);
	this.button_OK.TabIndex = 1;
	this.button_OK.Text = "OK";
	this.button_OK.UseVisualStyleBackColor = true;
	// 
	// button_cancel
	// 
	this.button_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
	this.button_cancel.Location = new System.Drawing.Point(280, 138);
	this.button_cancel.Name = "button_cancel";
	this.button_cancel.Size = new System.Drawing.Size(75, 23);
	this.button_cancel.TabIndex = 5;
	this.button_cancel.Text = "Cancel";
	this.button_cancel.UseVisualStyleBackColor = true;
	// 
	// MacroRecordDialog
	// 
	this.AcceptButton = this.button_OK;
	this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
	this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
	this.CancelButton = this.button_cancel;
	this.ClientSize = new System.Drawing.Size(468, 179);
	this.Controls.Add(this.button_cancel);
	this.Controls.Add(this.button_OK);
	this.Controls.Add(this.textBox_title);
	this.Controls.Add(this.label2);
	this.Controls.Add(this.textBox_file);
	this.Controls.Add(this.label1);
	this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
	this.MaximizeBox = false;
	this.MinimizeBox = false;
	this.Name = "MacroRecordDialog";
	this.ShowInTaskbar = false;
	this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
	this.Text = "Record macro";
	this.ResumeLayout(false);
	this.PerformLayout();

}

}
}
