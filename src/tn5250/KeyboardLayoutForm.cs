/*
 * Edits the per-key mapping on a working copy: the constructor copies key_array into keys and the
 * list rows, selecting a row loads its value into the combo box, and each combo text change writes
 * back to keys and that row. OK checks every entry before copying keys into key_array.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace tn5250 {

/// <summary>
/// Keyboard layout editor: lists each PC key of key_names with its 5250 function or "#" data
/// string from key_array. The changes are made on a copy; OK stores them into key_array, Cancel
/// drops them.
/// </summary>
public class KeyboardLayoutForm : System.Windows.Forms.Form
{
	private System.ComponentModel.IContainer components;
	private System.Windows.Forms.ListView listView_keys;
	private System.Windows.Forms.ColumnHeader columnHeader_key;
	private System.Windows.Forms.ColumnHeader columnHeader_function;
	private System.Windows.Forms.Label label1;
	private System.Windows.Forms.ComboBox comboBox_function;
	private System.Windows.Forms.Button button_OK;
	private System.Windows.Forms.Button button_cancel;
	private Form1 m_form;
	/// <summary>
	/// Indexed like key_names and key_array; row i of listView_keys always shows keys[i].
	/// </summary>
	private string[] keys;

	public KeyboardLayoutForm(Form1 form)
	{
		m_form = form;
		InitializeComponent();
		comboBox_function.Items.Add("");
		comboBox_function.Items.AddRange(m_form.tn5250_names);
		comboBox_function.Items.Add("ERASEEOF");
		keys = new string[m_form.key_names.Length];
		for (int i = 0; i < m_form.key_names.Length; i++)
		{
			keys[i] = m_form.key_array[i];
			// Null becomes empty so valid_function can read s.Length.
			if (keys[i] == null)
				keys[i] = "";
			listView_keys.Items.Add(new ListViewItem(new string[] { m_form.key_names[i], keys[i] }));
		}
		listView_keys.Items[0].Selected = true;
	}

	// A key may hold a 5250 function name, a "#" data string or nothing.
	private bool valid_function(string s)
	{
		// Example: an empty entry and "#abc" pass; any other text passes only as an exact,
		// case-sensitive match of a combo box item.
		return s.Length == 0 || s[0] == '#' || comboBox_function.Items.IndexOf(s) >= 0;
	}

	private void listView_keys_SelectedIndexChanged(object sender, System.EventArgs e)
	{
		if (listView_keys.SelectedIndices.Count == 0)
			return;
		// Setting Text raises TextChanged, which stores the same value back into keys.
		comboBox_function.Text = keys[listView_keys.SelectedIndices[0]];
	}

	private void comboBox_function_TextChanged(object sender, System.EventArgs e)
	{
		if (listView_keys.SelectedIndices.Count == 0)
			return;
		int i = listView_keys.SelectedIndices[0];
		keys[i] = comboBox_function.Text;
		listView_keys.Items[i].SubItems[1].Text = keys[i];
	}

	private void button_OK_Click(object sender, System.EventArgs e)
	{
		// The first invalid entry stops the save with nothing copied; its row is selected and
		// scrolled into view, and the dialog stays open.
		for (int i = 0; i < keys.Length; i++)
		{
			if (!valid_function(keys[i]))
			{
				MessageBox.Show("\"" + keys[i] + "\" for key \"" + m_form.key_names[i] + "\" is no 5250 function. A data string starts with #.", "Keyboard layout", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				listView_keys.Items[i].Selected = true;
				listView_keys.EnsureVisible(i);
				return;
			}
		}
		for (int i = 0; i < keys.Length; i++)
		{
			m_form.key_array[i] = keys[i];
		}
		// The OK button has no DialogResult of its own, so only this line closes the dialog, after
		// every entry has passed.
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
	this.listView_keys = new System.Windows.Forms.ListView();
	this.columnHeader_key = new System.Windows.Forms.ColumnHeader();
	this.columnHeader_function = new System.Windows.Forms.ColumnHeader();
	this.label1 = new System.Windows.Forms.Label();
	this.comboBox_function = new System.Windows.Forms.ComboBox();
	this.button_OK = new System.Windows.Forms.Button();
	this.button_cancel = new System.Windows.Forms.Button();
	this.SuspendLayout();
	// 
	// listView_keys
	// 
	this.listView_keys.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
	this.columnHeader_key,
	this.columnHeader_function});
	this.listView_keys.FullRowSelect = true;
	this.listView_keys.GridLines = true;
	this.listView_keys.HideSelection = false;
	this.listView_keys.Location = new System.Drawing.Point(12, 12);
	this.listView_keys.MultiSelect = false;
	this.listView_keys.Name = "listView_keys";
	this.listView_keys.Size = new System.Drawing.Size(360, 330);
	this.listView_keys.TabIndex = 0;
	this.listView_keys.UseCompatibleStateImageBehavior = false;
	this.listView_keys.View = System.Windows.Forms.View.Details;
	this.listView_keys.SelectedIndexChanged += new System.EventHandler(this.listView_keys_SelectedIndexChanged);
	// 
	// columnHeader_key
	// 
	this.columnHeader_key.Text = "PC key";
	this.columnHeader_key.Width = 150;
	// 
	// columnHeader_function
	// 
	this.columnHeader_function.Text = "5250 function";
	this.columnHeader_function.Width = 185;
	// 
	// label1
	// 
	this.label1.AutoSize = true;
	this.label1.Location = new System.Drawing.Point(12, 356);
	this.label1.Name = "label1";
	this.label1.Size = new System.Drawing.Size(240, 13);
	this.label1.TabIndex = 1;
	this.label1.Text = "Function, or #text to send a data string:";
	// 
	// comboBox_function
	// 
	this.comboBox_function.Location = new System.Drawing.Point(12, 375);
	this.comboBox_function.MaxDropDownItems = 20;
	this.comboBox_function.Name = "comboBox_function";
	this.comboBox_function.Size = new System.Drawing.Size(360, 21);
	this.comboBox_function.TabIndex = 2;
	this.comboBox_function.TextChanged += new System.EventHandler(this.comboBox_function_TextChanged);
	// 
	// button_OK
	// 
	this.button_OK.Location = new System.Drawing.Point(297, 414);
	this.button_OK.Name = "button_OK";
	this.button_OK.Size = new System.Drawing.Size(75, 23);
	this.button_OK.TabIndex = 3;
	this.button_OK.Text = "OK";
	this.button_OK.UseVisualStyleBackColor = true;
	this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
	// 
	// button_cancel
	// 
	this.button_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
	this.button_cancel.Location = new System.Drawing.Point(208, 414);
	this.button_cancel.Name = "button_cancel";
	this.button_cancel.Size = new System.Drawing.Size(75, 23);
	this.button_cancel.TabIndex = 4;
	this.button_cancel.Text = "Cancel";
	this.button_cancel.UseVisualStyleBackColor = true;
	// 
	// KeyboardLayoutForm
	// 
	this.AcceptButton = this.button_OK;
	this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
	this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
	this.CancelButton = this.button_cancel;
	this.ClientSize = new System.Drawing.Size(384, 451);
	this.Controls.Add(this.button_cancel);
	this.Controls.Add(this.button_OK);
	this.Controls.Add(this.comboBox_function);
	this.Controls.Add(this.label1);
	this.Controls.Add(this.listView_keys);
	this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
	this.MaximizeBox = false;
	this.MinimizeBox = false;
	this.Name = "KeyboardLayoutForm";
	this.ShowInTaskbar = false;
	this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
	this.Text = "Keyboard layout";
	this.ResumeLayout(false);
	this.PerformLayout();

}

}
}
