using System;
using System.Collections.Generic;

namespace ProcessExecuter
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class frmRefer : DevComponents.DotNetBar.Office2007Form
    {
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.TabControl _tabControl1;
        private DevComponents.DotNetBar.TabControlPanel _tabControlPanel1;
        private DevComponents.DotNetBar.TabControlPanel _tabControlPanel2;
        private DevComponents.DotNetBar.TabItem _tabItem1;
        private DevComponents.DotNetBar.TabItem _tabItem2;
        private DevComponents.DotNetBar.LabelX _lblDest;
        private DevComponents.DotNetBar.PanelEx _panelEx4;
        private System.Windows.Forms.RichTextBox _txtNote;
        private AxAtashControls.AxAtashSelector _aslDest;
        private DevComponents.DotNetBar.LabelX _lblNoteOrder;
        private DevComponents.DotNetBar.ButtonX _cmdSelectNote;
        private DevComponents.DotNetBar.ButtonX _cmdNewNote;
        private DevComponents.DotNetBar.ButtonX _cmdAddtoNotes;
        private DevComponents.DotNetBar.Controls.CheckBoxX _chkIsPrivate;
        private DevComponents.DotNetBar.Controls.GroupPanel _gpOldInfo;
        private DevComponents.DotNetBar.LabelX _lblLastTime;
        private DevComponents.DotNetBar.LabelX _lblCreatorPosition;
        private DevComponents.DotNetBar.LabelX _lblCreatorUser;
        private DevComponents.DotNetBar.LabelX _lblLastDate;
        private System.Windows.Forms.PictureBox _CreatorPicture;
        private AxAtashControls.AxAtashSelector _aslFollower;
        private DevComponents.DotNetBar.LabelX _LabelX1;
        private AxAtashControls.AxAtashDate _adtDeadline;
        private DevComponents.DotNetBar.LabelX _LabelX2;
        private DevComponents.DotNetBar.Controls.CheckBoxX _chkCanEdit;
        private AxAtashControls.AxAtashSelector _aslPriority;
        private DevComponents.DotNetBar.LabelX _LabelX3;
        private DevComponents.DotNetBar.LabelX _LabelX4;
        private DevComponents.DotNetBar.Controls.ListViewEx _lvParallel;
        private System.Windows.Forms.ColumnHeader _columnHeader1;
        private System.Windows.Forms.ColumnHeader _columnHeader2;
        private System.Windows.Forms.ColumnHeader _columnHeader3;
        private System.Windows.Forms.ColumnHeader _columnHeader5;
        private System.Windows.Forms.ColumnHeader _columnHeader6;
        private DevComponents.DotNetBar.PanelEx _PanelEx2;
        private DevComponents.DotNetBar.ButtonX _cmdFinish;
        private DevComponents.DotNetBar.ButtonX _ButtonX3;
        private DevComponents.DotNetBar.ButtonX _cmdSave;
        private DevComponents.DotNetBar.ButtonX _cmdNew;
        private System.Windows.Forms.ColumnHeader _ColumnHeader7;
        private System.Windows.Forms.ColumnHeader _ColumnHeader8;
        private DevComponents.DotNetBar.ButtonX _cmdDelete;
        private AxAtashControls.AxAtashTime _atmFlowTime;
        private AxAtashControls.AxAtashDate _adtFlowDate;
        private AxAtashControls.AxAtashDate _adtEvent;
        private DevComponents.DotNetBar.ButtonX _cmdSuspend;
        private AxAtashControls.AxAtashDate _adtBack;
        private DevComponents.DotNetBar.LabelX _lblBack;
        private DevComponents.DotNetBar.ButtonX _cmdBackDate;
        private DevComponents.DotNetBar.ButtonX _cmdEdit;
        private DevComponents.DotNetBar.LabelX _lblPrevPositionVal;
        private DevComponents.DotNetBar.LabelX _lblPrevPosition;
        private DevComponents.DotNetBar.LabelX _lblPrevUserVal;
        private DevComponents.DotNetBar.LabelX _lblPrevUser;
        private DevComponents.DotNetBar.LabelX _lblFormVal;
        private DevComponents.DotNetBar.LabelX _lblActivityVal;
        private DevComponents.DotNetBar.LabelX _lblFormTypeVal;
        private DevComponents.DotNetBar.LabelX _lblProcessNameVal;
        private DevComponents.DotNetBar.LabelX _lblForm;
        private DevComponents.DotNetBar.LabelX _lblActivity;
        private DevComponents.DotNetBar.LabelX _lblFormType;
        private DevComponents.DotNetBar.LabelX _lblProcessName;
        private DevComponents.DotNetBar.PanelEx _PanelEx1;
        private DevComponents.DotNetBar.ButtonX _ButtonX1;
        private AxAtashControls.AxAtashDate _AxAtashDate1;
        private DevComponents.DotNetBar.LabelX _LabelX5;
        private DevComponents.DotNetBar.ButtonX _ButtonX2;
        private DevComponents.DotNetBar.ButtonX _ButtonX4;
        private DevComponents.DotNetBar.ButtonX _ButtonX5;
        private DevComponents.DotNetBar.ButtonX _ButtonX7;
        private DevComponents.DotNetBar.ButtonX _cmdSend2;
        private DevComponents.DotNetBar.ButtonX _cmdCancel2;
        private DevComponents.DotNetBar.ButtonX _cmdSend;
        private DevComponents.DotNetBar.ButtonX _cmdCancel;
        private System.Windows.Forms.Timer _Timer1;
        public frmRefer.PositionInfo[] PositionGroup;
        public long PositionGroup_Len;
        public bool cmdSavePushed;
        public bool SavedFirstTime;
        public long CustOperation;
        public long CustMultiRefer;
        public bool HasResponseTime;
        public bool HasFollower;
        public long ResponseTime;
        public bool CheckForCarbon;
        public DateTime LastReceiveDate;
        public string FarsiLastReceiveDate;
        public long CollectEndWorkID;
        public string Note;
        public long ProcessInstanceID;
        public long PriorityID;
        public int IsRead;
        public int CanEdit;
        public int IsPrivate;
        public DateTime PauseDate;
        public DateTime FollowUpDeadlineDate;
        public string FarsiPauseDate;
        public string FarsiFollowUpDeadlineDate;
        public long FollowUpPositionID;
        public long FollowUpEmployeeID;
        public long FollowUpUserID;
        public long CurrentPositionID;
        public long PrevPositionID;
        public long CurrentEmployeeID;
        public long PrevEmployeeID;
        public long CurrentUserID;
        public long PrevUserID;
        public bool NoteSaved;
        public bool HasHistory;
        private frmParallelRefer frmPRefer;
        private frmCommonNote frmcommonnote;
        private static List<WeakReference> __ENCList = new List<WeakReference>();
        [System.Diagnostics.DebuggerNonUserCode()]
        public frmRefer()
        {
            Load += new EventHandler(Form1_Load);
            lock (__ENCList)
                __ENCList.Add(new WeakReference(this));
            // This call is required by the Windows Form Designer.
            InitializeComponent();
        }

        // Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        internal virtual DevComponents.DotNetBar.TabControl tabControl1
        {
            get { return _tabControl1; }
            set { _tabControl1 = value; }
        }

        internal virtual DevComponents.DotNetBar.TabControlPanel tabControlPanel1
        {
            get { return _tabControlPanel1; }
            set { _tabControlPanel1 = value; }
        }

        internal virtual DevComponents.DotNetBar.TabControlPanel tabControlPanel2
        {
            get { return _tabControlPanel2; }
            set { _tabControlPanel2 = value; }
        }

        internal virtual DevComponents.DotNetBar.TabItem tabItem1
        {
            get { return _tabItem1; }
            set { _tabItem1 = value; }
        }

        internal virtual DevComponents.DotNetBar.TabItem tabItem2
        {
            get { return _tabItem2; }
            set { _tabItem2 = value; }
        }
    }
}
