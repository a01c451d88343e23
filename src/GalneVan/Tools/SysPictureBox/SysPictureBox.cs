using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace GalneVan.Tools.SysPictureBox
{
    #region SYSPICTUREBOX
    /// <summary>
    /// <code>SysPictureBox</code> is a User Control which extends the
    /// System.Windows.Forms.PictureBox control.
    /// It Serves as same as the System.Windows.Forms.PictureBox control.
    /// </summary>
    public class SysPictureBox : PictureBox
    {
        /// <summary>
        /// NoInlining keeps this constructor a separate call; nothing is set up beyond the base
        /// PictureBox.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SysPictureBox()
        {
        }

    }
    #endregion SYSPICTUREBOX
}
