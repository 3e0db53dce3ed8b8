using System;
using System.Windows.Forms;

namespace AppClient
{
    /// <summary>
    /// Base of every window of the client.
    /// </summary>
    public class BaseForm : Form
    {
        /// <summary>
        /// Client size last set (by the designer). Under Mono, ControlBox = false on a FixedSingle
        /// window drops its caption and shrinks the client area by it, which hides the bottom row
        /// (Frm007's buttons); OnLoad sets it again.
        /// </summary>
        private System.Drawing.Size _clientSize;

        protected override void SetClientSizeCore(int x, int y)
        {
            _clientSize = new System.Drawing.Size(x, y);
            base.SetClientSizeCore(x, y);
        }

        /// <summary>
        /// Texts of the current language (and, for admins, the maintenance menu) are applied
        /// before base.OnLoad, so Load handlers of derived windows can still change them.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            if (!ControlBox) ClientSize = _clientSize;
            AppCommon.InitilSystemSet(this);
            base.OnLoad(e);
        }
    }
}
