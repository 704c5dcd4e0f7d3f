using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FormExecuter.Classes;
using FormExecuter.UserControls;

namespace FormExecuter.Forms
{
    /// <summary>
    /// The generic form of a form type: its table's fields, opened empty (ClearShow) or on the
    /// row a where clause selects (View); Save inserts or updates that row.
    /// </summary>
    public class frmNonform : Form
    {
        private readonly ctlNonformFields fields = new ctlNonformFields { Dock = DockStyle.Fill };
        private readonly Button cmdSave = new Button { Name = "cmdSave", Text = My.Resources.Save };
        private readonly Button cmdNew = new Button { Name = "cmdNew", Text = My.Resources.New };
        protected NonformTable table;
        private string whereClause = "";
        // Mono's message-loop context of a form (no such field on .NET). When a form becomes active, Mono activates the modal
        // window instead if the two have the same context; the end of a dialog over the programs' modal main windows leaves
        // those with none, as a form shown with Show has. With its own, this form takes the focus over them, as on Windows.
        private static readonly FieldInfo loopContext = typeof(Form).GetField("context", BindingFlags.Instance | BindingFlags.NonPublic);
        private readonly ApplicationContext ownContext = new ApplicationContext();

        /// <summary>The SqlClient connection string; the session's when empty.</summary>
        public string ConnectionString = "";

        public frmNonform()
        {
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;
            Width = 480;
            Height = 520;
            var commands = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36 };
            commands.Controls.Add(cmdSave);
            commands.Controls.Add(cmdNew);
            Controls.Add(fields);
            Controls.Add(commands);
            cmdSave.Click += cmdSave_Click;
            cmdNew.Click += (s, e) => { fields.Clear(); whereClause = ""; };
            loopContext?.SetValue(this, ownContext);
        }

        /// <summary>Mono disables the window itself under a dialog only when it has no context; so disabled, it stays out of
        /// the dialog's loop, whose end clears the context of the last window that loop enables again.</summary>
        protected override void OnEnabledChanged(EventArgs e)
        {
            loopContext?.SetValue(this, null);
            base.OnEnabledChanged(e);
            loopContext?.SetValue(this, ownContext);
        }

        /// <summary>The form's row: where its last save or its opening put it ("" when new).</summary>
        public string WhereClause => whereClause;

        /// <summary>The program's main window, which its splash shows modally: owned by it, the form stays above it.</summary>
        private static Form ProgramWindow => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);

        public void ClearShow(int formTypeID, string invokedValues, bool hideExtraCommands)
        {
            if (!Prepare(formTypeID))
                return;
            fields.FillEmpty(invokedValues);
            cmdNew.Visible = !hideExtraCommands;
            Show(ProgramWindow);
        }

        public void View(int formTypeID, string where, string invokedValues, bool modal)
        {
            if (!Prepare(formTypeID))
                return;
            DataTable rows = table.Read(where);
            if (rows.Rows.Count == 0)
            {
                Util.FarsiMessageBox(My.Resources.Error, My.Resources.NotFound);
                Dispose();
                return;
            }
            fields.Fill(rows.Rows[0]);
            fields.FillEmpty(invokedValues);
            whereClause = where;
            if (modal)
                ShowDialog();
            else
                Show(ProgramWindow);
        }

        private bool Prepare(int formTypeID)
        {
            try
            {
                table = new NonformTable(formTypeID, ConnectionString != "" ? ConnectionString : UserSession.ConnectionString);
                Text = table.Caption;
                fields.Build(table.Read("").Columns);
                return true;
            }
            catch (Exception e)
            {
                Util.FarsiMessageBox(My.Resources.Error, e.Message);
                Dispose();
                return false;
            }
        }

        /// <summary>Called after each save; WhereClause then selects the saved row.</summary>
        protected virtual void OnSaved(bool inserted)
        {
        }

        private void cmdSave_Click(object sender, EventArgs e)
        {
            try
            {
                bool inserted = whereClause == "";
                whereClause = table.Save(fields.Values(), whereClause);
                OnSaved(inserted);
            }
            catch (Exception ex)
            {
                Util.FarsiMessageBox(My.Resources.Error, ex.Message);
            }
        }
    }
}
