using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace GalneVan.Tools.SysProgressBar
{
    #region SYSPROGRESSBAR CONTROL
    /// <summary>
    /// <code>SysProgressBar</code> is a User Control which extends the
    /// System.Windows.Forms.ProgressBar control and serves as same as the 
    /// System.Windows.Forms.ProgressBar
    /// </summary>
    public class SysProgressBar : ProgressBar
    {
        #region VARIABLES
        #endregion VARIABLES
        /// <summary>
        /// NoInlining keeps this constructor a separate call; the explicit base() call adds nothing
        /// over the implicit one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SysProgressBar()
            : base()
        {
        }
    }
    #endregion
}
