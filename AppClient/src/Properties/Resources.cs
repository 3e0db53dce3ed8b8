using System.Drawing;

namespace AppClient.Properties
{
    /// <summary>
    /// Images the code names. The art is missing, so each is a blank transparent placeholder
    /// made once in code.
    /// </summary>
    internal static class Resources
    {
        private static Bitmap _chnlock, _unlock, _down, _nodown;

        /// <summary>Lock button, locked.</summary>
        internal static Bitmap chnlock { get { return _chnlock ?? (_chnlock = new Bitmap(16, 16)); } }

        /// <summary>Lock button, unlocked.</summary>
        internal static Bitmap unlock { get { return _unlock ?? (_unlock = new Bitmap(16, 16)); } }

        /// <summary>Channel text button with a drop-down arrow.</summary>
        internal static Bitmap down { get { return _down ?? (_down = new Bitmap(75, 20)); } }

        /// <summary>Channel text button without the arrow.</summary>
        internal static Bitmap nodown { get { return _nodown ?? (_nodown = new Bitmap(75, 20)); } }
    }
}
