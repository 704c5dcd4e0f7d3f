/*
 * Provides the edit form for a good (GoodInfo) on top of SysObjectForm, hosting a UCGood control
 * and a GoodUnitISC over its unit list. The constructor builds the UI and registers the unit
 * model, and the other methods rely on it being there. Init points the class and type dropdowns at
 * their queries, then fills the controls only for an initialized instance. SetValues and GetValues
 * copy the four scalar fields between the instance and the controls. The activate button makes the
 * selected unit row the only active one and marks the changed units as Updated.
 */
using System.Drawing;
using System.Windows.Forms;
using PrileNix.Common.Model;
namespace PrileNix.Common.Form
{
    public class GoodForm : SysObjectForm<GoodInfo>
    {
        #region Fields (1)

        /// <summary>
        /// Created in the constructor and read by Init, SetValues, GetValues and the click handler.
        /// </summary>
        UCGood uci;

        #endregion Fields

        #region Constructors (1)

        public GoodForm()
        {
            CaptionVisible = true;
            Caption = "مشخصات یک کالا به همراه واحدهای مرتبط";
            Text = "کالا";

            uci = new UCGood();
            InitUI(this, uci);

            // This model is read back as ISCs[0] and cast to GoodUnitISC in the click handler and
            // in SetValues, so it must stay at index 0.
            var unitModel = new GoodUnitISC(uci.disGoodUnit);
            ISCs.Add(unitModel);

            uci.btnActiveUnit.Click += new System.EventHandler(this.btnActiveUnit_Click);
        }

        #region Private Members (1)

        private void btnActiveUnit_Click(object sender, System.EventArgs e)
        {
            GoodUnitISC model = (GoodUnitISC)ISCs[0];
            // With no row selected the click changes nothing.
            if (model.DIS.ItemsListView.SelectedItems.Count > 0)
            {
                // Only the first selected row is used when several are selected.
                var selIndex = model.DIS.ItemsListView.SelectedIndices[0];
                // The first pass clears every active unit and the second sets the selected one.
                // For example, if row 1 is active and row 2 is selected, row 1 is cleared and
                // turns regular, then row 2 is set and turns bold. Reselecting the active row
                // clears it and sets it again, and it is marked Updated both times.
                foreach (ListViewItem item in model.DIS.ItemsListView.Items)
                {
                    var unit = (GoodUnitInfo)item.Tag;
                    if (unit.BActive)  //قبلا یک فعال بوده پس بدون فعال کن
                    {
                        unit.BActive = false;
                        unit.SysObjectState.Value=EObjectState.Updated;
                        item.Font = new Font(item.Font, FontStyle.Regular);
                    }
                }

                foreach (ListViewItem item in model.DIS.ItemsListView.Items)
                {
                    var unit = (GoodUnitInfo)item.Tag;
                    if (item.Index==selIndex) //هم اکنون این یک فعال می شود
                    {
                        unit.BActive = true;
                        unit.SysObjectState.Value = EObjectState.Updated;
                        // This uses a fixed Tahoma 8 bold font, while SetValues derives its fonts
                        // from UI.Font.
                        item.Font = new Font("Tahoma", 8F, FontStyle.Bold);
                    }
                }
            }
        }

        #endregion Private Members

        #endregion Constructors

        #region Methods (3)

        // Protected Methods (3) 

        protected override void Init()
        {
            uci.dopGoodClassID.SysQueryID = SQz.SQ(EIndexSysQuery.Common_GoodClassList);
            uci.dopGoodTypeID.SysQueryID = SQz.SQ(EIndexSysQuery.Common_GoodTypeList);

            // An uninitialized instance leaves the controls at their defaults.
            if (InstanceObjectInfo.SysObjectState.IsInitialized)
                SetValues();
        }

        protected override void SetValues()
        {
            uci.txtGoodTitle.Text = InstanceObjectInfo.GoodTitle;
            uci.dopGoodClassID.SelectedItemID = InstanceObjectInfo.GoodClassID;
            uci.dopGoodTypeID.SelectedItemID = InstanceObjectInfo.GoodTypeID;
            uci.txtGoodUnitDescr.Text = InstanceObjectInfo.GoodUnitDescr;

            //رنگی کردن سطر واحد فعال
            foreach (ListViewItem item in ((GoodUnitISC)ISCs[0]).DIS.ItemsListView.Items)
            {
                var unit = (GoodUnitInfo)item.Tag;
                if (unit.BActive)
                    item.Font = new Font(UI.Font, FontStyle.Bold);
                else
                    item.Font = new Font(UI.Font, FontStyle.Regular);
            }
        }

        /// <summary>
        /// Unit active flags are not copied here, because the click handler writes them directly
        /// onto the GoodUnitInfo item tags.
        /// </summary>
        protected override void GetValues()
        {
            InstanceObjectInfo.GoodTitle = uci.txtGoodTitle.Text;
            InstanceObjectInfo.GoodClassID = uci.dopGoodClassID.SelectedItemID;
            InstanceObjectInfo.GoodTypeID = uci.dopGoodTypeID.SelectedItemID;
            InstanceObjectInfo.GoodUnitDescr = uci.txtGoodUnitDescr.Text;
        }

        #endregion Methods
    }
}
