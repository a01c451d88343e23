using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace GalneVan.Tools.SysDataGridView
{
    #region SYSDATAGRIDVIEW CONTROL
    /// <summary>
    /// <code>SysDataGridView</code> is a User Control which extends the
    /// System.Windows.Forms.DataGridView control and serves as same as the 
    /// System.Windows.Forms.DataGridView
    /// </summary>
    public class SysDataGridView : DataGridView
    {
        /// <summary>
        /// Number of rows shown per page (0: no paging)
        /// </summary>
        public int PagingSize { get; set; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public SysDataGridView()
            : base()
        {
        }
    }
    #endregion
}
