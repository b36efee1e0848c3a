using System.Drawing;

namespace Free3DPhotoMaker.Properties
{
    /// <summary>
    /// Resources embedded in the program's assembly.
    /// </summary>
    internal static class Resources
    {
        internal static Icon MainIcon
        {
            get { return new Icon(typeof(Resources).Assembly.GetManifestResourceStream("Free3DPhotoMaker.Properties.MainIcon.ico")); }
        }
    }
}
