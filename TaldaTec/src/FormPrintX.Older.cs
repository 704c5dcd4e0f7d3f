/*
 * Constructs the report viewer form by running its designer-made layout setup.
 */
using System.Windows.Forms;
using FormExecuter.Classes;

namespace TaldaTec
{
    public partial class FormPrintX
    {
        public FormPrintX()
        {
            InitializeComponent();
        }
    }
}
