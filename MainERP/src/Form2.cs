/*
 * Defines a form whose constructor only builds its designer-laid-out ribbon menu.
 */
namespace MainERP
{
    using System.Windows.Forms;

    public partial class Form2 : Form
    {
        public Form2()
        {
            // Creates all controls; their fields stay null until this runs.
            this.InitializeComponent();
        }
    }
}
