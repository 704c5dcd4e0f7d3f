/*
 * Hosts a drawing canvas with scroll bars inside a ribbon-style form. Its fields hold toolbar
 * buttons, model state and database connection strings. The constructor builds the controls, links
 * canvas1 to its scroll bars, creates the frame list and subscribes handlers to four canvas
 * events. Those handlers copy item indices and coordinates into text boxes, or mark the model as
 * changed. GetModelTypeID reads the model types from a SQL Server table into a selection dialog
 * and returns the chosen type's ID, or -1 when nothing is chosen.
 */
#region

using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Threading;
using System.Windows.Forms;
using CanvasControl;
using com.Utility;
using Jalsario.Controls;
using DevComponents.DotNetBar;
using Jalsario.Library;

#endregion

namespace CanvasDemo
{
    /// <summary>
    ///     Summary description for Form1.
    /// </summary>
    public partial class Form1 : Office2007Form
    {
        public string APPTypeText;
        private DevComponents.DotNetBar.ButtonItem btnCopy;
        private DevComponents.DotNetBar.ButtonItem btnCut;
        private DevComponents.DotNetBar.ButtonItem btnDelete;
        private DevComponents.DotNetBar.ButtonItem btnDeleteSelection;
        private DevComponents.DotNetBar.ButtonItem btnDerivedProperty;
        private DevComponents.DotNetBar.ButtonItem btnDoActivity;
        private Button btnEllipse;
        private DevComponents.DotNetBar.ButtonItem btnEntity;
        private DevComponents.DotNetBar.ButtonItem btnEProperty;
        private DevComponents.DotNetBar.ButtonItem btnER;
        private DevComponents.DotNetBar.ButtonItem btnFinalState;
        private DevComponents.DotNetBar.ButtonItem btnFinishProcess;
        private DevComponents.DotNetBar.ButtonItem btnInitialState;
        private DevComponents.DotNetBar.ButtonItem btnActivity;
        private DevComponents.DotNetBar.ButtonItem btnInitProcess;
        private DevComponents.DotNetBar.ButtonItem btnMove;
        private DevComponents.DotNetBar.ButtonItem btnMVProperty;
        private DevComponents.DotNetBar.ButtonItem btnNew;
        private Button btnNewPoly;
        private Button btnNewRect;
        private DevComponents.DotNetBar.ButtonItem btnOpen;
        private DevComponents.DotNetBar.ButtonItem btnPartialMany;
        private DevComponents.DotNetBar.ButtonItem btnPartialOne;
        private DevComponents.DotNetBar.ButtonItem btnPaste;
        private DevComponents.DotNetBar.ButtonItem btnProperty;
        private DevComponents.DotNetBar.ButtonItem btnRelationship;
        private Button btnRefresh;
        private DevComponents.DotNetBar.ButtonItem btnRProperty;
        private DevComponents.DotNetBar.ButtonItem btnSave;
        private DevComponents.DotNetBar.ButtonItem btnSelect;
        private DevComponents.DotNetBar.ButtonItem btnSelectAll;
        private DevComponents.DotNetBar.ButtonItem btnSimpleProperty;
        private DevComponents.DotNetBar.ButtonItem btnToProperty;
        private DevComponents.DotNetBar.ButtonItem btnTotalMany;
        private DevComponents.DotNetBar.ButtonItem btnTotalOne;
        private DevComponents.DotNetBar.ButtonItem btnUndo;
        private DevComponents.DotNetBar.ButtonItem btnValidateModel;
        private DevComponents.DotNetBar.ButtonItem btnZoomIn;
        private DevComponents.DotNetBar.ButtonItem btnZoomOut;
        private Button btnMaptoDB;
        private Canvas canvas1;
        private Canvas canvas2;
        private HScrollBar hScrollBar1;
        private VScrollBar vScrollBar1;
        /// <summary>
        /// Sorted collection created empty in the constructor; nothing shown here adds to it.
        /// </summary>
        private SortedList m_frames;
        private Button delete;
        private Button btnCreateLine;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblHint1;
        private System.Windows.Forms.Label lblHint2;
        private ListBox lstItems;

