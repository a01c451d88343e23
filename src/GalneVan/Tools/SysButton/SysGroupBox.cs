/*
 * A GroupBox subclass that adds no members, so it behaves exactly like GroupBox.
 */
using System.Windows.Forms;

namespace GalneVan.Tools.SysButton
{
    public class SysGroupBox : GroupBox
    {
    }
}
