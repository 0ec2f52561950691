using System.Windows.Forms;
using DevExpress.Data;

namespace PVDesign
{
    public partial class DialogDemo : Form
    {
        public DialogDemo()
        {
            // Ok button's DialogResult closes the dialog, so no click handler is needed.
            InitializeComponent();
        }
    }
}
