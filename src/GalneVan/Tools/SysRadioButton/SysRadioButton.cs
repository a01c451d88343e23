/*
 * Windows Forms RadioButton subclass adding no behaviour; its empty constructor only runs the base
 * constructor.
 */
using System.Windows.Forms;

namespace GalneVan.Tools.SysRadioButton
{
    public class SysRadioButton : RadioButton
    {
        public SysRadioButton()
        {
        }
    }
}
