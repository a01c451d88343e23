using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace GalneVan.Tools.SysTreeView
{
    #region SYSTREEVIEW CONTROL
    /// <summary>
    /// <code>SysTreeView</code> is a User Control which extends the
    /// System.Windows.Forms.TreeView control and serves as same as the 
    /// System.Windows.Forms.TreeView
    /// </summary>
    public class SysTreeView : TreeView
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SysTreeView()
            : base()
        {
        }
    }
    #endregion
}
