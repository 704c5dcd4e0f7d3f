/*
 * Edit form for a GoodUnitInfo that shows its Descr and Ratio in a UCGoodUnit control passed to
 * InitUI.
 */
using System.Windows.Forms;
using Jalsario.Utility;
using PrileNix.Common.Control;
using PrileNix.Common.Model;

namespace PrileNix.Common.Form
{
    public class GoodUnitForm : SysObjectForm<GoodUnitInfo>
    {

        private UCGoodUnit uci;

        public GoodUnitForm()
        {
            CaptionVisible = false;
            this.Caption = "مشخصات واحد کالا";
            this.Text = "واحد کالا";
            FormDefaultVisible = false;
            uci = new UCGoodUnit();
            base.InitUI(this, uci);
        }

        protected override void Init()
        {
            // Values are copied into the controls only when the instance is initialized; otherwise
            // the controls keep their defaults.
            if (InstanceObjectInfo.SysObjectState.IsInitialized)
            {
                SetValues();
            }
        }


        protected override void SetValues()
        {
            uci.txtDescr.Text = InstanceObjectInfo.Descr;
            Jalsario.Utility.Routines.SetStringNumericValue(uci.txtRatio,InstanceObjectInfo.Ratio);

        }
        protected override void GetValues()
        {
            InstanceObjectInfo.Descr = uci.txtDescr.Text;
            // Ratio goes through the Routines numeric helpers in both directions, and here the
            // parsed value is written straight into the Ratio field through out.
            Jalsario.Utility.Routines.GetStringNumericValue(uci.txtRatio.Text, out InstanceObjectInfo.Ratio);
        }

    }



}
