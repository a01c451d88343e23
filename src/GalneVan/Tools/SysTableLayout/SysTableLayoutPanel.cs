using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace GalneVan.Tools.SysTableLayout
{
    #region SYSTABLELAYOUTPANEL

    #region SYSTABLELAYOUTPANEL CONTROL

    /// <summary>
    /// <code>SysTableLayoutPanel</code> is a User Control which extends the
    /// System.Windows.Forms.TableLayoutPanel control.
    /// </summary>
    public class SysTableLayoutPanel : TableLayoutPanel
    {
        /// <summary>
        /// NoInlining keeps this constructor a separate call; all layout behaviour comes from the
        /// base TableLayoutPanel.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SysTableLayoutPanel()
            : base()
        {
        }
    }
    #endregion
    #endregion SYSTABLELAYOUTPANEL

}
