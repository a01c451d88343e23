/*
 * TextBox subclass that adds no members or behavior of its own.
 */
namespace GalneVan.Tools.SysTableLayout
{
    using System.Windows.Forms;

    public class SysTextBox : TextBox
    {
    }
}
