using System;
using System.ComponentModel;
using System.Windows.Forms;
 
namespace tn5250.toolstrip
{
	public delegate void CustomizeToolStripAvailableEventHandler(object sender, CustomizeToolStripAvailableEventArgs e);

	/// <summary>
	/// Opens CustomizeToolStripForm for one of ToolStrips. The host offers the items that may be
	/// put on the strip through SelectedToolStripChanged.
	/// </summary>
	public class CustomizeToolStrip : Component
	{
		private ToolStrip[] toolStrips;
		private ToolStrip defaultToolStrip;

		public event CustomizeToolStripAvailableEventHandler SelectedToolStripChanged;

		public CustomizeToolStrip()
		{
		}

		public CustomizeToolStrip(IContainer container)
		{
			container.Add(this);
		}

		public ToolStrip[] ToolStrips
		{
			get { return this.toolStrips; }
			set { this.toolStrips = value; }
		}

		public ToolStrip DefaultToolStrip
		{
			get { return this.defaultToolStrip; }
			set { this.defaultToolStrip = value; }
		}

		protected virtual void OnSelectedToolStripChanged(CustomizeToolStripAvailableEventArgs e)
		{
			if (SelectedToolStripChanged != null)
			{
				SelectedToolStripChanged(this, e);
			}
		}

		/// <summary>
		/// Customizes DefaultToolStrip, or the first of ToolStrips when DefaultToolStrip is not one
		/// of them. The strip changes only when the dialog is left with OK.
		/// </summary>
		public void ShowLayoutTypeDialog(IWin32Window owner)
		{
			ToolStrip strip = this.defaultToolStrip;

			if (this.toolStrips == null || this.toolStrips.Length == 0)
			{
				return;
			}
			if (strip == null || !CustomizeToolStripMain.ArrayContainsStrip(this.toolStrips, strip))
			{
				strip = this.toolStrips[0];
			}

			// With no handler, only the items already on the strip are offered.
			CustomizeToolStripAvailableEventArgs e = new CustomizeToolStripAvailableEventArgs(strip);
			OnSelectedToolStripChanged(e);

			ToolStripWithItems swi = new ToolStripWithItems();
			swi.Strip = strip;
			swi.Items = e.AvailableItems;
			if (swi.Items == null)
			{
				swi.Items = new ToolStripItem[0];
			}

			CustomizeToolStripForm form = new CustomizeToolStripForm(swi);
			form.ShowDialog(owner);
			form.Dispose();
		}
	}
}
