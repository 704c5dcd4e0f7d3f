using System.Windows.Forms;
using PrileNix.Common.Logic;

namespace PrileNix.Common.Form
{
	/// <summary>
	/// The small tool bar at the foot of a SysObjectForm: saves the values now on the form as the
	/// user's defaults for it, puts the saved defaults back on the form, and approves the item.
	/// Values pass through GetValues and SetValues, one per object of InstanceObjects; the defaults
	/// are kept per user, form and object type (SysConfig.SerializeFormDefault).
	/// </summary>
	public class ucFormDefault : UserControl
	{
		public delegate object GetValuesDelegate(object obj);
		public delegate void SetValuesDelegate(object obj);
		public delegate void ApproveDelegate();
		public event GetValuesDelegate GetValues;
		public event SetValuesDelegate SetValues;
		public event ApproveDelegate DoApprove;

		public object FormObject;
		public object InstanceObject;
		public object[] InstanceObjects;

		private ToolBar tbr = new ToolBar();
		public ToolBarButton tbrbtnSave = new ToolBarButton();
		public ToolBarButton tbrbtnLoad = new ToolBarButton();
		public ToolBarButton tbrbtnSepApprove = new ToolBarButton();
		public ToolBarButton tbrbtnApprove = new ToolBarButton();

		public ucFormDefault()
		{
			tbrbtnSave.ToolTipText = "ذخیره به عنوان پیش فرض";
			tbrbtnLoad.ToolTipText = "بازیابی پیش فرض";
			tbrbtnSepApprove.Style = ToolBarButtonStyle.Separator;
			tbrbtnApprove.ToolTipText = "تصویب";
			tbr.Appearance = ToolBarAppearance.Flat;
			tbr.Buttons.AddRange(new ToolBarButton[] { tbrbtnSave, tbrbtnLoad, tbrbtnSepApprove, tbrbtnApprove });
			tbr.ButtonClick += new ToolBarButtonClickEventHandler(tbr_ButtonClick);
			Controls.Add(tbr);
		}

		private void tbr_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
		{
			if (e.Button == tbrbtnSave) SaveDefaults();
			if (e.Button == tbrbtnLoad) LoadDefaults();
			if (e.Button == tbrbtnApprove && DoApprove != null) DoApprove();
		}

		/// <summary>
		/// Objects the form gives no value for are not saved.
		/// </summary>
		private void SaveDefaults()
		{
			foreach (object obj in InstanceObjects)
			{
				object val = GetValues(obj);
				if (val != null) SysConfig.SerializeFormDefault(FormObject, val);
			}
		}

		private void LoadDefaults()
		{
			foreach (object obj in InstanceObjects)
				if (obj != null) SetValues(SysConfig.DeSerializeFormDefault(FormObject, obj, obj.GetType()));
		}
	}
}
