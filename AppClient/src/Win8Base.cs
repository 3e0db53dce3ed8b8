/*
 * Base window that, on load, gives the active caption the application colour, runs
 * AppCommon.InitilSystemSet on itself and uses main.ico from the startup folder when that file
 * exists.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using AppControl;
using AppRes;

namespace AppClient
{
    public class Win8Base:Win8Form
    {
        /// <summary>
        /// Exposed through FormContextMenu; nothing in this class shows it.
        /// </summary>
        private ContextMenuStrip _formContextMenu;
        private IContainer components=null;

        public Win8Base()
        {
            InitializeComponent();
        }

        public System.Windows.Forms.ContextMenuStrip FormContextMenu
        {
            get { return _formContextMenu; }
            set { _formContextMenu = value; }
        }

        #region 重写
        protected override void OnLoad(EventArgs e)
        {
            this.ColorTable.CaptionActive = ControlMess.AppColor;
            AppCommon.InitilSystemSet(this);
            // Any failure reading the icon file is swallowed, so the form still loads with its
            // current icon.
            try
            {
                string fullname=Application.StartupPath+"\\main.ico";
                if (File.Exists(fullname))
                {
                    Icon icon = new Icon(fullname);
                    this.Icon = icon;
                }
            }
            catch
            { }
            // base.OnLoad raises Load last, so handlers in derived forms see the colour, system
            // settings and icon already applied.
            base.OnLoad(e);
        }
        #endregion

        /// <summary>
        /// Disposes the container created in InitializeComponent, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 代码
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
           
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "Win8Base";
        }
        #endregion
    }
}
