using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;

namespace GalneVan.Tools.SysButton
{   
    #region SYSBUTTON
    /// <summary>
    /// <code>SysButton</code> is a User Control which extends the
    /// System.Windows.Forms.Button control
    /// and has same features of the System.Windows.Forms.Button.
    /// </summary>
    public class SysButton : Button
    {
        #region VARIABLES
        #endregion VARIABLES
        /// <summary>
        /// NoInlining stops the JIT from inlining this constructor into callers; it adds nothing
        /// beyond the base Button.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SysButton()
        {   
        }
    }
    #endregion SYSBUTTON
}
