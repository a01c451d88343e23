/*
 * A RichTextBox subclass that adds nothing beyond a parameterless constructor.
 */
using System.Windows.Forms;

namespace GalneVan.Tools.SysRichTextBox
{
    public class SysRichTextBox : RichTextBox
    {
        public SysRichTextBox()
        {
        }

    }
}
