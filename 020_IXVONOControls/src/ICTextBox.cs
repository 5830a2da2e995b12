using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using IXVONO;

namespace IXVONO.Controls
{
    /// <summary>
    /// ICTextBox
    /// </summary>
    [ToolboxItem(false)]
    [ToolboxBitmap(typeof(TextBox))]
    public class ICTextBox : ICTextBoxGeneric<string>
    {
    }
}