        private System.Windows.Forms.ContextMenuStrip cMenuCanvas;
        public string CurEntityTypeName;
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.RibbonTabItem ribbonTabItem3;
        private DevComponents.DotNetBar.RibbonPanel ribbonPanel2;
        private DevComponents.DotNetBar.RibbonPanel ribbonPanel3;
        private DevComponents.DotNetBar.RibbonPanel ribbonPanel1;
        private DevComponents.DotNetBar.RibbonTabItem ribbonTabItem2;
        private DevComponents.DotNetBar.ButtonItem btnConditionDef;
        private DevComponents.DotNetBar.ButtonItem btnRecentModel1;
        private DevComponents.DotNetBar.ButtonItem btnRecentModel2;
        private DevComponents.DotNetBar.ButtonItem btnRecentModel3;
        private DevComponents.DotNetBar.ButtonItem btnRecentModel4;
        private DevComponents.DotNetBar.ButtonItem btnRecentModel5;
        private DevComponents.DotNetBar.ButtonItem btnRecentModels;
        private DevComponents.DotNetBar.ButtonItem btnResize;
        private DevComponents.DotNetBar.ButtonItem btnSaveAs;
        private DevComponents.DotNetBar.ButtonItem btnChangeBorderColor;
        private DevComponents.DotNetBar.ButtonItem btnChangeFillColor;
        private NumericUpDown nudZoom;
        private NumericUpDown nudResize;
        private TextBox txtName, textBox3, textBox2;
        private TextBox textBox1, textBox4, txtCurEvent;
        private System.Windows.Forms.Timer timer1;
        private ImageList imlMainActions;
        private DevComponents.DotNetBar.ButtonItem btnModelTypes;
        internal SaveFileDialog saveFileDialog;
        private PrintDialog printDialog;
        private DevComponents.DotNetBar.RibbonControl rControl;
        private DevComponents.DotNetBar.RibbonTabItemGroup ribbonTabItemGroup1;
        private DevComponents.DotNetBar.RibbonTabItem ribbonTabItem1;
        private DevComponents.DotNetBar.RibbonBar ribbonBar3;
        private DevComponents.DotNetBar.RibbonBar ribbonBar1;
        private DevComponents.DotNetBar.RibbonBar ribbonBar7;
        private DevComponents.DotNetBar.RibbonBar ribbonBar6;
        private DevComponents.DotNetBar.RibbonBar ribbonBar4;
        private DevComponents.DotNetBar.RibbonBar ribbonBar2;
        private DevComponents.DotNetBar.RibbonBar ribbonBar5;

        private TableLayoutPanel pnlEntities;
        private Button btn91;
        private Button btn90;
        private Button btn81;
        private Button btn80;
        private Button btn71;
        private Button btn70;
        private Button btn61;
        private Button btn60;
        private Button btn51;
        private Button btn50;
        private Button btn41;
        private Button btn40;
        private Button btn31;
        private Button btn30;
        private Button btn21;
        private Button btn20;
        private Button btn11;
        private Button btn10;
        private Button btn00;
        private Button btn01;
        private ImageList imlEntities;

        /// <summary>
        /// Starts at FormMode.None until other code assigns a mode.
        /// </summary>
        public FormMode formmode = FormMode.None;
        /// <summary>
        /// The -1 starting values of these model IDs match the -1 that GetModelTypeID returns when
        /// no type is chosen.
        /// </summary>
        public int FixedModelTypeID = -1;
        public int CurModelID = -1;
        /// <summary>
        /// Passed unchanged as the connection string of the SqlConnection in GetModelTypeID, so it
        /// must hold a SQL Server connection string.
        /// </summary>
        public string strAccessConn;
        public string OleConnectionString;
        private ToolStripMenuItem mnuItemDelete;
        private ToolStripMenuItem mnuItemSelect;
        private ToolStripMenuItem mnuItemDeselect;
        private ToolStripMenuItem mnuItemChangeBorderColor;
        private ToolStripMenuItem mnuItemChangeFillColor;
        private ToolStripMenuItem mnuItemResize;
        private ToolStripMenuItem mnuItemCopy;
        private ToolStripMenuItem mnuItemCut;
        private ToolStripMenuItem mnuItemPaste;
        private ToolStripMenuItem mnuItemProperty;
        public int ParentModelID = -1;
        public int ParentEntityID = -1;
        private ToolTip MaintoolTip;
        private ToolStripMenuItem mnuCondition;

        /// <summary>
        /// GetModelTypeID preselects the dialog row whose ID equals this value.
        /// </summary>
        public int CurModelTypeID;
        public ArrayList EntityTypes = new ArrayList();
        public ArrayList RelationshipTypes = new ArrayList();
        /// <summary>
        /// The -1 starting values mark that no row or column is selected yet.
        /// </summary>
        public int SelectedEntityRow = -1;
        public int SelectedEntityCol = -1;

