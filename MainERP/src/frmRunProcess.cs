/*
 * Runs a dialog that starts a new instance of a workflow process chosen in the selector. The
 * caller sets the connection strings and date fields before the form is shown. Load passes the OLE
 * connection and view names to the selector. The diagram button opens a canvas for the chosen
 * model. OK walks the model from its starting entity to the next state's form type, inserts a
 * process instance through a stored procedure, and opens the form runner on that instance.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data.SqlClient;
using com.Utility;

namespace MainERP
{
    public partial class frmRunProcess : Office2007Form
    {
        /// <summary>
        /// SQL Server connection string, used for the queries in OK and passed to the diagram form.
        /// </summary>
        public string strAccessConn;
        public string OLEConnectionString;
        public string today_ChrisDate;
        public string today_ParsDate;

        public int UserID = 1;
        public int EmployeeID = 1;
        public int PositionID = 1;        
        public frmRunProcess()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The selector reads its data through these settings, so OLEConnectionString must be
        /// assigned before the form loads.
        /// </summary>
        private void frmRunProcess_Load(object sender, EventArgs e)
        {
            comProcess.OLEConnectionString = OLEConnectionString;
            comProcess.ViewMinor = "vwAtashModelMinor";
            comProcess.ViewMajor = "vwAtashModelMajor";
        }

        private void cmdDiagram_Click(object sender, EventArgs e)
        {
            CanvasDemo.Form1 frm = new CanvasDemo.Form1();
            frm.strAccessConn = strAccessConn;
            frm.Clear();
            frm.OleConnectionString = OLEConnectionString;
            frm.FixedModelTypeID = 1;
            frm.ParentModelID = 0;
            // An ID of -1 means no process is selected, so the canvas opens empty instead of
            // loading a model.
            if (comProcess.ID != -1)
                frm.FillData(comProcess.ID);
            frm.Show();
        }

        private void cmdOk_Click(object sender, EventArgs e)
        {
            // Nothing happens when no process is chosen.
            if (comProcess.IsNull)
                return;
            SqlConnection conn = null;
            conn = new SqlConnection(strAccessConn);

            SqlCommand cmd = new SqlCommand();
            cmd.Connection = conn;
            string strsql;
            DataSet ds = new DataSet();
            // Entities of type 3 are the model's starting states; only the first row returned is
            // used.
            strsql = "select ID as minID from tblAtashModelEntities where ModelID= @ModelID and EntityTypeID =3";
            cmd.CommandText = strsql;
            cmd.Parameters.Clear();
            cmd.Parameters.AddWithValue("@ModelID", comProcess.ID);
            SqlDataAdapter da1 = new SqlDataAdapter(cmd);
            conn.Open();
            da1.Fill(ds, "ModelEntity");
            conn.Close();
            DataRowCollection drcoll1 = ds.Tables["ModelEntity"].Rows;

            // A model with no starting entity cannot be run, so the user gets an error and nothing
            // is inserted.
            if (drcoll1.Count == 0)
            {
                Routines.ShowMessageBoxFa("فرآیند مورد نظر حالت آغازین ندارد.", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error) ;
                return;
            }

            int initialMinorID = -1;
            foreach (DataRow dr in drcoll1)
            {
                initialMinorID = (int)dr[0];
                break;
            }

            // Follows the first relationship out of the starting entity to the next state. If
            // there is none, majorID stays -1.
            strsql = "select RelatedEntityID from tblAtashModelRelationships where BaseEntityID=@BaseEntityID";
            cmd.CommandText = strsql;
            cmd.Parameters.Clear();
            cmd.Parameters.AddWithValue("@BaseEntityID", initialMinorID);
            da1 = new SqlDataAdapter(cmd);
            conn.Open();
            da1.Fill(ds, "ModelRel");
            conn.Close();
            // Empties the ModelEntity table, so the next fill into that same table leaves only the
            // form-type row in it.
            drcoll1.Clear();
            
            drcoll1 = ds.Tables["ModelRel"].Rows;        
                int majorID = -1;
            foreach (DataRow dr in drcoll1)
            {
                majorID = (int)dr[0];
                break;
            }
            //تعدادی از مشخصات مجزای
            //-نوع فرم                                   
            strsql = "select IsNull(Convert(int, FormTypeID), -1) as FormTypeID from vwAtashModelEntitiesEx where ID=@ID";

            cmd.CommandText = strsql;
            cmd.Parameters.Clear();
            cmd.Parameters.AddWithValue("@ID", majorID);
            da1 = new SqlDataAdapter(cmd);
            conn.Open();
            // This fill reuses the ModelEntity table, which already holds a minID column.
            // FormTypeID is added as a second column, which is why the loop below reads index 1.
            da1.Fill(ds, "ModelEntity");
            conn.Close();

            drcoll1.Clear();
             drcoll1 = ds.Tables["ModelEntity"].Rows;        
            int formTypeID = -1;
            foreach (DataRow dr in drcoll1)
            {
                formTypeID =(int) dr[1];
                break;
            }

            // The SQL maps a null form type to -1. Only a positive form type lets the process
            // start. For example, if FormTypeID is null, formTypeID is -1 and the else branch
            // shows an error.
            if (formTypeID > 0)
            {
                strsql = "Exec spAtashInsertWFProcessInstance @ModelID, @ChrisDate, @ParsDate, @UserID, @PositionID, @EmployeeID, -1, -1";

                cmd.CommandText = strsql;
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@ModelID", this.comProcess.ID);
                // Null dates are sent as empty strings, so the parameters always carry a value.
                cmd.Parameters.AddWithValue("@ChrisDate", today_ChrisDate ?? "");
                cmd.Parameters.AddWithValue("@ParsDate", today_ParsDate ?? "");
                // User, position and employee come from the shared session.
                cmd.Parameters.AddWithValue("@UserID", FormExecuter.Classes.UserSession.ID);
                cmd.Parameters.AddWithValue("@PositionID", FormExecuter.Classes.UserSession.PositionID);
                cmd.Parameters.AddWithValue("@EmployeeID", FormExecuter.Classes.UserSession.EmployeeID);
                da1 = new SqlDataAdapter(cmd);
                conn.Open();
                cmd.ExecuteNonQuery();
                conn.Close();
                // Reads the highest instance ID for this model and uses it as the new instance
                // passed to the runner.
                strsql = "select Max(ID) as MaxID from tblAtashModelInstances where ModelID=@ModelID";
                cmd.CommandText = strsql;
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@ModelID", this.comProcess.ID);
                da1 = new SqlDataAdapter(cmd);
                conn.Open();
                da1.Fill(ds, "ModelID");
                conn.Close();
                drcoll1 = ds.Tables["ModelID"].Rows;
                int ModelInstanceID = -1;
                foreach (DataRow dr in drcoll1)
                {
                    ModelInstanceID = (int)dr[0];
                    break;
                }
                string params1;
                params1 = "";
                FormExecuter.Forms.frmRun frm = new FormExecuter.Forms.frmRun();
                frm.OLEConnectionString = FormExecuter.Classes.UserSession.OLEConnectionString;
                frm.ConnectionString = FormExecuter.Classes.UserSession.ConnectionString;
                frm.Visible = true;
                frm.ProcessInstanceID = ModelInstanceID;
                // The runner opens the next state's form for the new instance. This dialog then
                // closes.
                frm.NonformClearShow(formTypeID, params1);
                this.Close();
            }
            else
            {
                Routines.ShowMessageBoxFa("لطفاً نوع فرم حالت بعدي را برای اجرای فرایند مشخص کنيد. ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
