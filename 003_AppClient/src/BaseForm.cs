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
        /// Texts of the current language (and, for admins, the maintenance menu) are applied
        /// before base.OnLoad, so Load handlers of derived windows can still change them.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            AppCommon.InitilSystemSet(this);
            base.OnLoad(e);
        }
    }
}
