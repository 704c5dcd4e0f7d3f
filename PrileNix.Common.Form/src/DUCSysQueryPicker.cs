using System.Windows.Forms;
using PrileNix.Common.Logic;
using PrileNix.Common.Model;

namespace PrileNix.Common.Form
{
	/// <summary>
	/// What the query pickers share: the change notice.
	/// </summary>
	public class DUCSysQueryPickerBase : UserControl
	{
		public delegate void ChangedDelegate(object sender);
		public event ChangedDelegate Changed;

		protected void OnChanged()
		{
			if (Changed != null) Changed(this);
		}
	}

	/// <summary>
	/// Picks one searchable field of a query (the fields with bInWhereClause), shown by its alias.
	/// Choosing a field raises Changed; setting SelectedItem in code does not.
	/// </summary>
	public class DUCSysQueryPicker : DUCSysQueryPickerBase
	{
		private int queryID;
		private bool bSetting;
		private ComboBox cmb = new ComboBox();

		public DUCSysQueryPicker()
		{
			cmb.DropDownStyle = ComboBoxStyle.DropDownList;
			cmb.DisplayMember = "FieldAlias";
			cmb.Dock = DockStyle.Fill;
			cmb.SelectedIndexChanged += delegate { if (!bSetting) OnChanged(); };
			Controls.Add(cmb);
			Height = cmb.Height;
		}

		/// <summary>
		/// Setting a query above 0 loads its fields; 0 leaves the list empty.
		/// </summary>
		public int QueryID
		{
			get { return queryID; }
			set
			{
				queryID = value;
				cmb.Items.Clear();
				if (queryID <= 0) return;
				foreach (SysQueryFieldInfo fi in SysConfig.GetSysQueryInfo(queryID, true).Fields)
					if (fi.bInWhereClause) cmb.Items.Add(fi);
			}
		}

		/// <summary>
		/// The chosen field, or null. A field is found again by its ID.
		/// </summary>
		public SysQueryFieldInfo SelectedItem
		{
			get { return (SysQueryFieldInfo)cmb.SelectedItem; }
			set
			{
				bSetting = true;
				cmb.SelectedIndex = -1;
				if (value != null)
					for (int i = 0; i < cmb.Items.Count; i++)
						if (((SysQueryFieldInfo)cmb.Items[i]).ID == value.ID) cmb.SelectedIndex = i;
				bSetting = false;
			}
		}

		public string SelectedText
		{
			get { return cmb.Text; }
			set { cmb.Text = value; }
		}

		public void SetEmpty()
		{
			SelectedItem = null;
		}
	}
}
