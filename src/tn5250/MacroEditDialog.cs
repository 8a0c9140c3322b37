/*
 * The caller loads the public textBox_title and listBox_lines before showing the dialog and reads
 * them back after it closes. Selecting a step copies it into textBox_line; Change writes that text
 * over the selected step and Remove deletes it, all in the list only.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace tn5250 {

/// <summary>
/// Macro edit dialog: the caller fills the title and the step lines. OK returns DialogResult.OK
/// (the caller rewrites the file), Delete macro returns DialogResult.Retry (the caller deletes
/// the file), Cancel changes nothing.
/// </summary>
public class MacroEditDialog : System.Windows.Forms.Form
{
	private System.ComponentModel.IContainer components;
	private System.Windows.Forms.Label label1;
	public System.Windows.Forms.TextBox textBox_title;
	private System.Windows.Forms.Label label2;
	public System.Windows.Forms.ListBox listBox_lines;
	private System.Windows.Forms.TextBox textBox_line;
	private System.Windows.Forms.Button button_change;
	private System.Windows.Forms.Button button_remove;
	private System.Windows.Forms.Button button_OK;
	private System.Windows.Forms.Button button_delete;
	private System.Windows.Forms.Button button_cancel;

	public MacroEditDialog(Form1 form)
	{
		InitializeComponent();
	}

	private void listBox_lines_SelectedIndexChanged(object sender, System.EventArgs e)
	{
		if (listBox_lines.SelectedIndex >= 0)
			textBox_line.Text = listBox_lines.SelectedItem.ToString();
	}

	private void button_change_Click(object sender, System.EventArgs e)
	{
		int i = listBox_lines.SelectedIndex;
		if (i < 0)
			return;
		// Without a selection nothing changes; an empty text box stores an empty step instead of
		// removing it.
		listBox_lines.Items[i] = textBox_line.Text;
	}

	private void button_remove_Click(object sender, System.EventArgs e)
	{
		int i = listBox_lines.SelectedIndex;
		if (i < 0)
			return;
		// Example: removing index 2 of three steps leaves two, so i moves to 1, the new last step.
		listBox_lines.Items.RemoveAt(i);
		// The next line (or the new last one) is selected, so Remove can be pressed again.
		if (i >= listBox_lines.Items.Count)
			i = listBox_lines.Items.Count - 1;
		listBox_lines.SelectedIndex = i;
		// After the only step is removed i is -1, which clears the selection without loading any
		// text, so the box is emptied here.
		if (i < 0)
			textBox_line.Text = "";
	}

	private void button_delete_Click(object sender, System.EventArgs e)
	{
		// Answering No leaves DialogResult unset and the dialog open.
		if (MessageBox.Show("Delete this macro?", "Edit macro", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			DialogResult = System.Windows.Forms.DialogResult.Retry;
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
	this.textBox_title = new System.Windows.Forms.TextBox();
	this.label2 = new System.Windows.Forms.Label();
	this.listBox_lines = new System.Windows.Forms.ListBox();
	this.textBox_line = new System.Windows.Forms.TextBox();
	this.button_change = new System.Windows.Forms.Button();
	this.button_remove = new System.Windows.Forms.Button();
	this.button_OK = new System.Windows.Forms.Button();
	this.button_delete = new System.Windows.Forms.Button();
	this.button_cancel = new System.Windows.Forms.Button();
	this.SuspendLayout();
	// 
	// label1
	// 
	this.label1.AutoSize = true;
	this.label1.Location = new System.Drawing.Point(12, 15);
	this.label1.Name = "label1";
	this.label1.Size = new System.Drawing.Size(30, 13);
	this.label1.TabIndex = 0;
	this.label1.Text = "Title:";
	// 
	// textBox_title
	// 
	this.textBox_title.Location = new System.Drawing.Point(60, 12);
	this.textBox_title.Name = "textBox_title";
	this.textBox_title.Size = new System.Drawing.Size(392, 20);
	this.textBox_title.TabIndex = 1;
	// 
	// label2
	// 
	this.label2.AutoSize = true;
	this.label2.Location = new System.Drawing.Point(12, 44);
	this.label2.Name = "label2";
	this.label2.Size = new System.Drawing.Size(37, 13);
	this.label2.TabIndex = 2;
	this.label2.Text = "Steps:";
	// 
	// listBox_lines
	// 
	this.listBox_lines.HorizontalScrollbar = true;
	this.listBox_lines.IntegralHeight = false;
	this.listBox_lines.Location = new System.Drawing.Point(15, 63);
	this.listBox_lines.Name = "listBox_lines";
	this.listBox_lines.Size = new System.Drawing.Size(437, 212);
	this.listBox_lines.TabIndex = 3;
	this.listBox_lines.SelectedIndexChanged += new System.EventHandler(this.listBox_lines_SelectedIndexChanged);
	// 
	// textBox_line
	// 
	this.textBox_line.Location = new System.Drawing.Point(15, 286);
	this.textBox_line.Name = "textBox_line";
	this.textBox_line.Size = new System.Drawing.Size(275, 20);
	this.textBox_line.TabIndex = 4;
	// 
	// button_change
	// 
	this.button_change.Location = new System.Drawing.Point(296, 284);
	this.button_change.Name = "button_change";
	this.button_change.Size = new System.Drawing.Size(75, 23);
	this.button_change.TabIndex = 5;
	this.button_change.Text = "Change";
	this.button_change.UseVisualStyleBackColor = true;
	this.button_change.Click += new System.EventHandler(this.button_change_Click);
	// 
	// button_remove
	// 
	this.button_remove.Location = new System.Drawing.Point(377, 284);
	this.button_remove.Name = "button_remove";
	this.button_remove.Size = new System.Drawing.Size(75, 23);
	this.button_remove.TabIndex = 6;
	this.button_remove.Text = "Remove";
	this.button_remove.UseVisualStyleBackColor = true;
	this.button_remove.Click += new System.EventHandler(this.button_remove_Click);
	// 
	// button_delete
	// 
	this.button_delete.Location = new System.Drawing.Point(15, 326);
	this.button_delete.Name = "button_delete";
	this.button_delete.Size = new System.Drawing.Size(95, 23);
	this.button_delete.TabIndex = 9;
	this.button_delete.Text = "Delete macro";
	this.button_delete.UseVisualStyleBackColor = true;
	this.button_delete.Click += new System.EventHandler(this.button_delete_Click);
	// 
	// button_cancel
	// 
	this.button_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
	this.button_cancel.Location = new System.Drawing.Point(296, 326);
	this.button_cancel.Name = "button_cancel";
	this.button_cancel.Size = new System.Drawing.Size(75, 23);
	this.button_cancel.TabIndex = 8;
	this.button_cancel.Text = "Cancel";
	this.button_cancel.UseVisualStyleBackColor = true;
	// 
	// button_OK
	// 
	this.button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
	this.button_OK.Location = new System.Drawing.Point(377, 326);
	this.button_OK.Name = "button_OK";
	this.button_OK.Size = new System.Drawing.Size(75, 23);
	this.button_OK.TabIndex = 7;
	this.button_OK.Text = "OK";
	this.button_OK.UseVisualStyleBackColor = true;
	// 
	// MacroEditDialog
	// 
	this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
	this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
	this.CancelButton = this.button_cancel;
	this.ClientSize = new System.Drawing.Size(468, 365);
	this.Controls.Add(this.button_cancel);
	this.Controls.Add(this.button_delete);
	this.Controls.Add(this.button_OK);
	this.Controls.Add(this.button_remove);
	this.Controls.Add(this.button_change);
	this.Controls.Add(this.textBox_line);
	this.Controls.Add(this.listBox_lines);
	this.Controls.Add(this.label2);
	this.Controls.Add(this.textBox_title);
	this.Controls.Add(this.label1);
	this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
	this.MaximizeBox = false;
	this.MinimizeBox = false;
	this.Name = "MacroEditDialog";
	this.ShowInTaskbar = false;
	this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
	this.Text = "Edit macro";
	this.ResumeLayout(false);
	this.PerformLayout();

}

}
}
