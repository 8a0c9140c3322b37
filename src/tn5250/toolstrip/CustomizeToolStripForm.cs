/*
 * Lets the user change which items a tool strip shows and their order. The editing works on two
 * list boxes and not on the strip itself. The constructor copies the strip's items into the
 * current list. The available list is then rebuilt after every add or remove as the offered items
 * not in the current list, so no item is ever in both. Only OK writes back, replacing the strip's
 * items in one layout pass; Cancel closes and leaves the strip untouched.
 */
using System;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
 
namespace tn5250.toolstrip
{
	/// <summary>
	/// Lists the items on a strip and the offered items that are not on it. The user adds, removes
	/// and reorders them; OK puts the new order on the strip, Cancel leaves the strip as it was.
	/// </summary>
	public class CustomizeToolStripForm : Form
	{
		/// <summary>
		/// Holds both the strip being edited and the array of items it may offer. It is set before
		/// InitializeComponent and never replaced.
		/// </summary>
		private ToolStripWithItems swi;

		private Label label_available;
		private Label label_current;
		private ListBox listBox_available;
		private ListBox listBox_current;
		private Button button_add;
		private Button button_remove;
		private Button button_up;
		private Button button_down;
		private Button button_OK;
		private Button button_cancel;

		public CustomizeToolStripForm(ToolStripWithItems in_swi)
		{
			this.swi = in_swi;
			InitializeComponent();

			ResourceManager rm = CustomizeToolStripMain.GetResourceManager();
			this.Text = rm.GetString("Title");
			this.label_available.Text = rm.GetString("Available");
			this.label_current.Text = rm.GetString("Current");
			this.button_add.Text = rm.GetString("Add");
			this.button_remove.Text = rm.GetString("Remove");
			this.button_up.Text = rm.GetString("MoveUp");
			this.button_down.Text = rm.GetString("MoveDown");
			this.button_OK.Text = rm.GetString("OK");
			this.button_cancel.Text = rm.GetString("Cancel");

			// The list holds the item objects themselves in strip order, so fill_available can
			// match them with Contains.
			for (int i = 0; i < this.swi.Strip.Items.Count; i++)
			{
				this.listBox_current.Items.Add(this.swi.Strip.Items[i]);
			}
			// Must come after the current list is filled, because it leaves out whatever that list
			// holds.
			fill_available();
		}

		// The offered items that are not in the strip list, in the order they were offered.
		private void fill_available()
		{
			// Cleared first because it is called again after every add and remove.
			this.listBox_available.Items.Clear();
			for (int i = 0; i < this.swi.Items.Length; i++)
			{
				// Null entries in the offered array are skipped, so the array may have gaps.
				if (this.swi.Items[i] != null && !this.listBox_current.Items.Contains(this.swi.Items[i]))
				{
					this.listBox_available.Items.Add(this.swi.Items[i]);
				}
			}
		}

		// Separators have no text: they are shown by a resource string. Items without text show
		// their name.
		private void listBox_Format(object sender, ListControlConvertEventArgs e)
		{
			// Both list boxes hold only ToolStripItem objects, so this cast holds for either one.
			ToolStripItem item = (ToolStripItem) e.ListItem;

			if (item is ToolStripSeparator)
			{
				e.Value = CustomizeToolStripMain.GetResourceManager().GetString("Separator");
			}
			else if (item.Text != null && item.Text.Length > 0)
			{
				e.Value = item.Text;
			}
			else
			{
				e.Value = item.Name;
			}
		}

		// The item goes below the selected strip item, or at the end when none is selected.
		private void button_add_Click(object sender, EventArgs e)
		{
			object item = this.listBox_available.SelectedItem;
			// SelectedIndex is -1 with no selection, which makes n zero. A selection at index 2
			// makes n 3, just below it.
			int n = this.listBox_current.SelectedIndex + 1;

			if (item == null)
			{
				return;
			}
			// Zero can only come from no selection, so the item is appended.
			if (n == 0)
			{
				n = this.listBox_current.Items.Count;
			}
			this.listBox_current.Items.Insert(n, item);
			this.listBox_current.SelectedIndex = n;
			// Rebuilt so the added item leaves the available list.
			fill_available();
		}

		private void button_remove_Click(object sender, EventArgs e)
		{
			int n = this.listBox_current.SelectedIndex;

			if (n < 0)
			{
				return;
			}
			this.listBox_current.Items.RemoveAt(n);
			// Keeps the selection on the same index so repeated removes work down the list.
			// Removing the last row leaves nothing selected.
			if (n < this.listBox_current.Items.Count)
			{
				this.listBox_current.SelectedIndex = n;
			}
			fill_available();
		}

		private void button_up_Click(object sender, EventArgs e)
		{
			move_current(-1);
		}

		private void button_down_Click(object sender, EventArgs e)
		{
			move_current(1);
		}

