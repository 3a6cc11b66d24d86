// Stand-in for DevExpress.XtraEditors (DevExpress is not to be had): BaseEdit, the editor base
// class whose caption LocalizableControl sets; a plain WinForms control here.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class BaseEdit : Control
    {
    }
}
