/*
 * Lists the work rows recorded for the current form and form type, one per process instance,
 * position, start date and initiator, and lets the user choose one. The constructor opens the
 * shared record set `Definition.DataHub.rssqlCommon1`, fills the list view with the rows whose
 * process instance passes `Definition.ExistINProcess`, then closes the record set. The select
 * button and a double-click both run `SelectProcess`, which writes the chosen row's ID into
 * `Definition.WorkInfo` and either records the process instance or starts the work action before
 * closing.
 */
namespace ProcessExecuter
{
    using FormExecuter.Classes;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;

    public partial class frmSelProcess
    {
        public frmSelProcess()
            : base()
        {
            // Each new form is added to the static list under a lock, held by weak reference so
            // the list does not keep closed forms alive.
            System.Collections.Generic.List<WeakReference> __ENCList = ProcessExecuter.frmSelProcess.__ENCList;
            lock (__ENCList)
            {
                ProcessExecuter.frmSelProcess.__ENCList.Add(new WeakReference(this));
            }

            this.InitializeComponent();
            lvProcesses.Items.Clear();
            FormExecuter.Classes.ADORecordSet recordSet = Definition.DataHub.rssqlCommon1;
            string[] array = new string[7];
            array[0] = "Select min(ID) as ID,ProcessInstanceID,CurrentPositionID,FarsiCreateDate,ProcessInitiator from vwBelrovioWFWork where FormID=";
            array[1] = Conversions.ToString(Definition.WorkInfo.FormID);
            array[2] = " and FormTypeID=";
            array[3] = Conversions.ToString(Definition.WorkInfo.FormTypeID);
            // Sorting by the distance from the session's position puts rows at the user's own
            // position first: with session position 5, a row at 5 sorts at 0 and a row at 9 sorts
            // at 4.
            array[4] = " Group by ProcessInstanceID,CurrentPositionID,FarsiCreateDate,ProcessInitiator Order BY abs(CurrentPositionID-";
            array[5] = Conversions.ToString(UserSession.PositionID);
            array[6] = ")";
            recordSet.Open(string.Concat(array));
            // With no records the loop is skipped, but the record set is still closed below.
            if (Definition.DataHub.rssqlCommon1.RecordCount != 0)
            {
                while (!Definition.DataHub.rssqlCommon1.EOF())
                {
                    // Skipped rows must still reach `MoveNext` below, which is why it sits outside
                    // this check; otherwise the loop would never end.
                    if (Definition.ExistINProcess(Conversions.ToLong(Definition.DataHub.rssqlCommon1.Fields("ProcessInstanceID"))))
                    {
                        string Text;
                        // CurrentPositionID (the field's value) is compared loosely with the
                        // session position. Equal means the run sits in the
                        // user's work list.
                        if (Operators.ConditionalCompareObjectEqual(UserSession.PositionID, Definition.DataHub.rssqlCommon1.Fields("CurrentPositionID"), false))
                        {
                            Text = "بلي";
                        }
                        else
                        {
                            Text = "خیر";
                        }

                        string[] row = new string[6];
                        row[0] = Conversions.ToString(Definition.DataHub.rssqlCommon1.AbsolutePosition);
                        row[1] = Conversions.ToString(Definition.DataHub.rssqlCommon1.Fields("ProcessInstanceID"));
                        row[2] = Conversions.ToString(Definition.DataHub.rssqlCommon1.Fields("FarsiCreateDate"));
                        row[3] = Conversions.ToString(Definition.DataHub.rssqlCommon1.Fields("ProcessInitiator"));
                        row[4] = Text;
                        // The minimum work ID goes in the sixth column, which has zero width, and
                        // `SelectProcess` reads it back from `SubItems[5]`.
                        row[5] = Conversions.ToString(Definition.DataHub.rssqlCommon1.Fields("ID"));
                        ListViewItem listViewItem = new ListViewItem(row, Definition.DataHub.rssqlCommon1.AbsolutePosition);
                        lvProcesses.Items.Add(listViewItem);
                    }

                    Definition.DataHub.rssqlCommon1.MoveNext();
                }
            }

            Definition.DataHub.rssqlCommon1.Close();
            Definition.RefreshLVRows(lvProcesses, 0);
        }

        /// <summary>
        /// Static, so one list is shared by every instance of the form.
        /// </summary>
        private static List<WeakReference> __ENCList = new List<WeakReference>();

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void SelectProcess()
        {
            if (this.lvProcesses.SelectedItems.Count > 0)
            {
                // `Conversion.Val` parses leading numeric text (for example "123" gives 123) and
                // gives 0 for non-numeric text, and the checked cast throws if the rounded value
                // does not fit in a long.
                Definition.WorkInfo.ID = checked((long)Math.Round(Conversion.Val(this.lvProcesses.SelectedItems[0].SubItems[5].Text)));
            }
            else
            {
                // With nothing selected the form stays open and `WorkInfo` is unchanged.
                return;
            }

            if (Definition.IsCalledForHistory)
            {
                // The history path only records the process instance and does not call
                // `InitWorkAction`.
                Definition.WorkInfo.ProcessInstanceID = checked((long)Math.Round(Conversion.Val(this.lvProcesses.SelectedItems[0].SubItems[1].Text)));
                this.Close();
            }
            else
            {
                // The non-short-circuit `&` calls `HasKnownSender` even when not in quick-reply
                // mode; on return the form stays open, although `WorkInfo.ID` has already been
                // overwritten.
                if (Definition.IsCalledForQuickReply & !Definition.HasKnownSender(Definition.WorkInfo.ID))
                {
                    return;
                }

                Definition.InitWorkAction();
                this.Close();
            }
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            this.SelectProcess();
        }

        private void lvProcesses_DoubleClick(object sender, EventArgs e)
        {
            this.SelectProcess();
        }
    }
}
