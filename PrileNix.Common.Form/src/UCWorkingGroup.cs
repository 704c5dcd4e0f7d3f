/*
 * Lays out the working-group editor: two text rows from UIRows above the member list on the left
 * and the list of all users on the right, with four buttons between them; no handlers are attached
 * here.
 */
using System.Windows.Forms;

namespace PrileNix.Common.Form
{
	/// <summary>
	/// Editor of WorkingGroupForm: description and notes, and the members picked from all users
	/// with the buttons between the two lists.
	/// </summary>
	public class UCWorkingGroup : UserControl
	{
		public TextBox txtDescr = new TextBox();
		public TextBox txtNotes = new TextBox();
		public DUCItemsSelector disAllUser = new DUCItemsSelector();
		public DUCItemsSelector disUser = new DUCItemsSelector();
		public Button btnAddSelected = new Button();
		public Button btnAddAll = new Button();
		public Button btnDelSelected = new Button();
		public Button btnDelAll = new Button();

		public UCWorkingGroup()
		{
			UIRows.Init(this, 560, 9);
			UIRows.Row(this, 0, "عنوان:", txtDescr);
			UIRows.Row(this, 1, "توضیحات:", txtNotes);
			disUser.SetBounds(10, 66, 230, 180);
			disAllUser.SetBounds(320, 66, 230, 180);
			Controls.Add(disUser);
			Controls.Add(disAllUser);
			// The two arrays pair by index, so a button and its caption must sit at the same
			// position.
			Button[] buttons = { btnAddSelected, btnAddAll, btnDelSelected, btnDelAll };
			string[] captions = { "<", "<<", ">", ">>" };
			for (int i = 0; i < buttons.Length; i++)
			{
				buttons[i].Text = captions[i];
				// Buttons stack at y 90, 122, 154 and 186, inside the lists' span from y 66 to
				// 246.
				buttons[i].SetBounds(250, 90 + i * 32, 60, 24);
				Controls.Add(buttons[i]);
			}
		}
	}
}
