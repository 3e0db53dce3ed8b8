using System.Drawing;
using System.Windows.Forms;

namespace AppClient
{
    /// <summary>
    /// Title-bar panel of a borderless form: dragging it with the left button moves the form.
    /// In namespace AppClient, where FrmApp's designer names it.
    /// </summary>
    public class MovePanel : Panel
    {
        private Point _downPoint;
        private bool _moving = false;

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left) return;
            _moving = true;
            _downPoint = e.Location;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            Form form = FindForm();
            if (!_moving || form == null) return;
            form.Location = new Point(form.Left + e.X - _downPoint.X, form.Top + e.Y - _downPoint.Y);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            _moving = false;
        }
    }
}
