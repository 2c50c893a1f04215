using System.Drawing;

namespace cyvetia.Properties
{
    /// <summary>
    /// The pictures the forms show. The logo is a blank placeholder picture embedded in the
    /// program.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap _340X156enfold
        {
            get { return new Bitmap(typeof(Resources).Assembly.GetManifestResourceStream("cyvetia.Resources.340X156enfold.png")); }
        }
    }
}
