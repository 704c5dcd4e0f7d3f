/*
 * Browser controller for lookup data, keyed by a system query ID, plus a helper that opens a modal
 * lookup form for an ID.
 */
using PrileNix.Common.Control;
using PrileNix.Common.Form;
using PrileNix.Common.Model;

namespace PrileNix.Common.Form
    {
    public class LookupBC : BrowserController
        {
        #region Attributes

        int sysQueryID;

        #endregion

        #region Construction

        /// <summary>
        /// The same ID is kept in the field, turned into the main query and handed to the new
        /// LookupFC, so all three stay on one query. Auto-attach is switched off before FCMain is
        /// set.
        /// </summary>
        public LookupBC(int sysQueryID)
            {
            this.sysQueryID = sysQueryID;
            SysQueryIDMain = SQz.SQ(sysQueryID);

            this.AutoAttachMain = false;
            this.FCMain = new LookupFC();
             ((LookupFC)this.FCMain).SysQueryID = sysQueryID;
            }



        #endregion
        #region Methode

        /// <summary>
        /// DoEvents runs pending window messages first. ShowDialog then blocks until the user
        /// closes the form. The caption is appended after a fixed Persian prefix.
        /// </summary>
        public static void ShowLookup(int sysQueryID, string caption)
            {
            System.Windows.Forms.Application.DoEvents();
            frmLookup form = new frmLookup();
            form.Text = "اطلاعات پایه - " + caption;
            form.SysQueryID = sysQueryID;
            form.ShowDialog();
            }
 
        #endregion
        }
    }
