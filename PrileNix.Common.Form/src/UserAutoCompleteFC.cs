/*
 * Controller that edits or adds a UserAutoComplete entry through a single input box instead of a
 * full form. The category given to the constructor is stamped on each new entry.
 */
using System;
using System.Windows.Forms;
using PrileNix.Common.Logic;
using PrileNix.Common.Model;
using Jalsario.Utility;

namespace PrileNix.Common.Form
{
    public class UserAutoCompleteFC : FormControllerRoot
    {
        private int categoryID;

        public int CategoryID
        {
            get { return categoryID; }
            set { categoryID = value; }
        }


        public UserAutoCompleteFC(int categoryID)
        {
            this.categoryID = categoryID;
        }
        public override int Show(int id)
        {
            ResetRetID();
            FormModeFC = EFormModeFC.Txt;

            UserAutoComplete ua = new UserAutoComplete();
            UserAutoCompleteInfo uai;
            uai = ua.GetInstance(id);
            // The box opens prefilled with the current Descr; on OK the typed text replaces it and
            // the same ID is returned.
            string n = uai.Descr, m = string.Empty;
            if (Routines.ShowInputBoxFa("عنوان مورد نظر خود را وارد کنید:", n, out m) == DialogResult.OK)
            {
                Application.DoEvents();
                uai.Descr = m;
                ua.UpdateInstance(uai);
                RetID = id;
            }

            return RetID;

        }
        public override int Insert()
        {
            ResetRetID();
            FormModeFC = EFormModeFC.Txt;

            string s = String.Empty;
            // A new entry records the current user as creator and takes its ID from
            // InsertInstance; on cancel nothing is inserted and the reset RetID is returned.
            if (Routines.ShowInputBoxFa("عنوان مورد نظر خود را وارد کنید:", out s) == DialogResult.OK)
            {
                Application.DoEvents();
                UserAutoComplete ua = new UserAutoComplete();
                UserAutoCompleteInfo uai = new UserAutoCompleteInfo();
                uai.Descr = s;
                uai.CreatorID = GlobalInfo.UserID;
                uai.CategoryID = categoryID;
                RetID = ua.InsertInstance(uai);
            }
            return RetID;
        }
    }



}
