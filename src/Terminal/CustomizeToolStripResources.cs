/*
 * Lazily builds and caches one ResourceManager for the toolstrip customization resources, and
 * checks whether an array holds a given ToolStrip instance.
 */
namespace Terminal
{
    using System;
    using System.Windows.Forms;
    
    /// <summary>
    ///        a utility to get the CustomizeToolStripResourceManager
    ///    </summary>
    public class CustomizeToolStripResources
    {
        private static System.Resources.ResourceManager s_resourceManager;

        private const string RESFILE_NAMESPACE = "tn5250.toolstrip.CustomizeToolStripResources"; // Storing class namespace + prefix to the resource file name.

        public static System.Resources.ResourceManager GetResourceManager()
        {
            if (s_resourceManager == null)
            {
                // The form type only serves to find the assembly that the resources named by
                // RESFILE_NAMESPACE are loaded from.
                System.Type asmTok = typeof(tn5250.toolstrip.CustomizeToolStripForm);
                s_resourceManager = new System.Resources.ResourceManager(RESFILE_NAMESPACE, asmTok.Assembly);
            }
            return s_resourceManager;
        }

        public static bool ContainsToolStrip(ToolStrip[] toolstrips, ToolStrip toolstrip)
        {
            for (int i = 0; i < toolstrips.Length; ++i)
            {
                // This compares references, so only the same ToolStrip instance matches, not an
                // equal-looking one.
                if (toolstrips[i] == toolstrip)
                {
                    return true;
                }
            }

            // An empty array also reaches this line and yields false.
            return false;
        }
    }

}
