/*
 * Control for editing a read record, built by the designer layout.
 */
using System.Windows.Forms;

namespace PrileNix.Common.Form
{
	public partial class UCRead : UserControl
	{
		public UCRead()
		{
			InitializeComponent();
		}
	}
}
