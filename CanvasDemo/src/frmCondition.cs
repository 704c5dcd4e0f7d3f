/*
 * Lets the user pick a condition and then one of its alternatives, reloading the alternatives from
 * SQL Server whenever the condition selection changes. Each visible combo box is paired with a
 * hidden one that holds the matching IDs at the same indices. A caller must fill cmbCondition and
 * cmbConditionHide in step and set strAccessConn before any condition is selected. Pressing Delete
 * clears the selections.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using PrileNix.LxCommon;
using com.Utility;
using DevComponents.DotNetBar;

namespace CanvasDemo
{
    public partial class frmCondition : Office2007Form
    {
        /// <summary>
        /// Connection string for the alternatives query; it must be set before a condition is
        /// selected, because the change handler opens a connection with it.
        /// </summary>
        public string strAccessConn;

        public frmCondition()
        {
            InitializeComponent();
        }

        private void cmbCondition_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both alternative lists are cleared first, so clearing the condition leaves them
            // empty.
            cmbAlternative.Items.Clear();
            cmbAlternativeHide.Items.Clear();
            if (cmbCondition.SelectedIndex >= 0)
            {
                SqlConnection con;

                con = null;
                con = new SqlConnection(strAccessConn);

                SqlCommand myCommand = new SqlCommand();
                myCommand.Connection = con;

                DataSet m_dataSet = new DataSet();

                string strSelectCommand = "Select Sequence,AltText from tblBelrovioConditionAlternatives Where ConditionID = @ConditionID Order By Sequence";
                myCommand.CommandText = strSelectCommand;
                // The condition ID comes from the hidden list at the visible index, so a mismatch
                // between the two lists sends the wrong ID.
                myCommand.Parameters.AddWithValue("@ConditionID", cmbConditionHide.Items[cmbCondition.SelectedIndex]);

                SqlDataAdapter m_dataAdapter = new SqlDataAdapter(myCommand);

                con.Open();
                m_dataAdapter.Fill(m_dataSet, "Alternatives");
                con.Close();

                DataRowCollection liRow = m_dataSet.Tables["Alternatives"].Rows;

                foreach (DataRow dr in liRow)
                {
                    // Column 1 is AltText and column 0 is Sequence, following the SELECT order;
                    // index i in both lists refers to the same row.
                    cmbAlternative.Items.Add((string)dr[1]);
                    cmbAlternativeHide.Items.Add((int)dr[0]);
                }

                if (cmbAlternative.Items.Count > 0)
                    cmbAlternative.SelectedIndex = 0;
            }
        }

        private void cmbCondition_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                // Setting -1 raises SelectedIndexChanged, which empties the alternative lists
                // before the next line clears their selection.
                cmbCondition.SelectedIndex = -1;
                cmbAlternative.SelectedIndex = -1;
            }
        }

        private void cmbAlternative_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                cmbAlternative.SelectedIndex = -1;
            }
        }
    }
}
