/*
 * Borderless window holding a docked progress bar; Maximum and BarValue read and write the bar
 * directly, with BarValue held at Maximum.
 */
using System;
using System.Windows.Forms;

namespace AppClient
{
    /// <summary>
    /// 进度条窗体，放在其他窗体或面板上，名称为"FrmBar"
    /// </summary>
    public partial class FrmBar : BaseForm
    {
        public enum Style
        {
            ProcessBar
        }

        private Style _proStyle = Style.ProcessBar;
        /// <summary>
        /// 显示样式
        /// </summary>
        public Style ProStyle
        {
            get { return _proStyle; }
            set { _proStyle = value; }
        }

        /// <summary>
        /// 进度最大值
        /// </summary>
        public int Maximum
        {
            get { return pb_Bar.Maximum; }
            set { pb_Bar.Maximum = value; }
        }

        /// <summary>
        /// 当前进度，不超过 Maximum
        /// </summary>
        public int BarValue
        {
            get { return pb_Bar.Value; }
            // A value above Maximum is cut to it: with Maximum 100, setting 130 shows 100.
            set { pb_Bar.Value = Math.Min(value, pb_Bar.Maximum); }
        }

        public FrmBar()
        {
            InitializeComponent();
        }
    }
}
