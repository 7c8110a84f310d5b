using System.Drawing;

namespace dormitory.Properties
{
    /// <summary>
    /// The images embedded in the program. WindowsXP015.png is a blank placeholder for the
    /// background art, which is missing.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap WindowsXP015
        {
            get
            {
                return new Bitmap(typeof(Resources).Assembly.GetManifestResourceStream("dormitory.Properties.WindowsXP015.png"));
            }
        }
    }
}
