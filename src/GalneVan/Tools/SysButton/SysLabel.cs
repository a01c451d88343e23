/*
 * Makes a label that, while Movable is true, lets a left-button drag on it move its outermost
 * ancestor control, the one with no Parent. On mouse down it finds that ancestor once and records
 * where the press landed; each later left-button mouse move shifts the ancestor by the cursor's
 * offset from that point.
 */
using System.Drawing;
using System.Windows.Forms;

namespace GalneVan.Tools.SysButton
{
    public class SysLabel : Label
    {
        public bool Movable
        {
            get { return m_movable; }
            set { m_movable = value; }
        }

        private Control m_parent;
        private Point PanelMouseDownLocation;
        internal bool m_movable;

        public SysLabel()
        {
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (e.Button == MouseButtons.Left && m_parent != null && m_movable)
            {
                // The label moves along with its ancestor, so e stays relative to the label and
                // the offset keeps the pressed spot under the cursor: a press at (10,5) and a move
                // to (14,5) shift Left by 4.
                m_parent.Left += (e.X - PanelMouseDownLocation.X);
                m_parent.Top += (e.Y - PanelMouseDownLocation.Y);
            }
        }
        private void getParentForm(Control p_control)
        {
            if (p_control != null)
            {
                if (p_control.Parent != null)
                {
                    getParentForm(p_control.Parent);
                }
                else
                {
                    // Reached only when Parent is null, so the result is the topmost control.
                    m_parent = p_control;
                }
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (m_movable)
            {
                if (m_parent == null)
                {
                    // Looked up only once; the result is kept for every later drag.
                    getParentForm(this.Parent);
                }
                if (e.Button == MouseButtons.Left)
                {
                    PanelMouseDownLocation = e.Location;
                }
            }
        }

    }
}
