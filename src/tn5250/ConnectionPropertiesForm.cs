/*
 * Fixed-size Details dialog with two read-only text boxes, conf_file_path and app_file_path, which
 * are public so the caller can fill them. The OK button is both the accept button and the cancel
 * button, so Enter and Esc both close the dialog with OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace tn5250 {

/// <summary>
/// Details dialog: shows where the configuration file and the program are. The caller fills
/// both boxes.
/// </summary>
public class ConnectionPropertiesForm : System.Windows.Forms.Form
{
	private System.ComponentModel.IContainer components;
	private System.Windows.Forms.Label label1;
	private System.Windows.Forms.Label label2;
	public System.Windows.Forms.TextBox conf_file_path;
	public System.Windows.Forms.TextBox app_file_path;
	private System.Windows.Forms.Button button_OK;

	public ConnectionPropertiesForm()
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
	this.conf_file_path = new System.Windows.Forms.TextBox();
	this.app_file_path = new System.Windows.Forms.TextBox();
	this.button_OK = new System.Windows.Forms.Button();
	this.SuspendLayout();
	// 
	// label1
	// 
	this.label1.AutoSize = true;
	this.label1.Location = new System.Drawing.Point(21, 19);
	this.label1.Name = "label1";
	this.label1.Size = new System.Drawing.Size(93, 13);
	this.label1.TabIndex = 1;
	this.label1.Text = "Configuration file:";
	// 
	// conf_file_path
	// 
	this.conf_file_path.Location = new System.Drawing.Point(24, 40);
	this.conf_file_path.Name = "conf_file_path";
	this.conf_file_path.ReadOnly = true;
	this.conf_file_path.Size = new System.Drawing.Size(500, 20);
	this.conf_file_path.TabIndex = 2;
	// 
	// label2
	// 
	this.label2.AutoSize = true;
	this.label2.Location = new System.Drawing.Point(21, 76);
	this.label2.Name = "label2";
	this.label2.Size = new System.Drawing.Size(49, 13);
	this.label2.TabIndex = 3;
	this.label2.Text = "Program:";
	// 
	// app_file_path
	// 
	this.app_file_path.Location = new System.Drawing.Point(24, 97);
	this.app_file_path.Name = "app_file_path";
	this.app_file_path.ReadOnly = true;
	this.app_file_path.Size = new System.Drawing.Size(500, 20);
	this.app_file_path.TabIndex = 4;
	// 
	// button_OK
	// 
	this.button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
	this.button_OK.Location = new System.Drawing.Point(449, 138);
	this.button_OK.Name = "button_OK";
	this.button_OK.Size = new System.Drawing.Size(75, 23);
	this.button_OK.TabIndex = 0;
	this.button_OK.Text = "OK";
	this.button_OK.UseVisualStyleBackColor = true;
	// 
	// ConnectionPropertiesForm
	// 
	this.AcceptButton = this.button_OK;
	this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
	this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
	this.CancelButton = this.button_OK;
	this.ClientSize = new System.Drawing.Size(548, 179);
	this.Controls.Add(this.button_OK);
	this.Controls.Add(this.app_file_path);
	this.Controls.Add(this.label2);
	this.Controls.Add(this.conf_file_path);
	this.Controls.Add(this.label1);
	this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
	this.MaximizeBox = false;
	this.MinimizeBox = false;
	this.Name = "ConnectionPropertiesForm";
	this.ShowInTaskbar = false;
	this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
	this.Text = "Details";
	this.ResumeLayout(false);
	this.PerformLayout();

}

}
}
