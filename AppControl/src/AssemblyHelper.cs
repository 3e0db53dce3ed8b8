using System.Drawing;
using System.Reflection;

namespace AppControl.AppResource
{
    /// <summary>
    /// Skin images embedded in this assembly.
    /// </summary>
    public static class AssemblyHelper
    {
        /// <summary>
        /// The embedded image whose resource name ends with name; the art is not shipped, so a
        /// missing one gives a blank 1x1 placeholder.
        /// </summary>
        public static Image GetImage(string name)
        {
            Assembly asm = typeof(AssemblyHelper).Assembly;
            foreach (string res in asm.GetManifestResourceNames())
            {
                if (res.EndsWith(name)) return Image.FromStream(asm.GetManifestResourceStream(res));
            }
            return new Bitmap(1, 1);
        }
    }
}
