using System.Collections;
using System.Windows.Forms;
using PrileNix.Common.Model;

namespace PrileNix.Common.Form
{
	/// <summary>
	/// Lists the stored persons whose names match the one being entered. OK with a person chosen
	/// gives that person in SelectedPersonID; with none chosen SelectedPersonID is -1.
	/// </summary>
	public class frmPersonDuplicationWarn : System.Windows.Forms.Form
	{
		public Label lblCaption = new Label();
		private ListBox lstPersons = new ListBox();
		private ArrayList similiarPersons = new ArrayList();

		public frmPersonDuplicationWarn()
		{
			Text = "افراد مشابه";
			RightToLeft = RightToLeft.Yes;
			Font = new System.Drawing.Font("Tahoma", 8.25F);
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new System.Drawing.Size(420, 300);
			lblCaption.Text = "افراد زیر با مشخصات وارد شده مشابهت دارند. در صورت یکی بودن، فرد مورد نظر را انتخاب کنید.";
			lblCaption.SetBounds(10, 10, 400, 40);
			lstPersons.SetBounds(10, 56, 400, 196);
			Controls.AddRange(new System.Windows.Forms.Control[] { lblCaption, lstPersons });
			DialogButtons.Add(this, "تایید", "انصراف");
		}

		public ArrayList SimiliarPersons
		{
			get { return similiarPersons; }
			set
			{
				similiarPersons = value;
				lstPersons.Items.Clear();
				foreach (CommonPersonInfo cpi in value) lstPersons.Items.Add(cpi);
			}
		}

		public int SelectedPersonID
		{
			get { return lstPersons.SelectedItem == null ? -1 : ((CommonPersonInfo)lstPersons.SelectedItem).ID; }
		}
	}
}
