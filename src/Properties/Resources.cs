/*
 * Loads images embedded in the assembly by name through one shared ResourceManager.
 */
using System.Drawing;
using System.Resources;

namespace ECheck_Pro.Properties
{
    /// <summary>
    /// Strongly typed access to Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static readonly ResourceManager ResourceManager = new ResourceManager("ECheck_Pro.Properties.Resources", typeof(Resources).Assembly);

        /// <summary>
        /// A name missing from the resources gives null.
        /// </summary>
        internal static Bitmap EcoVistaPortal => (Bitmap)ResourceManager.GetObject("EcoVistaPortal");
    }
}
