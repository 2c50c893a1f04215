/*
 * Holds a dialog result together with a text string, as two public fields.
 */
using System.Windows.Forms;

namespace WindowsApplication1
{
    public class InputBoxResult
    {

        public DialogResult ReturnCode;
        public string Text;

    }
}
