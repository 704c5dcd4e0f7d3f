/*
 * Lists the models of a chosen model type from SQL Server and can open the selected model in a
 * Form1 window. Hidden lists lstModelTypesTemp and lstModelsTemp hold the IDs at the same indices
 * as the visible lists. A caller fills the type lists, sets the connection strings and curModelID,
 * and then triggers the type change handler, which is public so it can be called directly.
 * CreatedForm stays null until btnShow opens a Form1.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using com.Utility;
using DevComponents.DotNetBar;
using PrileNix.LxCommon;
using PrileNix.FxCommon;

namespace CanvasDemo
{
    public partial class frmModelsList : Office2007Form
    {
        public string strAccessConn;
        public string OleConnectionString;
        /// <summary>
        /// When greater than zero, the model with this ID is preselected after loading; otherwise
        /// the first model is selected.
        /// </summary>
        public int curModelID;

        public int ParentModelID;
        public int ParentEntityID;


        /// <summary>
        /// Holds the Form1 opened by btnShow and stays null if no form was opened, so the caller
        /// can find the new window after this dialog closes.
        /// </summary>
        public Form CreatedForm;

        public frmModelsList()
        {
            CreatedForm = null;
            InitializeComponent();
        }

        public void lstModelTypes_SelectedIndexChanged(object sender, EventArgs e)
        {
            lstModels.Items.Clear();
            lstModelsTemp.Items.Clear();
            if (lstModelTypes.SelectedIndex >= 0)
            {
                SqlConnection con;

                con = null;
                con = new SqlConnection(strAccessConn);

                SqlCommand myCommand = new SqlCommand();
                myCommand.Connection = con;

                DataSet m_dataSet = new DataSet();

                string strSelectCommand = "Select ID,Name from tblBelrovioModel Where ModelTypeID = @ModelTypeID Order By Name";
                myCommand.CommandText = strSelectCommand;
                // The type ID is read from the hidden list at the visible index, so both lists
                // must be filled in the same order.
                myCommand.Parameters.AddWithValue("@ModelTypeID", lstModelTypesTemp.Items[lstModelTypes.SelectedIndex]);

                SqlDataAdapter m_dataAdapter = new SqlDataAdapter(myCommand);

                con.Open();
                m_dataAdapter.Fill(m_dataSet, "Models");
                con.Close();

                DataRowCollection liRow = m_dataSet.Tables["Models"].Rows;

                foreach (DataRow dr in liRow)
                {
                    lstModels.Items.Add(dr[1]);
                    lstModelsTemp.Items.Add((int)dr[0]);
                }

                if (lstModels.Items.Count > 0)
                {
                    if (curModelID > 0)
                    {
                        // This is a linear search over the IDs. For example, with IDs [4, 9, 12]
                        // and curModelID 9, index 1 is selected. If no ID matches, nothing is
                        // selected.
                        for (int i = 0; i < lstModels.Items.Count; i++)
                            if ((int)lstModelsTemp.Items[i] == curModelID)
                            {
                                lstModels.SelectedIndex = i;
                                break;
                            }
                    }
                    else lstModels.SelectedIndex = 0;
                }

            }
        }

        private void lstModels_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This runs on every selection change, including the automatic selection after a type
            // loads, so the box ends up checked whenever a model is selected.
            chkNonSubModel.Checked = true;
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            if (lstModels.SelectedIndex >= 0)
            {
                Form1 frmRelated = new Form1();
                frmRelated.strAccessConn = strAccessConn;
                frmRelated.OleConnectionString = OleConnectionString;
                // The form is cleared before FillData loads the selected model by its ID from the
                // hidden list.
                frmRelated.Clear();
                frmRelated.FillData((int)lstModelsTemp.Items[lstModels.SelectedIndex]);

                frmRelated.ParentModelID = ParentModelID;
                frmRelated.ParentEntityID = ParentEntityID;
                frmRelated.Show();
                // This form is closed before CreatedForm is assigned; the field still holds the
                // new Form1 for a caller that keeps a reference to this dialog.
                this.Close();

                CreatedForm = frmRelated;

            }
        }
    }
}
