using System.Windows.Forms;
using PrileNix.Common.Control;

namespace PrileNix.Common.Form
{
	/// <summary>
	/// Editor of GoodForm: title, class, type and unit description of a good, over the list of its
	/// units with the button that makes the selected unit the active one.
	/// </summary>
	public class UCGood : UserControl
	{
		public TextBox txtGoodTitle = new TextBox();
		public DUCObjectPicker dopGoodClassID = new DUCObjectPicker();
		public DUCObjectPicker dopGoodTypeID = new DUCObjectPicker();
		public TextBox txtGoodUnitDescr = new TextBox();
		public DUCItemsSelector disGoodUnit = new DUCItemsSelector();
		public Button btnActiveUnit = new Button();

		public UCGood()
		{
			UIRows.Init(this, 420, 11);
			UIRows.Row(this, 0, "عنوان کالا:", txtGoodTitle);
			UIRows.Row(this, 1, "گروه کالا:", dopGoodClassID);
			UIRows.Row(this, 2, "نوع کالا:", dopGoodTypeID);
			UIRows.Row(this, 3, "واحد پایه:", txtGoodUnitDescr);
			disGoodUnit.Height = 150;
			UIRows.Row(this, 4, "واحدها:", disGoodUnit);
			btnActiveUnit.Text = "واحد فعال";
			UIRows.Row(this, 10, "", btnActiveUnit).Width = 90;
		}
	}
}
