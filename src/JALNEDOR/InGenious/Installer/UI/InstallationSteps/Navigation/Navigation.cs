/*
 * Maps a key to the forms before and after it, so each installer step can move back or forward.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace JALNEDOR.InGenious.Installer.UI.InstallationSteps.Navigation
{
    public static class Navigation
    {
        /// <summary>
        /// The dictionary starts as null and must be assigned before any lookup.
        /// </summary>
        public static Dictionary<string, FormNode> FormNavigation { get; set; }
    }

    public class FormNode
    {
        public Form Previous { get; set; }
        public Form Next { get; set; }
    }
}
