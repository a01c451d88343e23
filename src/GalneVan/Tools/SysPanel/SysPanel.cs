/*
 * Extends Panel with optional double buffering and, when Movable is set, lets the user drag the
 * panel's top-level ancestor by pressing and moving the left mouse button over the panel.
 * OnMouseDown finds that ancestor once, caches it in m_parent and records the press point.
 * OnMouseMove then shifts the ancestor by the pointer's offset from that point. PanelBorderColor
 * and IsCurledEdge only store values; nothing in this class draws with them.
 */
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;

namespace GalneVan.Tools.SysPanel
{
    #region SYSPANEL

    #region SYSPANEL CONTROL

    /// <summary>
    /// <code>SysPanel</code> is a User Control which extends the
    /// System.Windows.Forms.Panel control and can optionally
    /// be used to drag its top level parent around.
    /// </summary>
    public class SysPanel : Panel
    {

        #region VARIABLES
        /// <summary>
        /// This is the cached top-level ancestor. It is found on the first mouse press while
        /// movable and is not looked up again afterwards.
        /// </summary>
        private Control m_parent = null;
        /// <summary>
        /// Press point in the panel's client coordinates, used as the drag origin.
        /// </summary>
        private Point PanelMouseDownLocation = new Point();
        private bool isDoubleBuffer = false;
        internal bool m_movable = false;
        public bool f_blnCurvedge = false;

        #region Panel BorderStyles
        public enum BorderColor : int
        {
            Default,
            Black,
            Red,
            Blue,
            Green
        }
        BorderColor m_borderColor;
        #endregion Panel BorderStyles		
        #endregion VARIABLES

        #region PROPERTY
        /// <summary>
        /// This propery is used to set DoubleBuffer style for control
        /// </summary>
        public bool DoubleBuffer
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return isDoubleBuffer; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                isDoubleBuffer = value;
                // Both style flags are switched on or off together with the property value.
                SetStyle(ControlStyles.OptimizedDoubleBuffer
                    | ControlStyles.AllPaintingInWmPaint, isDoubleBuffer);
            }
        }

        public bool Movable
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return m_movable;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                m_movable = value;
            }
        }

        #endregion PROPERTY
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SysPanel()
            : base()
        {
        }

        #region Gets or sets the Border Color for the SysPanel
        public BorderColor PanelBorderColor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_borderColor; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_borderColor = value; }
        }
        #endregion

        /// <summary>
        /// Gets or sets IsCurledEdge.
        /// </summary>
        [Browsable(true)]
        public bool IsCurledEdge
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return f_blnCurvedge; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { f_blnCurvedge = value; }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (m_movable)
            {
                // The ancestor lookup runs for any mouse button, but only a left press records a
                // new drag origin.
                if (m_parent == null)
                    getParentForm(this.Parent);
                if (e.Button == MouseButtons.Left)
                {
                    PanelMouseDownLocation = e.Location;
                }
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void getParentForm(Control p_control)
        {
            if (p_control!=null)
            {
                // Walks up Parent recursively until it reaches a control with no parent. For
                // example, panel, then group box, then form stores the form. A panel with no
                // parent leaves m_parent null, and dragging does nothing.
                if (p_control.Parent == null)
                {
                    m_parent = p_control;
                    return;
                }
                getParentForm(p_control.Parent);
            }

        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);

            if (e.Button == MouseButtons.Left && m_parent != null && m_movable)
            {
                // The window moves with the panel, so e.X and e.Y stay relative to the panel.
                // Pressing at (10,5) and then moving to (14,5) shifts the window 4 pixels right,
                // which puts the pointer back at (10,5) inside the panel.
                m_parent.Left += e.X - PanelMouseDownLocation.X;
                m_parent.Top += e.Y - PanelMouseDownLocation.Y;
            }
        }
    }
    #endregion
    #endregion SYSPANEL

}
