/*
 * Shows one model type, read-only. FillData queries SQL Server for the type's name, its entity
 * types in sequence order and its relationship types. It puts them in a label and two list boxes.
 * Each relationship row reads as its name, followed by the base and related entity type names in
 * parentheses.
 */
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace CanvasDemo
{
    /// <summary>The definition of a model type: its name, its entity types (in sequence) and its relationship types.</summary>
    public class frmModelType : Office2007Form
    {
        public string strAccessConn;
        private Label lblName;
        private ListBox lstEntityTypes;
        private ListBox lstRelationshipTypes;

        public frmModelType()
        {
            InitializeComponent();
        }

        /// <summary>Loads the model type (strAccessConn must be set).</summary>
        public void FillData(int modelTypeID)
        {
            // One command, connection and adapter serve all three queries. Only CommandText
            // changes between the Fill calls, and the @ModelTypeID parameter stays attached. The
            // connection starts closed, so each Fill opens it and closes it again.
            SqlCommand cmd = new SqlCommand("", new SqlConnection(strAccessConn));
            cmd.Parameters.AddWithValue("@ModelTypeID", modelTypeID);
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            DataSet ds = new DataSet();
            cmd.CommandText = "Select Name From tblAtashModelType Where ID = @ModelTypeID";
            da.Fill(ds, "ModelType");
            cmd.CommandText = "Select Name From tblAtashModelEntityType Where ModelTypeID = @ModelTypeID Order By Sequence";
            da.Fill(ds, "EntityTypes");
            cmd.CommandText = "Select r.Name, b.Name, t.Name From tblAtashModelRelationshipType r Inner Join tblAtashModelEntityType b On b.ID = r.BaseEntityTypeID" +
                " Inner Join tblAtashModelEntityType t On t.ID = r.RelatedEntityTypeID Where b.ModelTypeID = @ModelTypeID Order By r.ID";
            da.Fill(ds, "RelationshipTypes");
            // An unknown ID returns no row, so the label becomes empty instead of throwing.
            lblName.Text = ds.Tables["ModelType"].Rows.Count > 0 ? (string)ds.Tables["ModelType"].Rows[0][0] : "";
            lstEntityTypes.Items.Clear();
            foreach (DataRow dr in ds.Tables["EntityTypes"].Rows)
                lstEntityTypes.Items.Add(dr[0]);
            lstRelationshipTypes.Items.Clear();
            foreach (DataRow dr in ds.Tables["RelationshipTypes"].Rows)
                lstRelationshipTypes.Items.Add(dr[0] + " (" + dr[1] + " - " + dr[2] + ")");
        }

        private void InitializeComponent()
        {
            this.lblName = new Label();
            this.lstEntityTypes = new ListBox();
            this.lstRelationshipTypes = new ListBox();
            this.SuspendLayout();
            this.lblName.Dock = DockStyle.Top;
            this.lblName.Name = "lblName";
            this.lblName.Height = 24;
            this.lstEntityTypes.Dock = DockStyle.Right;
            this.lstEntityTypes.Name = "lstEntityTypes";
            this.lstEntityTypes.Width = 200;
            this.lstRelationshipTypes.Dock = DockStyle.Fill;
            this.lstRelationshipTypes.Name = "lstRelationshipTypes";
            this.ClientSize = new Size(520, 300);
            this.Controls.AddRange(new Control[] { this.lstRelationshipTypes, this.lstEntityTypes, this.lblName });
            this.Font = new Font("Tahoma", 8F);
            this.Name = "frmModelType";
            this.RightToLeft = RightToLeft.Yes;
            this.Text = "نوع مدل";
            this.ResumeLayout(false);
        }
    }
}
