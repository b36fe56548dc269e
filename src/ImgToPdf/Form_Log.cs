/*
 * Defines a Windows Forms window whose constructor sets up its controls.
 */
using System.Windows.Forms;

namespace Img2Pdf
{
    public partial class Form_Log : Form
    {
        public Form_Log()
        {
            InitializeComponent();
        }
    }
}
