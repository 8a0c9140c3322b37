using System;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.Resources;
 
namespace tn5250.toolstrip
{
	/// <summary>
	/// Event data naming the strip being customized.
	/// </summary>
	public class CustomizeToolStripEventArgs : System.EventArgs
	{
		private ToolStrip affectedStrip;

		internal CustomizeToolStripEventArgs(ToolStrip in_affectedStrip)
		{
			this.affectedStrip = in_affectedStrip;
		}
		
		public ToolStrip Strip
		{
			get { return this.affectedStrip; }
		}
	}
	
	public class CustomizeToolStripAvailableEventArgs : CustomizeToolStripEventArgs
	{
		private ToolStripItem[] availableItems;

		internal CustomizeToolStripAvailableEventArgs(ToolStrip in_affectedStrip)
			: base(in_affectedStrip)
		{
		}

		/// <summary>
		/// Stays null until a handler assigns it.
		/// </summary>
		public ToolStripItem[] AvailableItems
		{
			get { return this.availableItems; }
			set { this.availableItems = value; }
		}
	}

	public class CustomizeToolStripMain
	{
		// Declare the resource string for the namespace-qualified
		// resource file name.
		private const	string			RESFILE_NAMESPACE = "tn5250.toolstrip.CustomizeToolStripResources";

		// Declare the static instance-level member used as a property
		// based, lazy-initalized field. This is the ResourceManager
		// object that is associated with the strings resource file.
		private static ResourceManager	s_resourceManager;

		// Create and expose the shared instance of the ResourceManager.
		public static ResourceManager GetResourceManager()
		{
			// Created on the first call and reused. The base name must match the embedded resource
			// name in the assembly holding CustomizeToolStripForm.
			if (s_resourceManager == null)
			{
				// set the resource manager based on the resource namespace string
				// and the assembly in which the resource file resides.
				Type t = typeof(CustomizeToolStripForm);
				s_resourceManager = new ResourceManager(RESFILE_NAMESPACE, t.Assembly);
			}
			return s_resourceManager;
		}
		
		/// <summary>
		/// Compares by reference. A null array throws, and a null item matches a null entry.
		/// </summary>
		public static bool ArrayContainsStrip(ToolStrip[] in_array, ToolStrip in_item)
		{
			for(int i = 0; i < in_array.Length; i++)
			{
				if(in_array[i] == in_item)
				{
					return true;
				}
			}
			return false;
		}

	}
	
	/// <summary>
	/// Pairs a strip with an item array. Both fields are plain references and are not copied.
	/// </summary>
	public class ToolStripWithItems
	{
		public ToolStrip Strip;
		public ToolStripItem[] Items;
	}

}
