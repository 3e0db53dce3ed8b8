using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AppWin32.Graphics;

namespace AppControl
{
    /// <summary>
    /// TextBox that shows a grey hint (WaterText in WaterColor) while it is empty and unfocused.
    /// </summary>
    public class MyBaseTextBox : TextBox
    {
        /// <summary>
        /// Kind of text the box takes; Varchar takes any text.
        /// </summary>
        public enum Inputtype
        {
            Varchar
        }

        private string _waterText = "";
        private Color _waterColor = Color.DarkGray;

        [Category("附加属性"), Description("输入类型")]
        public Inputtype InputTypeSet { get; set; }

        [Category("附加属性"), Description("水印文字")]
        public string WaterText
        {
            get { return _waterText; }
            set { _waterText = value; Invalidate(); }
        }

        [Category("附加属性"), Description("水印颜色")]
        public Color WaterColor
        {
            get { return _waterColor; }
            set { _waterColor = value; Invalidate(); }
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == WinMsg.WM_PAINT && Text.Length == 0 && !Focused && !string.IsNullOrEmpty(_waterText))
            {
                using (Graphics g = CreateGraphics())
                {
                    TextRenderer.DrawText(g, _waterText, Font, ClientRectangle, _waterColor, BackColor,
                        TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
                }
            }
        }

        protected override void OnGotFocus(System.EventArgs e)
        {
            base.OnGotFocus(e);
            Invalidate();
        }

        protected override void OnLostFocus(System.EventArgs e)
        {
            base.OnLostFocus(e);
            Invalidate();
        }
    }
}
