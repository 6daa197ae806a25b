/*
 * Returns the program's icons by name from this assembly's embedded resources, through one shared
 * ResourceManager. Each property fetches the icon again on every call.
 */
using System.Drawing;
using System.Resources;

namespace Hand.Fendevio.Hojin30.Properties
{
    /// <summary>The program's icons (Resources.resx): one for the forms of each group of the menu.</summary>
    internal static class Resources
    {
        /// <summary>
        /// The base name must match the name of the embedded resource set, or each lookup fails.
        /// </summary>
        private static readonly ResourceManager manager = new ResourceManager("Hand.Fendevio.Hojin30.Properties.Resources", typeof(Resources).Assembly);

        /// <summary>
        /// GetObject returns null for a name not in the set, so these properties then return null.
        /// </summary>
        internal static Icon Kihon { get { return (Icon)manager.GetObject("Kihon"); } }
        internal static Icon Hojinzei { get { return (Icon)manager.GetObject("Hojinzei"); } }
        internal static Icon Tihouzei { get { return (Icon)manager.GetObject("Tihouzei"); } }
        internal static Icon Nofusho { get { return (Icon)manager.GetObject("Nofusho"); } }
        internal static Icon Itiran { get { return (Icon)manager.GetObject("Itiran"); } }
        internal static Icon Denshi { get { return (Icon)manager.GetObject("Denshi"); } }
    }
}
