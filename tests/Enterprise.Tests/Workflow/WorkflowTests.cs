/*
 * Exercises frmFlowWork against the database: each test opens a workflow action on a form of type
 * 1, answers the dialogs it raises through Modal.Run, then reads tblAtashWFWork, its history and
 * the instance tables with plain SQL. xUnit builds a new class instance per test, so the
 * constructor runs before each one: it points UserSession at the test database as user, position
 * and employee 1, and recreates a clerk who is user, employee and position under one ID as the
 * target of referrals. Each test takes a new form number from a shared counter, so flows left by
 * other tests and earlier runs don't match its queries.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AxAtashControls;
using Enterprise.Tests.SqlServer;
using FormExecuter.Classes;
using ProcessExecuter;
using Xunit;

namespace Enterprise.Tests.Workflow
{
    // 173's workflow buttons as they reach ProcessExecuter: a frmFlowWork on a record of form type 1 (users), by the
    // seed's administrator at position 1, against the database stand-in. Each test takes a form no flow has touched.
    public class WorkflowTests
    {
        /// <summary>
        /// One ID serves as the clerk's user, employee and position, so the selector's ID and the
        /// history's position and user columns all compare to it.
        /// </summary>
        const int Clerk = 9701;
        /// <summary>
        /// Seconds of the current UTC time modulo 1,000,000,000, which stays within int range. Each
        /// run starts from a new number, and Interlocked.Increment gives every test the next one
        /// even if tests run in parallel.
        /// </summary>
        static int lastForm = (int)(DateTime.UtcNow.Ticks / TimeSpan.TicksPerSecond % 1000000000);

        public WorkflowTests()
        {
            // Both connection strings are set before anything else touches the database.
            UserSession.ConnectionString = SqlServerStandIn.ConnectionString;
            UserSession.OLEConnectionString = SqlServerStandIn.OleConnectionString;
            UserSession.ID = UserSession.PositionID = UserSession.EmployeeID = 1;
            // The deletes come first, so a rerun doesn't insert a duplicate ID. Rows referring to
            // the user are removed before the user row.
            Query("Delete From tblPosition Where ID=@ID; Delete From tblEmployee Where ID=@ID; Delete From tblUser Where ID=@ID; " +
                "Insert Into tblUser (ID, UserName, FullName) Values (@ID, 'wfclerk', 'کاربر کارشناس'); " +
                "Insert Into tblEmployee (ID, FirstName, SureName, UserID) Values (@ID, 'کارشناس', 'نمونه', @ID); " +
                "Insert Into tblPosition (ID, Name, EmployeeID) Values (@ID, 'کارشناس', @ID)", "@ID", Clerk);
        }

        /// <summary>
        /// namesAndValues alternates a parameter name with its value; an odd count throws. Fill
        /// also runs inserts, updates and deletes, which simply return an empty table.
        /// </summary>
        static DataTable Query(string sql, params object[] namesAndValues)
        {
            using (var adapter = new SqlDataAdapter(sql, UserSession.ConnectionString))
            {
                for (int i = 0; i < namesAndValues.Length; i += 2)
                    adapter.SelectCommand.Parameters.AddWithValue((string)namesAndValues[i], namesAndValues[i + 1]);
                var table = new DataTable();
                adapter.Fill(table);
                return table;
            }
        }

        /// <summary>
        /// InitFlowWork is called on every new instance before any of its actions is used.
        /// </summary>
        static frmFlowWork Flow(int formID)
        {
            var flow = new frmFlowWork { CS = UserSession.ConnectionString, OCS = UserSession.OLEConnectionString, FormID = formID, FormTypeID = 1 };
            flow.InitFlowWork();
            return flow;
        }

        /// <summary>173's workflow button on the form: a new flow is confirmed and the refer form opens on its work.</summary>
        static void StartFlow(int formID, Action<Form> inReferForm, params Modal.Step[] then)
        {
            // FlowWork first asks whether to start a new flow, which is answered Yes; the refer
            // form is identified by its cmdSend control. Any further steps run after it, in the
            // order given.
            Modal.Run(() => Flow(formID).FlowWork(formID, 1, DateTime.Today, ""),
                new[] { Modal.Answer("Yes"), Modal.On("cmdSend", inReferForm) }.Concat(then).ToArray());
        }

        static void ReferToClerk(Form refer)
        {
            // Chooses the clerk's position as the destination.
            refer.Find<AxAtashSelector>("aslDest").ID = Clerk;
            refer.Find<RichTextBox>("txtNote").Text = "بررسی و اقدام شود";
            refer.Find<Button>("cmdSend").PerformClick();
        }

        [Fact]
        public void StartingAWorkflowCreatesAProcessInstanceAndAnOpenWorkAtTheUsersPosition()
        {
            // Each test takes a fresh form number.
            int formID = Interlocked.Increment(ref lastForm);
            string shownForm = null;
            StartFlow(formID, refer =>
            {
                shownForm = refer.Find<Label>("lblFormVal").Text;
                // Cancelling leaves the new work at position 1 without a referral.
                refer.Find<Button>("cmdCancel").PerformClick();
            });

            DataTable works = Query("Select w.CurrentPositionID, w.StatusTypeID, w.PriorityID, i.ModelID, i.CreatorPositionID, i.FormID From tblAtashWFWork w " +
                "Inner Join tblAtashModelInstances i On i.ID = w.ProcessInstanceID Where w.FormID = @FormID and w.FormTypeID = 1", "@FormID", formID);
            Assert.Single(works.Rows);
            DataRow work = works.Rows[0];
            // Current position 1, status 1, priority 3, model 1, creator position 1, and the
            // form's own ID.
            Assert.Equal(new object[] { 1, 1, 3, 1, 1, formID }, work.ItemArray);
            // The refer form's label shows the form number as text.
            Assert.Equal(formID.ToString(), shownForm);
        }

        [Fact]
        public void ReferringTheWorkMovesItToTheChosenPositionWithItsNote()
        {
            int formID = Interlocked.Increment(ref lastForm);
            StartFlow(formID, ReferToClerk);

            DataRow work = Query("Select ID, CurrentPositionID, PrevPositionID, StatusTypeID From tblAtashWFWork Where FormID = @FormID and FormTypeID = 1", "@FormID", formID).Rows[0];
            // Skips the work ID: the work is now at the clerk, came from position 1 and has status
            // 1.
            Assert.Equal(new object[] { Clerk, 1, 1 }, work.ItemArray.Skip(1).ToArray());
            // The newest history row of the work, by descending ID.
            DataRow refer = Query("Select Top 1 EventTypeID, FromPositionID, ToPositionID, ToUserID, Note From tblAtashWFWorkHistory Where WorkID = @ID Order By ID Desc", "@ID", work["ID"]).Rows[0];
            // Event type 2 from position 1 to the clerk's position and user, carrying the note
            // typed in the refer form.
            Assert.Equal(new object[] { 2, 1, Clerk, Clerk, "بررسی و اقدام شود" }, refer.ItemArray);
            // The referral also lists the clerk's position among those allowed on the form,
            // exactly once.
            Assert.Single(Query("Select ID From tblAtashAllowablePosition Where FormID = @FormID and FormTypeID = 1 and PositionID = @PositionID", "@FormID", formID, "@PositionID", Clerk).Rows);
        }

        [Fact]
        public void AParallelReferralAddsACopyOfTheWorkAtTheChosenPosition()
        {
            int formID = Interlocked.Increment(ref lastForm);
            int listed = 0;
            StartFlow(formID, refer =>
            {
                // Opens the second tab, where the cmdNew button adds a parallel referral.
                refer.Find<DevComponents.DotNetBar.TabControl>("tabControl1").SelectedTabIndex = 1;
                // Opens the parallel dialog, which is identified by its chkGroupRefer control.
                refer.Find<Button>("cmdNew").PerformClick();
            },
                Modal.On("chkGroupRefer", parallel =>
                {
                    parallel.Find<AxAtashSelector>("aslDest").ID = Clerk;
                    parallel.Find<RichTextBox>("txtNote").Text = "رونوشت";
                    parallel.Find<Button>("cmdOK").PerformClick();
                }),
                Modal.On("cmdSend2", refer =>
                {
                    // Counted before sending, after the parallel dialog has added its entry.
                    listed = refer.Find<ListView>("lvParallel").Items.Count;
                    refer.Find<Button>("cmdSend2").PerformClick();
                }));

            Assert.Equal(1, listed);
            DataTable works = Query("Select CurrentPositionID, PrevPositionID, Note From tblAtashWFWork Where FormID = @FormID Order By ID", "@FormID", formID);
            // Ordered by ID: the original work stays at position 1 with no previous position and
            // no note.
            Assert.Equal(new object[] { 1, DBNull.Value, DBNull.Value }, works.Rows[0].ItemArray);
            // The copy is at the clerk, came from position 1, and has the parallel dialog's note.
            Assert.Equal(new object[] { Clerk, 1, "رونوشت" }, works.Rows[1].ItemArray);
        }

        [Fact]
        public void ACommonNoteIsSavedListedAndChosenIntoTheReferNote()
        {
            int formID = Interlocked.Increment(ref lastForm);
            // The form number makes the note unique, so the list and the table each match only
            // this test's note.
            string note = "پیگیری شود " + formID, chosen = null;
            string[] listed = null;
            StartFlow(formID, refer => refer.Find<Button>("cmdSelectNote").PerformClick(),
                Modal.On("lvCommonNote", notes =>
                {
                    notes.Find<Button>("cmdNew").PerformClick();
                    notes.Find<RichTextBox>("txtNote").Text = note;
                    notes.Find<Button>("cmdSave").PerformClick();
                    var list = notes.Find<ListView>("lvCommonNote");
                    // The third column of the common-notes list holds the note text.
                    listed = list.Items.Cast<ListViewItem>().Select(i => i.SubItems[2].Text).ToArray();
                    list.Items.Cast<ListViewItem>().First(i => i.SubItems[2].Text == note).Selected = true;
                    // Control.OnDoubleClick is protected, so it is invoked through reflection to
                    // take the selected note into the refer form.
                    typeof(Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(list, new object[] { EventArgs.Empty });
                }),
                Modal.On("cmdSend", refer =>
                {
                    chosen = refer.Find<RichTextBox>("txtNote").Text;
                    refer.Find<Button>("cmdCancel").PerformClick();
                }));

            Assert.Contains(note, listed);
            Assert.Equal(note, chosen);
            // The saved note belongs to creator 1, the session user, and exists once.
            Assert.Single(Query("Select ID From tblAtashWFCommonNotes Where CreatorID = 1 and Note = @Note", "@Note", note).Rows);
        }

        [Fact]
        public void AnsweringNoToTheNewWorkflowStartsNothing()
        {
            int formID = Interlocked.Increment(ref lastForm);
            // Only the start prompt is answered; with No, no refer form opens.
            Modal.Run(() => Flow(formID).FlowWork(formID, 1, DateTime.Today, ""), Modal.Answer("No"));

            Assert.Empty(Query("Select ID From tblAtashModelInstances Where FormID = @FormID", "@FormID", formID).Rows);
            Assert.Empty(Query("Select ID From tblAtashWFWork Where FormID = @FormID", "@FormID", formID).Rows);
        }

        [Fact]
        public void TheReceiversQuickReplySendsTheWorkBackToItsSender()
        {
            int formID = Interlocked.Increment(ref lastForm);
            StartFlow(formID, ReferToClerk);
            // From here on the session acts as the clerk, the receiver; the constructor resets it
            // for the next test.
            UserSession.ID = UserSession.PositionID = UserSession.EmployeeID = Clerk;
            int destination = 0;
            bool changeable = true;
            Modal.Run(() => Flow(formID).QuickReply(), Modal.On("cmdSend", refer =>
            {
                var dest = refer.Find<AxAtashSelector>("aslDest");
                destination = dest.ID;
                changeable = dest.Enabled;
                refer.Find<RichTextBox>("txtNote").Text = "انجام شد";
                refer.Find<Button>("cmdSend").PerformClick();
            }));

            // The quick reply fixes the destination to the sender, position 1, and disables the
            // selector.
            Assert.Equal(1, destination);
            Assert.False(changeable);
            DataRow work = Query("Select CurrentPositionID, PrevPositionID, Note From tblAtashWFWork Where FormID = @FormID", "@FormID", formID).Rows[0];
            // The work returns to position 1, with the clerk as previous position and the reply's
            // note.
            Assert.Equal(new object[] { 1, Clerk, "انجام شد" }, work.ItemArray);
        }

        [Fact]
        public void WithTwoOpenWorksOnTheFormTheUserChoosesTheOneToFlow()
        {
            int formID = Interlocked.Increment(ref lastForm);
            StartFlow(formID, refer => refer.Find<Button>("cmdCancel").PerformClick());
            // A second flow on the form, as another process model would start it, also at position 1.
            Query("Insert Into tblAtashModelInstances (ModelID, FormID, FormTypeID, CreatorPositionID) Values (1, @FormID, 1, 1); " +
                "Insert Into tblAtashWFWork (FormID, FormTypeID, ProcessInstanceID, CurrentPositionID, FarsiCreateDate) Select @FormID, 1, max(ID), 1, '1405/01/01' From tblAtashModelInstances; " +
                "Insert Into tblAtashWFWorkHistory (WorkID, EventTypeID, FromPositionID, ToPositionID, Note) Select max(ID), 1, 1, 1, 'دوم' From tblAtashWFWork", "@FormID", formID);
            string[][] listed = null;
            string opened = null;
            // With two open works on the form, a chooser identified by lvProcesses opens before
            // the refer form.
            Modal.Run(() => Flow(formID).FlowWork(formID, 1, DateTime.Today, ""),
                Modal.On("lvProcesses", choose =>
                {
                    var list = choose.Find<ListView>("lvProcesses");
                    // Keeps columns 0, 2 and 4 of each listed work.
                    listed = list.Items.Cast<ListViewItem>().Select(i => new[] { i.SubItems[0].Text, i.SubItems[2].Text, i.SubItems[4].Text }).ToArray();
                    // Picks the second work, the one added by the insert above.
                    list.Items[1].Selected = true;
                    choose.Find<Button>("btnSelect").PerformClick();
                }),
                Modal.On("cmdSend", refer =>
                {
                    opened = refer.Find<RichTextBox>("txtNote").Text;
                    refer.Find<Button>("cmdCancel").PerformClick();
                }));

            // Works are listed in the order 1 and 2; column 4 holds the same value in every row,
            // and the second row carries the date inserted above.
            Assert.Equal(new[] { "1", "2" }, listed.Select(r => r[0]));
            Assert.All(listed, r => Assert.Equal("بلي", r[2]));
            Assert.Equal("1405/01/01", listed[1][1]);
            // The refer form opens on the chosen work and shows its note from the history row.
            Assert.Equal("دوم", opened);
        }

        [Fact]
        public void AWorkWithNoPriorityOpensInTheReferFormWithNoPriority()
        {
            int formID = Interlocked.Increment(ref lastForm);
            StartFlow(formID, refer => refer.Find<Button>("cmdCancel").PerformClick());
            // Clears the priority of the work just created, so the form has to read a null value.
            Query("Update tblAtashWFWork Set PriorityID = null Where FormID = @FormID and FormTypeID = 1", "@FormID", formID);
            bool? noPriority = null;
            Modal.Run(() => Flow(formID).FlowWork(formID, 1, DateTime.Today, ""), Modal.On("cmdSend", refer =>
            {
                // The priority selector is empty rather than showing a default.
                noPriority = refer.Find<AxAtashSelector>("aslPriority").IsNull;
                refer.Find<Button>("cmdCancel").PerformClick();
            }));

            Assert.True(noPriority);
        }

        [Fact]
        public void TheHistoryOfTheInstanceListsItsEventsFromCreationToTheReferral()
        {
            int formID = Interlocked.Increment(ref lastForm);
            StartFlow(formID, ReferToClerk);
            // The receiver asks for the history of the work now in their list.
            UserSession.ID = UserSession.PositionID = UserSession.EmployeeID = Clerk;
            string[][] rows = null;
            int col = 0;
            Modal.Run(() => Flow(formID).ShowHistory(), Modal.On("grdHistory", history =>
            {
                // Takes cells 3, 5 and 7 of each history row; Convert.ToString turns null and
                // DBNull into "".
                rows = history.Find<DataGridView>("flx").Rows.Cast<DataGridViewRow>()
                    .Select(r => new[] { r.Cells[3].Value, r.Cells[5].Value, r.Cells[7].Value }.Select(Convert.ToString).ToArray()).ToArray();
                // The grid's current column, as its callers number it (from 1).
                var grid = history.Find<LorbeNia.FlexGrid>("grdHistory");
                // Set and read back to check that Col uses the same numbering on both sides.
                grid.Col = 4;
                col = grid.Col;
                history.Close();
            }));

            // The first row is the creation by the administrator with no note; the last is the
            // referral to the clerk with its note.
            Assert.Equal(new[] { "مدیر سیستم", "مدیر سیستم", "" }, rows.First());
            Assert.Equal(new[] { "مدیر سیستم", "کارشناس", "بررسی و اقدام شود" }, rows.Last());
            Assert.Equal(4, col);
        }
    }
}
