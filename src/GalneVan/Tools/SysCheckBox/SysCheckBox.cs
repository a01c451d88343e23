using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace GalneVan.Tools.SysCheckBox
{
    #region SYSCHECKBOX
    /// <summary>
    /// <code>SysCheckBox</code> is a User Control which extends the
    /// System.Windows.Forms.CheckBox control.
    /// It serves as pure CheckBox control  and has same features of 
    /// the System.Windows.Forms.CheckBox
    /// </summary>
    public class SysCheckBox : CheckBox
    {   
        #region VARIABLES
        #endregion VARIABLES
        /// <summary>
        /// NoInlining keeps this constructor out of JIT inlining; an instance behaves exactly like
        /// a plain CheckBox.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SysCheckBox()
        {
        }
    }
    #endregion SYSCHECKBOX
}
