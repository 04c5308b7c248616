/*
 * Read-only tutorial window whose text and layout come entirely from InitializeComponent.
 */
using System.Windows.Forms;

namespace WYG2GMA_Converter
{
    public partial class frmHelp : Form
    {
        public frmHelp()
        {
            InitializeComponent();
        }
    }
}