        public bool IsSaved;
        /// <summary>
        /// Set to true by OnCanvasChanged on each canvas change; no shown code resets it.
        /// </summary>
        public bool IsChanged;
        public float CanvasX;
        public float CanvasY;

        /// <summary>
        ///     Constructor
        /// </summary>
        public Form1()
        {
            // Must run before the lines below, because canvas1, the scroll bars and the text boxes
            // that the handlers write to are created here.
            InitializeComponent();
            // Lets the canvas drive hScrollBar1 and vScrollBar1.
            canvas1.connectScrolls(hScrollBar1, vScrollBar1);
            m_frames = new SortedList();

            // Each handler below only updates a text box or the IsChanged flag, so the
            // subscription order has no effect.
            canvas1.CoordChangeEvent += OnCoordChainged;
            canvas1.ItemNewEvent += OnNewCanvasItem;
            canvas1.ItemEnterEvent += OnEnterCanvasItem;
            canvas1.CanvasChanged += OnCanvasChanged;
        }

        /// <summary>
        /// Shows a modal dialog, so it must be called on the UI thread and blocks until the user
        /// closes it.
        /// </summary>
        public int GetModelTypeID()
        {
            frmSelectModelType f = new frmSelectModelType();
            // Both lists are cleared together so that index i in lstModelTypes (names) stays
            // paired with index i in lstModelTypesTemp (IDs).
            f.lstModelTypes.Items.Clear();
            f.lstModelTypesTemp.Items.Clear();
            SqlConnection con = new SqlConnection(strAccessConn);
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = con;
            // Sorting by Name fixes the order of both lists, so the dialog shows names
            // alphabetically while the ID list follows the same order.
            string SQLCmd =
                "Select ID,Name from tblAtashModelType Order By Name";
            cmd.CommandText = SQLCmd;
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            // The connection is opened only around the Fill call and closed as soon as the rows
            // are in the DataSet.
            con.Open();
            var ds = new DataSet();
            da.Fill(ds, "ModelTypes");
            con.Close();
            DataRowCollection rows = ds.Tables["ModelTypes"].Rows;
            foreach (DataRow r in rows)
            {
                // The casts need column 1 to be a non-null string and column 0 a non-null int; any
                // other value throws InvalidCastException.
                f.lstModelTypes.Items.Add((string) r[1]);
                f.lstModelTypesTemp.Items.Add((int) r[0]);
                // Worked example: rows (7,"Alpha") and (3,"Beta") with CurModelTypeID 3 give
                // Items.Count 2 after Beta is added, so SelectedIndex becomes 1.
                if ((int) r[0] == CurModelTypeID)
                    f.lstModelTypes.SelectedIndex = f.lstModelTypes.Items.Count - 1;
            }

            // Falls back to the first row when no ID matched CurModelTypeID; with zero rows the
            // selection stays at -1.
            if (f.lstModelTypes.Items.Count > 0 && f.lstModelTypes.SelectedIndex < 0)
                f.lstModelTypes.SelectedIndex = 0;
            // Stays -1 when the dialog is cancelled or no row is selected.
            int modeltypeid = -1;
            if (f.ShowDialog() == DialogResult.OK)
            {
                if (f.lstModelTypes.SelectedIndex >= 0)
                {
                    // Maps the selected name's index back to its ID through the parallel list,
                    // e.g. index 1 gives 3 in the example above.
                    modeltypeid = (int) f.lstModelTypesTemp.Items[f.lstModelTypes.SelectedIndex];
                }
            }
            return modeltypeid;
        }

        /// <summary>
        /// Shows the index of a newly created canvas item.
        /// </summary>
        public void OnNewCanvasItem(object sender, ItemEventArgs e)
        {
            textBox2.Text = e.indx.ToString();
        }

        /// <summary>
        /// Shows the index of the canvas item the pointer entered.
        /// </summary>
        public void OnEnterCanvasItem(object sender, ItemEventArgs e)
        {
            textBox3.Text = e.indx.ToString();
        }

        /// <summary>
        /// Any canvas change flags the model as modified. The flag is never cleared here, even if a
        /// change is undone.
        /// </summary>
        public void OnCanvasChanged(object sender, ItemEventArgs e)
        {
            IsChanged = true;
        }

        /// <summary>
        /// Writes the coordinates as "X,Y" using default number formatting, e.g. 12.5 and 40 give
        /// "12.5,40".
        /// </summary>
        public void OnCoordChainged(object sender, CoordEventArgs e)
        {
            textBox1.Text = e.X + "," + e.Y;
        }


        /// <summary>
        ///     Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
    }
}