		private void move_current(int d)
		{
			int n = this.listBox_current.SelectedIndex;
			object item;

			// Does nothing with no selection or when the move would pass an end, such as Up on row
			// 0 or Down on the last row.
			if (n < 0 || n + d < 0 || n + d >= this.listBox_current.Items.Count)
			{
				return;
			}
			item = this.listBox_current.Items[n];
			this.listBox_current.Items.RemoveAt(n);
			this.listBox_current.Items.Insert(n + d, item);
			// The selection follows the moved item so the button can be pressed again.
			this.listBox_current.SelectedIndex = n + d;
		}

		private void button_OK_Click(object sender, EventArgs e)
		{
			ToolStripItem[] t = new ToolStripItem[this.listBox_current.Items.Count];

			this.listBox_current.Items.CopyTo(t, 0);
			// Suspending layout makes the clear and the AddRange cost one relayout instead of one
			// per item.
			this.swi.Strip.SuspendLayout();
			this.swi.Strip.Items.Clear();
			this.swi.Strip.Items.AddRange(t);
			this.swi.Strip.ResumeLayout();
			// Setting DialogResult closes the modal dialog with OK. Cancel needs no handler
			// because its button carries DialogResult.Cancel.
			DialogResult = DialogResult.OK;
		}

		private void InitializeComponent()
		{
			this.label_available = new Label();
			this.label_current = new Label();
			this.listBox_available = new ListBox();
			this.listBox_current = new ListBox();
			this.button_add = new Button();
			this.button_remove = new Button();
			this.button_up = new Button();
			this.button_down = new Button();
			this.button_OK = new Button();
			this.button_cancel = new Button();
			this.SuspendLayout();
			//
			// label_available
			//
			this.label_available.Location = new Point(12, 9);
			this.label_available.Name = "label_available";
			this.label_available.Size = new Size(180, 16);
			//
			// listBox_available
			//
			this.listBox_available.FormattingEnabled = true;
			this.listBox_available.IntegralHeight = false;
			this.listBox_available.Location = new Point(12, 28);
			this.listBox_available.Name = "listBox_available";
			this.listBox_available.Size = new Size(180, 240);
			this.listBox_available.TabIndex = 0;
			this.listBox_available.Format += new ListControlConvertEventHandler(this.listBox_Format);
			//
			// button_add
			//
			this.button_add.Location = new Point(204, 100);
			this.button_add.Name = "button_add";
			this.button_add.Size = new Size(90, 23);
			this.button_add.TabIndex = 1;
			this.button_add.Click += new EventHandler(this.button_add_Click);
			//
			// button_remove
			//
			this.button_remove.Location = new Point(204, 132);
			this.button_remove.Name = "button_remove";
			this.button_remove.Size = new Size(90, 23);
			this.button_remove.TabIndex = 2;
			this.button_remove.Click += new EventHandler(this.button_remove_Click);
			//
			// label_current
			//
			this.label_current.Location = new Point(306, 9);
			this.label_current.Name = "label_current";
			this.label_current.Size = new Size(180, 16);
			//
			// listBox_current
			//
			this.listBox_current.FormattingEnabled = true;
			this.listBox_current.IntegralHeight = false;
			this.listBox_current.Location = new Point(306, 28);
			this.listBox_current.Name = "listBox_current";
			this.listBox_current.Size = new Size(180, 240);
			this.listBox_current.TabIndex = 3;
			this.listBox_current.Format += new ListControlConvertEventHandler(this.listBox_Format);
			//
			// button_up
			//
			this.button_up.Location = new Point(498, 100);
			this.button_up.Name = "button_up";
			this.button_up.Size = new Size(90, 23);
			this.button_up.TabIndex = 4;
			this.button_up.Click += new EventHandler(this.button_up_Click);
			//
			// button_down
			//
			this.button_down.Location = new Point(498, 132);
			this.button_down.Name = "button_down";
			this.button_down.Size = new Size(90, 23);
			this.button_down.TabIndex = 5;
			this.button_down.Click += new EventHandler(this.button_down_Click);
			//
			// button_OK
			//
			this.button_OK.Location = new Point(417, 282);
			this.button_OK.Name = "button_OK";
			this.button_OK.Size = new Size(80, 23);
			this.button_OK.TabIndex = 6;
			this.button_OK.Click += new EventHandler(this.button_OK_Click);
			//
			// button_cancel
			//
			this.button_cancel.DialogResult = DialogResult.Cancel;
			this.button_cancel.Location = new Point(508, 282);
			this.button_cancel.Name = "button_cancel";
			this.button_cancel.Size = new Size(80, 23);
			this.button_cancel.TabIndex = 7;
			//
			// CustomizeToolStripForm
			//
			this.AcceptButton = this.button_OK;
			this.CancelButton = this.button_cancel;
			this.ClientSize = new Size(600, 317);
			this.Controls.Add(this.label_available);
			this.Controls.Add(this.listBox_available);
			this.Controls.Add(this.button_add);
			this.Controls.Add(this.button_remove);
			this.Controls.Add(this.label_current);
			this.Controls.Add(this.listBox_current);
			this.Controls.Add(this.button_up);
			this.Controls.Add(this.button_down);
			this.Controls.Add(this.button_OK);
			this.Controls.Add(this.button_cancel);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CustomizeToolStripForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.ResumeLayout(false);
		}
	}
}
