/*
 * Drives the PrileNix forms against a live database: each test builds a control or dialog on a
 * host Form, fills its fields and clicks its buttons as a user would, then checks the grid or
 * picker state or the rows written to the tables. Dialogs opened modally are handled through
 * Ui.Run, which takes the action that opens them and pairs of a form name with a handler for that
 * form. Most tests begin with Ui.Login. Tests that switch to user 1001, insert rows or change the
 * working folder undo that in a finally block, so later tests see the seeded state again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PrileNix.Common.Control;
using PrileNix.Common.Form;
using PrileNix.Common.Logic;
using PrileNix.Common.Model;
using Xunit;

namespace Enterprise.Tests.PrileNixForms
{
    // The PrileNix forms library (153) against the SQL Server stand-in and db/80-prilenix.sql, under Xvfb: its browser,
    // search dialog, object picker, person form and permission dialog as a host program uses them.
    public class PrileNixFormsTests
    {
        // A module's browser controller, as a host loads PrileNix.{NS}.Form.{X}BC: the seeded organisations (query 63).
        class OrganizationsBC : BrowserController
        {
            /// <summary>
            /// The tests only construct this controller on a browser that is already shown and then
            /// work through the browser or read FCMain, so the base constructor's work on that
            /// browser is what they exercise.
            /// </summary>
            public OrganizationsBC(DUCBrowser browser) : base(browser) { }
            /// <summary>
            /// Setting SysQueryIDMain in this hook points the browser at the organisations' query
            /// before the base class initialises.
            /// </summary>
            public override void OnBeforeInit() { SysQueryIDMain = OrganizationInfo.SQID; }
        }

        // The browser on the organisations; its advanced search on FullName with the operator given and «پارس», the rows it lists.
        static DataRow[] SearchFullName(string op, Action<ComboBox> fields = null)
        {
            // Assigned inside the nested lambdas; stays null if Ui.InProgramFolder never runs its
            // body.
            DataRow[] rows = null;
            Ui.Login();
            // The browser runs with the program's folder as working folder here, as a host program
            // would.
            Ui.InProgramFolder(() =>
            {
                using (var host = new Form())
                {
                    var browser = new DUCBrowser { Dock = DockStyle.Fill };
                    host.Controls.Add(browser);
                    host.Show();
                    new OrganizationsBC(browser);

                    // The search button is reached through its private field name; clicking it
                    // opens frmSearch, and the handler fills and submits only the first criterion
                    // row.
                    Ui.Run(() => browser.Field<ToolStripButton>("tsbAdvSearchMain").PerformClick(), ("frmSearch", f =>
                    {
                        // The field picker wraps a ComboBox as its first child control, and its
                        // items are SysQueryFieldInfo objects.
                        var field = (ComboBox)f.Find<DUCSysQueryPicker>("dscField1").Controls[0];
                        // The callback runs before any field is selected, so a test can assert on
                        // the full list of offered fields.
                        fields?.Invoke(field);
                        // Single throws if FullName is missing from the query's fields or appears
                        // twice.
                        field.SelectedItem = field.Items.Cast<SysQueryFieldInfo>().Single(x => x.FieldName == "FullName");
                        var opBox = f.Find<ComboBox>("cmbOperator1");
                        // The operator items are ListTwin objects whose Tag holds the operator
                        // text, so op must match it exactly, including the spaces around " LIKE ".
                        opBox.SelectedItem = opBox.Items.Cast<Jalsario.Utility.ListTwin>().Single(x => x.Tag.ToString() == op);
                        f.Find<ComboBox>("cmbValue1").Text = "پارس";
                        f.Find<Button>("btnOK").PerformClick();
                    }));

                    // Read after the dialog has closed and the browser has re-queried; the grid is
                    // bound directly to a DataTable.
                    rows = ((DataTable)browser.Field<DataGridView>("dgvMain").DataSource).Rows.Cast<DataRow>().ToArray();
                }
            });
            return rows;
        }

        [Fact]
        public void AdvancedSearchInTheBrowserNamesTheQueryFieldsAndListsTheMatchingRows()
        {
            // Checks the offered field names in their exact order, as the combo box formats them.
            var rows = SearchFullName(" LIKE ", field =>
                Assert.Equal("ID,PersonID,ManagerID,ContactPersonID,FullName,LastName1,LastName2,RegNr,RegStateID,RegCityID,RegDateCx,RegTypeID,FundationDateCx,Notes".Split(','),
                    field.Items.Cast<object>().Select(field.GetItemText)));

            // Sorted because the test does not depend on the grid's row order: of the seeded
            // organisations, IDs 1 and 3 contain the search text.
            Assert.Equal(new[] { 1, 3 }, rows.Select(r => (int)r[0]).OrderBy(i => i));
            // Both sides are sorted ordinally, so the comparison does not depend on the culture's
            // collation of the names.
            Assert.Equal(new[] { "پارس کالا", "پارس نوین" }.OrderBy(s => s, StringComparer.Ordinal),
                rows.Select(r => (string)r["FullName"]).OrderBy(s => s, StringComparer.Ordinal));
        }

        [Fact]
        public void AdvancedSearchNotSimilarToLeavesOutTheRowsThatContainTheText()
        {
            // The complement of the LIKE search: among the organisations, only ID 2 lacks the
            // text.
            Assert.Equal(new[] { 2 }, SearchFullName(" NOT LIKE ").Select(r => (int)r[0]));
        }

        [Fact]
        public void ObjectPickerTakesTheRowChosenInItsListAndReportsItsID()
        {
            Ui.Login();
            using (var host = new Form())
            {
                var picker = new DUCObjectPicker();
                host.Controls.Add(picker);
                host.Show();
                // The query is assigned after the picker is shown, and the picker then loads its
                // list for the organisations.
                picker.SysQueryID = OrganizationInfo.SQID;
                var reported = new List<int>();
                // Records each Changed event's SelectedItemID, so the test can show that exactly
                // one event fired, carrying the chosen ID.
                picker.Changed += s => reported.Add(((DUCObjectPicker)s).SelectedItemID);

                // Calls the private mouse-up handler with a left click, which opens the frmPopUp
                // list of organisations.
                Ui.Run(() => picker.Call("btn_MouseUp", null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)), ("frmPopUp", f =>
                {
                    DataGrid dg = ((frmPopUp)f).dg;
                    var view = (DataView)dg.DataSource;
                    Assert.Equal(3, view.Count);
                    // Column 1 of the grid holds the name; Single fails unless exactly one row
                    // carries it.
                    dg.CurrentRowIndex = Enumerable.Range(0, view.Count).Single(i => (string)dg[i, 1] == "البرز صنعت");
                    // The protected OnDoubleClick is invoked to make the choice, as a user's
                    // double-click would.
                    dg.Call("OnDoubleClick", EventArgs.Empty);
                }));

                Assert.Equal(2, picker.SelectedItemID);
                Assert.Equal("البرز صنعت", picker.SelectedItemText);
                Assert.Equal(new[] { 2 }, reported);
            }
        }

        [Fact]
        public void ObjectPickerOffersAUserWithoutRightsNeitherNewNorTheRows()
        {
            // User 1001 has no rights on the organisations' query.
            Ui.Login(1001);
            try
            {
                using (var host = new Form())
                {
                    var picker = new DUCObjectPicker();
                    host.Controls.Add(picker);
                    host.Show();
                    picker.SysQueryID = OrganizationInfo.SQID;
                    // The New/Update button is hidden from this user.
                    Assert.False(picker.Field<Button>("btnNewUpdate").Visible);
                    // The list's filter matches no row (an empty list is not shown: Mono's DataGrid fails on one).
                    Assert.Equal("(0 = 1)", typeof(DUCObjectPicker).GetMethod("GetFilterClause", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(picker, null));
                }
            }
            finally { GlobalInfo.UserID = 1; }
        }

        [Fact]
        public void BrowserStartedFromAnotherWorkingFolderFindsTheFormControllerOfItsQuery()
        {
            // The module naming finds PrileNix.FxCommon.dll in the program's folder, whatever the working folder.
            Ui.Login();
            // Saved so the finally block can restore it for later tests.
            string was = System.IO.Directory.GetCurrentDirectory();
            // Moves to the temp folder so the lookup cannot succeed by finding the assembly
            // relative to the working folder.
            System.IO.Directory.SetCurrentDirectory(System.IO.Path.GetTempPath());
            try
            {
                using (var host = new Form())
                {
                    var browser = new DUCBrowser { Dock = DockStyle.Fill };
                    host.Controls.Add(browser);
                    host.Show();
                    // The controller's main form controller must resolve to OrganizationFC from
                    // its assembly.
                    Assert.Equal("PrileNix.Common.Form.OrganizationFC", new OrganizationsBC(browser).FCMain.GetType().FullName);
                }
            }
            finally
            {
                // Restored even when the assertion fails; later tests may resolve paths against
                // the working folder.
                System.IO.Directory.SetCurrentDirectory(was);
            }
        }

        /// <summary>
        /// Deletes the rows that saving a person or an organisation through its form added, so that repeated runs stay under
        /// the trial limit of 32 items per table.
        /// </summary>
        static void DeletePerson(int id)
        {
            // Both records are read before anything is deleted, because they hold the IDs of the
            // address, contact, medical, social and education rows saved with the person.
            CommonPersonInfo cp = new CommonPerson().GetInstance(id);
            PersonInfo pi = new Person().GetInstance(id);
            // Dependent rows are deleted first and the txPerson and txCommonPerson rows keyed by
            // id last; txOrganization is matched by PersonID, not by its own ID.
            DirectDB.RunQueryFast(string.Format("DELETE FROM txAddress WHERE ID={0}; DELETE FROM txPersonContact WHERE ID={1}; " +
                "DELETE FROM txOrganization WHERE PersonID={2}; DELETE FROM txMedical WHERE ID={3}; DELETE FROM txSocial WHERE ID={4}; " +
                "DELETE FROM txEducation WHERE ID={5}; DELETE FROM txPerson WHERE ID={2}; DELETE FROM txCommonPerson WHERE ID={2}",
                cp.AddressID, cp.PersonContactInfoID, id, pi.MedicalID, pi.SocialID, pi.EducationID));
        }

        [Fact]
        public void PersonSavedThroughItsFormIsReadBackIntoIt()
        {
            Ui.Login();
            // Six hex digits of a new GUID make the last name unique per run, for example
            // "Tehrani3f9a1c".
            string last = "Tehrani" + Guid.NewGuid().ToString("N").Substring(0, 6);
            // Stays -1 if Insert never returns an ID, which the first assertion catches.
            int id = -1;
            // Insert opens frmSysObjectUI modally and returns the new person's ID once OK saves
            // it.
            Ui.Run(() => id = new CommonPersonFC { PersonRole = EPersonRole.Contact }.Insert(), ("frmSysObjectUI", f =>
            {
                f.Find<TextBox>("txtFirstName").Text = "Sara";
                f.Find<TextBox>("txtLastName").Text = last;
                f.Find<TextBox>("txtPhone1").Text = "021-5550";
                f.Find<TextBox>("txtAddress").Text = "Vali Asr 12";
                f.Find<Button>("btnOK").PerformClick();
            }));
            try
            {
                Assert.NotEqual(-1, id);
                // Show(id) reopens the saved person. Clicking Cancel raises a frmMessageBox, which
                // the second handler answers with Yes.
                Ui.Run(() => new CommonPersonFC().Show(id), ("frmSysObjectUI", f =>
                {
                    Assert.Equal("Sara", f.Find<TextBox>("txtFirstName").Text);
                    Assert.Equal(last, f.Find<TextBox>("txtLastName").Text);
                    Assert.Equal("021-5550", f.Find<TextBox>("txtPhone1").Text);
                    Assert.Equal("Vali Asr 12", f.Find<TextBox>("txtAddress").Text);
                    f.Find<Button>("btnCancel").PerformClick();
                }), ("frmMessageBox", m => m.DialogResult = DialogResult.Yes));
                // Reads the saved record directly: person type 1, and RoleBW holding the Contact
                // role's value.
                CommonPersonInfo cp = new CommonPerson().GetInstance(id);
                Assert.Equal(1, cp.PersonTypeID);
                Assert.Equal((int)EPersonRole.Contact, cp.RoleBW);
            }
            finally
            {
                // Runs even when an assertion fails, so the rows added by Insert don't pile up
                // toward the trial limit.
                DeletePerson(id);
            }
        }

        /// <summary>
        /// Checks the direct children first, then searches each child's subtree in order; returns
        /// null if no control of type T exists anywhere below.
        /// </summary>
        static T Descendant<T>(Control c) where T : Control =>
            c.Controls.OfType<T>().FirstOrDefault() ?? c.Controls.Cast<Control>().Select(Descendant<T>).FirstOrDefault(x => x != null);

        [Fact]
        public void OrganizationsNotesTypedInItsFormAreSaved()
        {
            Ui.Login();
            string name = "Tavan" + Guid.NewGuid().ToString("N").Substring(0, 6);
            int id = -1;
            Ui.Run(() => id = new CommonPersonFC { PersonRole = EPersonRole.Contact }.Insert(), ("frmSysObjectUI", f =>
            {
                // The person editor is nested inside the form, so it is found by type rather than
                // by name.
                UCCommonPerson editor = Descendant<UCCommonPerson>(f);
                // Choosing the organisation option makes the organisation name and notes fields
                // the ones that are saved.
                editor.rdoOrg.Checked = true;
                f.Find<TextBox>("txtOrgName").Text = name;
                // Notes is reached through the organisation control's private field.
                editor.ucOrganization.Field<TextBox>("txtNotes").Text = "Tabriz branch";
                f.Find<Button>("btnOK").PerformClick();
            }));
            try
            {
                Assert.NotEqual(-1, id);
                // Read straight from txOrganization, so the check does not rely on the form
                // reading the value back.
                Assert.Equal("Tabriz branch", DirectDB.GetQueryFast("SELECT Notes FROM txOrganization WHERE PersonID=" + id).Rows[0][0]);
            }
            finally
            {
                DeletePerson(id);
            }
        }

        [Fact]
        public void PermissionGrantedToAUserIsThenRefusedToHim()
        {
            Ui.Login();
            const int clerk = 1001, quickSearch = SysPermission.Permission2QuickSearch;
            // Switches GlobalInfo.UserID to the clerk only for the check and restores
            // administrator 1 in finally, because the dialog itself must run as the administrator.
            Func<bool> clerkHasIt = () =>
            {
                GlobalInfo.UserID = clerk;
                try { return UserPermission.Has(OrganizationInfo.SQID, clerk, quickSearch, -1); }
                finally { GlobalInfo.UserID = 1; }
            };
            // Precondition: the clerk starts without quick search, so the later true result comes
            // from the grant.
            Assert.False(clerkHasIt());

            // Subsystem mode over the organisations' query, opened by user 1 with the per-system
            // permission list.
            var dialog = new frmPermission
            {
                InstanceSysQueryID = OrganizationInfo.SQID,
                InstanceUserID = 1,
                PermissionMode = EPermissionMode.SubSystem,
                InstancePermissionList = new SysPermission().PermissionListPerSys
            };
            // Each starts at the opposite of its expected value, so both asserts fail if the
            // handler never runs.
            bool afterGrant = false, afterDeny = true;
            // Two message boxes follow the dialog, and both are closed with OK.
            Action<Form> closeMessage = m => m.DialogResult = DialogResult.OK;
            Ui.Run(() => dialog.ShowDialog(), ("frmPermission", f =>
            {
                // Selects the change option before ticking permissions and users.
                f.Find<RadioButton>("rbChange").Checked = true;
                // Ticks only the quick-search permission and clears every other item.
                foreach (ListViewItem item in f.Find<ListView>("lsvPermission").Items) item.Checked = (int)item.Tag == quickSearch;
                foreach (ListViewItem item in f.Find<ListView>("lsvUser").Items) item.Checked = (int)item.Tag == clerk;
                f.Find<Button>("btnGrant").PerformClick();
                // Checked between the two clicks, while the dialog is still open, so the grant and
                // the denial are each seen in the database.
                afterGrant = clerkHasIt();
                f.Find<Button>("btnDeny").PerformClick();
                afterDeny = clerkHasIt();
                // Setting DialogResult closes the modal dialog.
                f.DialogResult = DialogResult.OK;
            }), ("frmMessageBox", closeMessage), ("frmMessageBox", closeMessage));

            Assert.True(afterGrant);
            Assert.False(afterDeny);
        }

        [Fact]
        public void ItemsCreatorWhoIsNoAdministratorGrantsAPermissionOnIt()
        {
            // The clerk created organisation 2 (its txFormUID row); per item, only an item's creator or an administrator
            // may grant on it.
            Ui.Login(1001);
            // Records the clerk as creator of organisation 2; the literal 63 is used as the
            // query's ID in txFormUID.
            DirectDB.RunQueryFast("INSERT INTO txFormUID (CreatorID, FormCatID, FormID) VALUES (1001, 63, 2)");
            try
            {
                // Per-item mode on item 2, opened by the clerk himself rather than by the
                // administrator.
                var dialog = new frmPermission
                {
                    InstanceSysQueryID = OrganizationInfo.SQID,
                    InstanceUserID = 1001,
                    InstanceItemIDs = new List<int> { 2 },
                    PermissionMode = EPermissionMode.PerItem,
                    InstancePermissionList = new SysPermission().PermissionListPerItem
                };
                Ui.Run(() => dialog.ShowDialog(), ("frmPermission", f =>
                {
                    f.Find<RadioButton>("rbChange").Checked = true;
                    foreach (ListViewItem item in f.Find<ListView>("lsvPermission").Items) item.Checked = (int)item.Tag == SysPermission.Permission2UpdateItem;
                    foreach (ListViewItem item in f.Find<ListView>("lsvUser").Items) item.Checked = (int)item.Tag == 1001;
                    f.Find<Button>("btnGrant").PerformClick();
                    f.DialogResult = DialogResult.OK;
                }), ("frmMessageBox", m => m.DialogResult = DialogResult.OK));

                // After the grant, UpdateItem is the clerk's only permission on item 2.
                Assert.Equal(new[] { SysPermission.Permission2UpdateItem }, UserPermission.GetListByUserID(OrganizationInfo.SQID, 1001, 2));
            }
            finally
            {
                // Removes the creator row and every permission row of user 1001, so the next test
                // starts with none.
                DirectDB.RunQueryFast("DELETE FROM txFormUID WHERE FormCatID=63 AND FormID=2; DELETE FROM txUserPermission WHERE UserID=1001");
                GlobalInfo.UserID = 1;
            }
        }

        [Fact]
        public void BrowserHidesTheColumnThatTheUsersLayoutHides()
        {
            // The administrator's layout of the organisations: the key hidden, the name shown.
            Ui.Login();
            // A layout of user query 96301 for user 1 with two detail rows: field 6301 ('ID') with
            // BHide '1' and field 6305 ('FullName') with BHide '0'; HeaderWidth is -1 in both.
            DirectDB.RunQueryFast("INSERT INTO txUserQuery (ID, SysQueryID, UserID, Descr) VALUES (96301, 63, 1, ''); " +
                "INSERT INTO txUserQueryDetail (ID, UserQueryID, SysQueryFieldID, UserFieldAlias, HeaderWidth, BHide, Sequence) VALUES (9630101, 96301, 6301, 'ID', -1, '1', 1); " +
                "INSERT INTO txUserQueryDetail (ID, UserQueryID, SysQueryFieldID, UserFieldAlias, HeaderWidth, BHide, Sequence) VALUES (9630102, 96301, 6305, 'FullName', -1, '0', 2)");
            try
            {
                Ui.InProgramFolder(() =>
                {
                    using (var host = new Form())
                    {
                        var browser = new DUCBrowser { Dock = DockStyle.Fill };
                        host.Controls.Add(browser);
                        host.Show();
                        new OrganizationsBC(browser);
                        var folders = browser.Field<TreeView>("tvFolder");
                        // Selecting the first folder node is the step after which the test expects
                        // the grid to follow the administrator's layout.
                        folders.SelectedNode = folders.Nodes[0];

                        var grid = browser.Field<DataGridView>("dgvMain");
                        // The first column, the key, is hidden by the layout and the second, the
                        // name, is shown.
                        Assert.False(grid.Columns[0].Visible);
                        Assert.True(grid.Columns[1].Visible);
                    }
                });
            }
            finally
            {
                // Detail rows are deleted before their user query row.
                DirectDB.RunQueryFast("DELETE FROM txUserQueryDetail WHERE UserQueryID=96301; DELETE FROM txUserQuery WHERE ID=96301");
            }
        }
    }
}
