/*
 * Report user control whose file-path, title and browse controls come from its designer part.
 */
using System.Windows.Forms;

namespace PrileNix.Common.Form
{
    public partial class UCFormReport : UserControl
    {
        public UCFormReport()
        {
            InitializeComponent();
        }
    }
}
