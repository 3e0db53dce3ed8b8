using System.Drawing;

namespace AppRes
{
    /// <summary>Images of the program by resource name. The art is missing, so each is a blank placeholder.</summary>
    public static class ImageHelper
    {
        /// <summary>A blank (transparent) 80 x 24 button image for any name.</summary>
        public static Bitmap GetImage(string name)
        {
            return new Bitmap(80, 24);
        }
    }
}
