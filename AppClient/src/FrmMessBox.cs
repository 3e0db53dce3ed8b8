using System;
using System.Drawing;
using System.Windows.Forms;

namespace AppClient
{
    /// <summary>
    /// 消息提示框：文本和标题按编号从语言表（frm='FrmMessBox'）取值，返回所按按钮
    /// </summary>
    public partial class FrmMessBox : BaseForm
    {
        private string _textNo;
        private string _titleNo;

        public FrmMessBox(string textNo, string titleNo, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            InitializeComponent();
            _textNo = textNo;
            _titleNo = titleNo;

            btn_Ok.Visible = buttons == MessageBoxButtons.OK;
            btn_Yes.Visible = buttons != MessageBoxButtons.OK;
            btn_No.Visible = buttons != MessageBoxButtons.OK;
            btn_Cancel.Visible = buttons == MessageBoxButtons.YesNoCancel;
            // Visible buttons are lined up from the right edge.
            int left = this.ClientSize.Width;
            foreach (Control c in new Control[] { btn_Cancel, btn_No, btn_Yes, btn_Ok })
            {
                if (!c.Visible) continue;
                left -= c.Width + 10;
                c.Left = left;
            }

            switch (icon)
            {
                case MessageBoxIcon.Warning:
                    pic_Icon.Image = SystemIcons.Warning.ToBitmap();
                    break;
                case MessageBoxIcon.Question:
                    pic_Icon.Image = SystemIcons.Question.ToBitmap();
                    break;
                default:
                    pic_Icon.Image = SystemIcons.Information.ToBitmap();
                    break;
            }
        }

        /// <summary>
        /// Runs after the base form has applied the language table, so the message and title set
        /// here are the ones shown. A number with no text is shown as it is.
        /// </summary>
        private void FrmMessBox_Load(object sender, EventArgs e)
        {
            string text = AppCommon.GetText("FrmMessBox", _textNo);
            lbl_Text.Text = text == "" ? _textNo : text;
            this.Text = AppCommon.GetText("FrmMessBox", _titleNo);
            int top = Math.Max(lbl_Text.Bottom, pic_Icon.Bottom) + 14;
            foreach (Control c in new Control[] { btn_Ok, btn_Yes, btn_No, btn_Cancel })
            {
                c.Top = top;
            }
            this.ClientSize = new Size(this.ClientSize.Width, top + btn_Ok.Height + 12);
        }
    }
}
