using System.Windows.Forms;

namespace PrileNix.Common.Form
{
	/// <summary>
	/// Editor of GoodUnitForm: the unit's description and how many base units it holds.
	/// </summary>
	public class UCGoodUnit : UserControl
	{
		public TextBox txtDescr = new TextBox();
		public TextBox txtRatio = new TextBox();

		public UCGoodUnit()
		{
			UIRows.Init(this, 300, 2);
			UIRows.Row(this, 0, "واحد:", txtDescr);
			UIRows.Row(this, 1, "تعداد به واحد پایه:", txtRatio);
		}
	}
}
