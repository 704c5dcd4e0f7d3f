/*
 * Holds the Click handlers that InitializeComponent attaches to the browse button and the
 * save-to-file button.
 */
using System;

namespace PrileNix.Common.Form
{
    public partial class UCBinary : System.Windows.Forms.UserControl
    {
        private void btnBrowse_Click(object sender, EventArgs e)
        {

        }

        private void btnSave_Click(object sender, EventArgs e)
        {

        }
    }
}
