/*
 * Picking a condition in dopName loads its name and its alternatives in stored order, and
 * remembers its ID in conditionID. Clear, also run by the new-condition button, resets that ID to
 * -1. Save uses conditionID to choose between inserting a new tblAtashCondition row and updating
 * the existing one. It then rewrites every alternative from the list's current order.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace CanvasDemo
{
    /// <summary>
    /// Defines the conditions that a conditional relationship takes (frmCondition): a condition
    /// picked in dopName (or a new one, after Clear) with its name and its alternatives in
    /// sequence; Save writes tblAtashCondition and tblAtashConditionAlternatives.
    /// </summary>
    public class frmConditionDef : Office2007Form
    {
        public string strAccessConn;
        public AxAtashControls.AxAtashSelector dopName;
        private TextBox txtName;
        private ListBox lstAlternatives;
        private TextBox txtAlternative;
        private Button btnAdd;
        private Button btnRemove;
        private Button btnSave;
        private Button btnNewCondition;
        /// <summary>
        /// -1 means the condition has no row yet. Once a save inserts one, its ID is kept here, so
        /// a second Save on the same form updates that row instead of inserting again.
        /// </summary>
        private int conditionID = -1;

        public frmConditionDef()
        {
            InitializeComponent();
        }

        /// <summary>Starts a new condition.</summary>
        public void Clear()
        {
            conditionID = -1;
            dopName.ViewMajor = "vwAtashConditionMajor";
            dopName.SetNull();
            txtName.Text = "";
            txtAlternative.Text = "";
            lstAlternatives.Items.Clear();
        }

        private void dopName_Change(object sender, EventArgs e)
        {
            // A null pick leaves the name, the list and conditionID exactly as they were.
            if (dopName.IsNull) return;
            conditionID = dopName.ID;
            txtName.Text = dopName.Description;
            lstAlternatives.Items.Clear();
            SqlDataAdapter da = new SqlDataAdapter("Select AltText From tblAtashConditionAlternatives Where ConditionID = @ConditionID Order By Sequence", strAccessConn);
            da.SelectCommand.Parameters.AddWithValue("@ConditionID", conditionID);
            DataTable alternatives = new DataTable();
            da.Fill(alternatives);
            // Rows arrive in Sequence order, so list position i matches the Sequence i + 1 that
            // btnSave_Click writes.
            foreach (DataRow dr in alternatives.Rows)
                lstAlternatives.Items.Add(dr[0]);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // A blank name saves nothing at all, not even the alternatives.
            if (txtName.Text.Trim() == "") return;
            using (SqlConnection con = new SqlConnection(strAccessConn))
            {
                SqlCommand cmd = new SqlCommand("", con);
                cmd.Parameters.AddWithValue("@Name", txtName.Text.Trim());
                con.Open();
                if (conditionID == -1)
                {
                    cmd.CommandText = "Insert Into tblAtashCondition (Name) Values(@Name); Select Max(ID) From tblAtashCondition";
                    // The new row's ID is taken as the highest ID in the table. The Update below
                    // then writes the same name again to this row.
                    conditionID = (int)cmd.ExecuteScalar();
                }
                cmd.Parameters.AddWithValue("@ConditionID", conditionID);
                cmd.CommandText = "Update tblAtashCondition Set Name = @Name Where ID = @ConditionID";
                cmd.ExecuteNonQuery();
                // Alternatives are replaced as a whole: all old rows go, then each list item is
                // inserted with Sequence equal to its index + 1. For example, three items get 1, 2
                // and 3. An empty list leaves the condition with no alternatives.
                cmd.CommandText = "Delete tblAtashConditionAlternatives Where ConditionID = @ConditionID";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "Insert Into tblAtashConditionAlternatives (ConditionID, Sequence, AltText) Values(@ConditionID, @Sequence, @AltText)";
                for (int i = 0; i < lstAlternatives.Items.Count; i++)
                {
                    cmd.Parameters.AddWithValue("@Sequence", i + 1);
                    cmd.Parameters.AddWithValue("@AltText", lstAlternatives.Items[i].ToString());
                    cmd.ExecuteNonQuery();
                    // Removing the per-row parameters lets the next pass add them again under the
                    // same names. @Name and @ConditionID stay for the whole loop.
                    cmd.Parameters.RemoveAt("@Sequence");
                    cmd.Parameters.RemoveAt("@AltText");
                }
            }
        }

        private void InitializeComponent()
        {
            this.dopName = new AxAtashControls.AxAtashSelector();
            this.txtName = new TextBox();
            this.lstAlternatives = new ListBox();
            this.txtAlternative = new TextBox();
            this.btnAdd = new Button();
            this.btnRemove = new Button();
            this.btnSave = new Button();
            this.btnNewCondition = new Button();
            this.SuspendLayout();
            this.dopName.Location = new Point(12, 12);
            this.dopName.Name = "dopName";
            this.dopName.Size = new Size(300, 22);
            this.dopName.Change += new EventHandler(this.dopName_Change);
            this.btnNewCondition.Location = new Point(318, 10);
            this.btnNewCondition.Name = "btnNewCondition";
            this.btnNewCondition.Size = new Size(85, 26);
            this.btnNewCondition.Text = "شرط جدید";
            this.btnNewCondition.Click += (s, e) => Clear();
            this.txtName.Location = new Point(12, 42);
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(391, 21);
            this.lstAlternatives.Location = new Point(12, 72);
            this.lstAlternatives.Name = "lstAlternatives";
            this.lstAlternatives.Size = new Size(391, 120);
            this.txtAlternative.Location = new Point(12, 200);
            this.txtAlternative.Name = "txtAlternative";
            this.txtAlternative.Size = new Size(209, 21);
            this.btnAdd.Location = new Point(227, 198);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(85, 26);
            this.btnAdd.Text = "افزودن گزینه";
            this.btnAdd.Click += (s, e) => { if (txtAlternative.Text.Trim() != "") lstAlternatives.Items.Add(txtAlternative.Text.Trim()); txtAlternative.Text = ""; };
            this.btnRemove.Location = new Point(318, 198);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new Size(85, 26);
            this.btnRemove.Text = "حذف گزینه";
            this.btnRemove.Click += (s, e) => { if (lstAlternatives.SelectedIndex >= 0) lstAlternatives.Items.RemoveAt(lstAlternatives.SelectedIndex); };
            this.btnSave.Location = new Point(318, 234);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(85, 30);
            this.btnSave.Text = "ذخیره";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.ClientSize = new Size(415, 274);
            this.Controls.AddRange(new Control[] { this.dopName, this.btnNewCondition, this.txtName, this.lstAlternatives, this.txtAlternative,
                this.btnAdd, this.btnRemove, this.btnSave });
            this.Font = new Font("Tahoma", 8F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmConditionDef";
            this.RightToLeft = RightToLeft.Yes;
            this.Text = "تعریف شرط";
            this.ResumeLayout(false);
        }
    }
}
