/*
 * A modal dialog for composing a cycle message: a subject, a body text, recipients in To, Cc and
 * Bcc roles, and file attachments. The caller must set InstanceCycleInfo, and may fill the
 * recipient and attachment lists, before the form loads. On load, Init sets up the subject picker
 * and, when the cycle's state is initialized, SetValues copies those lists into the two list
 * views. The toolbar handlers then edit the views. Attachment lists are updated right away, but
 * the recipient ID lists are rebuilt from the view only when GetValues runs on Send or Draft. The
 * caller reads the results back through the same properties once the dialog closes with OK.
 */
namespace PrileNix.Common.Form
{
	using System;
	using System.Drawing;
	using System.Collections;
	using System.ComponentModel;
	using System.Windows.Forms;
    using PrileNix.Common.Logic;
    using PrileNix.Common.Model;
    using Jalsario.Controls;
    using Jalsario.Utility;

    public class frmNewCycle : System.Windows.Forms.Form
	{
        #region Constant ....
        /// <summary>
        /// Each recipient item stores its role only in its ImageIndex (0 To, 1 Cc, 2 Bcc), and
        /// GetValues reads the role back from there. Index 6 of imlIcons is the delete icon, set
        /// directly on both toolbars.
        /// </summary>
        private const int RECIPIENT_IMAGEINDEX_TO = 0;
        private const int RECIPIENT_IMAGEINDEX_CC = 1;
        private const int RECIPIENT_IMAGEINDEX_BCC = 2;
        private const int ATTACHMENT_IMAGEINDEX_FILE = 3;
        private const int ATTACHMENT_IMAGEINDEX_DOBJECT = 4;
        #endregion Constant

        #region DataMember ....
        private CycleInfo instanceCycleInfo;
        private CycleRecipientInfo instanceCycleRecipientInfo = new CycleRecipientInfo();

        /// <summary>
        /// The ID lists for the three roles are input to SetValues. Adding or deleting a recipient
        /// in the toolbar does not touch them; GetValues clears and refills them from lsvRecipient.
        /// </summary>
        private ArrayList selectedTORecipientIDs = new ArrayList();
        private ArrayList selectedCCRecipientIDs = new ArrayList();
        private ArrayList selectedBCCRecipientIDs = new ArrayList();
        /// <summary>
        /// Holds CycleAttachmentInfo entries. It has the caller's preloaded file attachments plus
        /// every file added through the file button, which is appended as soon as it is picked.
        /// </summary>
        private ArrayList selectedBinaryAttachments = new ArrayList();
        /// <summary>
        /// Read by SetValues and by the delete handler. Nothing here adds to it, so it holds only
        /// what the caller supplies.
        /// </summary>
        private ArrayList selectedDObjectAttachments = new ArrayList();
        #endregion DataMember

        private System.Windows.Forms.Panel pnlUp;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.PictureBox picIcon;
        private System.Windows.Forms.GroupBox grpDivider;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnCancel;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ImageList imlIcons;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ToolBarButton tbrbtnCommandsSep1;
        private System.Windows.Forms.ToolBarButton tbrbtnCommandsSep2;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtDetail;
        private System.Windows.Forms.Panel pnlRecipient;
        private DUCListView lsvRecipient;
        private System.Windows.Forms.Button btnDraft;
        protected System.Windows.Forms.ToolBar tbrRecipient;
        private System.Windows.Forms.Panel pnlAttachments;
        private DUCListView lsvAttachments;
        protected System.Windows.Forms.ToolBar tbrAttachments;
        private System.Windows.Forms.Button btnSend;
        private System.Windows.Forms.ToolBarButton tbrbtnRecipientTO;
        private System.Windows.Forms.ToolBarButton tbrbtnRecipientCC;
        private System.Windows.Forms.ToolBarButton tbrbtnRecipientBCC;
        private System.Windows.Forms.ToolBarButton tbrbtnAtachmentsNewFile;
        private System.Windows.Forms.ToolBarButton tbrbtnAtachmentsNewDObject;
        private System.Windows.Forms.ToolBarButton tbrbtnAtachmentsSep1;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.ToolBarButton tbrbtnSep1;
        private System.Windows.Forms.ToolBarButton tbrbtnRecipientDelete;
        private System.Windows.Forms.ToolBarButton tbrbtnAtachmentsSep2;
        private System.Windows.Forms.ToolBarButton tbrbtnAtachmentsDelete;
        private PrileNix.Common.Control.DUCObjectPicker dopSubject;

        public frmNewCycle()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		#region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only managed disposal releases the designer container, which owns imlIcons.
            if (disposing) {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }   
	

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNewCycle));
            this.pnlUp = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.picIcon = new System.Windows.Forms.PictureBox();
            this.grpDivider = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dopSubject = new PrileNix.Common.Control.DUCObjectPicker();
            this.label2 = new System.Windows.Forms.Label();
            this.pnlAttachments = new System.Windows.Forms.Panel();
            this.lsvAttachments = new Jalsario.Controls.DUCListView();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.imlIcons = new System.Windows.Forms.ImageList(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.txtDetail = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlRecipient = new System.Windows.Forms.Panel();
            this.lsvRecipient = new Jalsario.Controls.DUCListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnDraft = new System.Windows.Forms.Button();
            this.tbrRecipient = new System.Windows.Forms.ToolBar();
            this.tbrbtnRecipientTO = new System.Windows.Forms.ToolBarButton();
            this.tbrbtnCommandsSep1 = new System.Windows.Forms.ToolBarButton();
            this.tbrbtnRecipientCC = new System.Windows.Forms.ToolBarButton();
            this.tbrbtnCommandsSep2 = new System.Windows.Forms.ToolBarButton();
            this.tbrbtnRecipientBCC = new System.Windows.Forms.ToolBarButton();
            this.tbrbtnSep1 = new System.Windows.Forms.ToolBarButton();
            this.tbrbtnRecipientDelete = new System.Windows.Forms.ToolBarButton();
            this.tbrAttachments = new System.Windows.Forms.ToolBar();
            this.tbrbtnAtachmentsNewFile = new System.Windows.Forms.ToolBarButton();
            this.tbrbtnAtachmentsSep1 = new System.Windows.Forms.ToolBarButton();
            this.tbrbtnAtachmentsNewDObject = new System.Windows.Forms.ToolBarButton();
            this.tbrbtnAtachmentsSep2 = new System.Windows.Forms.ToolBarButton();
            this.tbrbtnAtachmentsDelete = new System.Windows.Forms.ToolBarButton();
            this.btnSend = new System.Windows.Forms.Button();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.pnlUp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picIcon)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.pnlAttachments.SuspendLayout();
            this.pnlRecipient.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlUp
            // 
            this.pnlUp.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlUp.Controls.Add(this.label12);
            this.pnlUp.Controls.Add(this.picIcon);
            this.pnlUp.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlUp.Location = new System.Drawing.Point(0, 0);
            this.pnlUp.Name = "pnlUp";
            this.pnlUp.Size = new System.Drawing.Size(594, 48);
            this.pnlUp.TabIndex = 0;
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.Location = new System.Drawing.Point(8, 10);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(536, 28);
            this.label12.TabIndex = 0;
            this.label12.Text = "فرستنده، گیرنده یا گیرندگان، متن و موضوع پیغام را مشخص کنید. پیغام را به صورت پیش\u200Cنویس ذخیره کنید یا ارسال کنید تا در صندوق آیتمهای آماده ارسال قرار گیرد.";
            // 
            // picIcon
            // 
            this.picIcon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picIcon.Image = ((System.Drawing.Image)(resources.GetObject("picIcon.Image")));
            this.picIcon.Location = new System.Drawing.Point(552, 8);
            this.picIcon.Name = "picIcon";
            this.picIcon.Size = new System.Drawing.Size(32, 32);
            this.picIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picIcon.TabIndex = 0;
            this.picIcon.TabStop = false;
            // 
            // grpDivider
            // 
            this.grpDivider.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpDivider.Location = new System.Drawing.Point(-20, 46);
            this.grpDivider.Name = "grpDivider";
            this.grpDivider.Size = new System.Drawing.Size(724, 4);
            this.grpDivider.TabIndex = 1;
            this.grpDivider.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dopSubject);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.pnlAttachments);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txtDetail);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.pnlRecipient);
            this.groupBox1.Location = new System.Drawing.Point(13, 60);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(568, 320);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // dopSubject
            // 
            this.dopSubject.BC = null;
            this.dopSubject.Browserable = false;
            this.dopSubject.Compact = false;
            this.dopSubject.ExtraCriteria = "";
            this.dopSubject.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
            this.dopSubject.ForceValidate = true;
            this.dopSubject.InSync = true;
            this.dopSubject.Location = new System.Drawing.Point(16, 136);
            this.dopSubject.Name = "dopSubject";
            this.dopSubject.Newable = false;
            this.dopSubject.Size = new System.Drawing.Size(464, 20);
            this.dopSubject.TabIndex = 8;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(484, 260);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 14);
            this.label2.TabIndex = 6;
            this.label2.Text = "پیوست:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlAttachments
            // 
            this.pnlAttachments.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlAttachments.Controls.Add(this.lsvAttachments);
            this.pnlAttachments.Location = new System.Drawing.Point(72, 260);
            this.pnlAttachments.Name = "pnlAttachments";
            this.pnlAttachments.Size = new System.Drawing.Size(408, 44);
            this.pnlAttachments.TabIndex = 7;
            // 
            // lsvAttachments
            // 
            this.lsvAttachments.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lsvAttachments.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                                                                                              this.columnHeader2});
            this.lsvAttachments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lsvAttachments.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
            this.lsvAttachments.Location = new System.Drawing.Point(0, 0);
            this.lsvAttachments.Mirrored = true;
            this.lsvAttachments.Name = "lsvAttachments";
            this.lsvAttachments.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lsvAttachments.Size = new System.Drawing.Size(404, 40);
            this.lsvAttachments.SmallImageList = this.imlIcons;
            this.lsvAttachments.TabIndex = 0;
            this.lsvAttachments.UseCompatibleStateImageBehavior = false;
            this.lsvAttachments.View = System.Windows.Forms.View.List;
            this.lsvAttachments.DoubleClick += new System.EventHandler(this.lsvAttachments_DoubleClick);
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "گیرنده";
            this.columnHeader2.Width = 100;
            // 
            // imlIcons
            // 
            this.imlIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlIcons.ImageStream")));
            this.imlIcons.TransparentColor = System.Drawing.Color.Transparent;
            this.imlIcons.Images.SetKeyName(0, "");
            this.imlIcons.Images.SetKeyName(1, "");
            this.imlIcons.Images.SetKeyName(2, "");
            this.imlIcons.Images.SetKeyName(3, "");
            this.imlIcons.Images.SetKeyName(4, "");
            this.imlIcons.Images.SetKeyName(5, "");
            this.imlIcons.Images.SetKeyName(6, "");
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(484, 160);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 21);
            this.label5.TabIndex = 4;
            this.label5.Text = "متن:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDetail
            // 
            this.txtDetail.AcceptsReturn = true;
            this.txtDetail.AcceptsTab = true;
            this.txtDetail.BackColor = System.Drawing.Color.Ivory;
            this.txtDetail.Location = new System.Drawing.Point(16, 164);
            this.txtDetail.Multiline = true;
            this.txtDetail.Name = "txtDetail";
            this.txtDetail.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtDetail.Size = new System.Drawing.Size(464, 88);
            this.txtDetail.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(484, 136);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 21);
            this.label4.TabIndex = 2;
            this.label4.Text = "موضوع:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(284, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(268, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "گیرندگان، رونوشت گیرندگان و رونوشت گیرندگان مخفی:";
            // 
            // pnlRecipient
            // 
            this.pnlRecipient.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlRecipient.Controls.Add(this.lsvRecipient);
            this.pnlRecipient.Location = new System.Drawing.Point(16, 44);
            this.pnlRecipient.Name = "pnlRecipient";
            this.pnlRecipient.Size = new System.Drawing.Size(536, 84);
            this.pnlRecipient.TabIndex = 1;
            // 
            // lsvRecipient
            // 
            this.lsvRecipient.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lsvRecipient.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                                                                                            this.columnHeader1});
            this.lsvRecipient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lsvRecipient.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
            this.lsvRecipient.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lsvRecipient.Location = new System.Drawing.Point(0, 0);
            this.lsvRecipient.Mirrored = true;
            this.lsvRecipient.Name = "lsvRecipient";
            this.lsvRecipient.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lsvRecipient.Size = new System.Drawing.Size(532, 80);
            this.lsvRecipient.SmallImageList = this.imlIcons;
            this.lsvRecipient.TabIndex = 0;
            this.lsvRecipient.UseCompatibleStateImageBehavior = false;
            this.lsvRecipient.View = System.Windows.Forms.View.SmallIcon;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "گیرنده";
            this.columnHeader1.Width = 100;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(13, 392);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "انصراف";
            // 
            // btnDraft
            // 
            this.btnDraft.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnDraft.Location = new System.Drawing.Point(173, 392);
            this.btnDraft.Name = "btnDraft";
            this.btnDraft.Size = new System.Drawing.Size(100, 23);
            this.btnDraft.TabIndex = 2;
            this.btnDraft.Text = "ایجاد پیش\u200Cنویس";
            this.btnDraft.Visible = false;
            this.btnDraft.Click += new System.EventHandler(this.btnDraft_Click);
            // 
            // tbrRecipient
            // 
            this.tbrRecipient.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbrRecipient.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
            this.tbrRecipient.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
                                                                                             this.tbrbtnRecipientTO,
                                                                                             this.tbrbtnCommandsSep1,
                                                                                             this.tbrbtnRecipientCC,
                                                                                             this.tbrbtnCommandsSep2,
                                                                                             this.tbrbtnRecipientBCC,
                                                                                             this.tbrbtnSep1,
                                                                                             this.tbrbtnRecipientDelete});
            this.tbrRecipient.ButtonSize = new System.Drawing.Size(23, 22);
            this.tbrRecipient.Divider = false;
            this.tbrRecipient.Dock = System.Windows.Forms.DockStyle.None;
            this.tbrRecipient.DropDownArrows = true;
            this.tbrRecipient.ImageList = this.imlIcons;
            this.tbrRecipient.Location = new System.Drawing.Point(26, 76);
            this.tbrRecipient.Name = "tbrRecipient";
            this.tbrRecipient.ShowToolTips = true;
            this.tbrRecipient.Size = new System.Drawing.Size(120, 26);
            this.tbrRecipient.TabIndex = 0;
            this.tbrRecipient.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.tbrRecipient_ButtonClick);
            // 
            // tbrbtnRecipientTO
            // 
            this.tbrbtnRecipientTO.ImageIndex = 0;
            this.tbrbtnRecipientTO.Name = "tbrbtnRecipientTO";
            this.tbrbtnRecipientTO.Tag = "to";
            this.tbrbtnRecipientTO.ToolTipText = "گیرنده";
            // 
            // tbrbtnCommandsSep1
            // 
            this.tbrbtnCommandsSep1.Name = "tbrbtnCommandsSep1";
            this.tbrbtnCommandsSep1.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // tbrbtnRecipientCC
            // 
            this.tbrbtnRecipientCC.ImageIndex = 1;
            this.tbrbtnRecipientCC.Name = "tbrbtnRecipientCC";
            this.tbrbtnRecipientCC.Tag = "cc";
            this.tbrbtnRecipientCC.ToolTipText = "رونوشت گیرنده";
            // 
            // tbrbtnCommandsSep2
            // 
            this.tbrbtnCommandsSep2.Name = "tbrbtnCommandsSep2";
            this.tbrbtnCommandsSep2.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // tbrbtnRecipientBCC
            // 
            this.tbrbtnRecipientBCC.ImageIndex = 2;
            this.tbrbtnRecipientBCC.Name = "tbrbtnRecipientBCC";
            this.tbrbtnRecipientBCC.Tag = "bcc";
            this.tbrbtnRecipientBCC.ToolTipText = "رونوشت گیرنده مخفی";
            // 
            // tbrbtnSep1
            // 
            this.tbrbtnSep1.Name = "tbrbtnSep1";
            this.tbrbtnSep1.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // tbrbtnRecipientDelete
            // 
            this.tbrbtnRecipientDelete.ImageIndex = 6;
            this.tbrbtnRecipientDelete.Name = "tbrbtnRecipientDelete";
            this.tbrbtnRecipientDelete.Tag = "delete";
            // 
            // tbrAttachments
            // 
            this.tbrAttachments.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbrAttachments.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
            this.tbrAttachments.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
                                                                                               this.tbrbtnAtachmentsNewFile,
                                                                                               this.tbrbtnAtachmentsSep1,
                                                                                               this.tbrbtnAtachmentsNewDObject,
                                                                                               this.tbrbtnAtachmentsSep2,
                                                                                               this.tbrbtnAtachmentsDelete});
            this.tbrAttachments.ButtonSize = new System.Drawing.Size(23, 22);
            this.tbrAttachments.Divider = false;
            this.tbrAttachments.Dock = System.Windows.Forms.DockStyle.None;
            this.tbrAttachments.DropDownArrows = true;
            this.tbrAttachments.ImageList = this.imlIcons;
            this.tbrAttachments.Location = new System.Drawing.Point(24, 332);
            this.tbrAttachments.Name = "tbrAttachments";
            this.tbrAttachments.ShowToolTips = true;
            this.tbrAttachments.Size = new System.Drawing.Size(59, 26);
            this.tbrAttachments.TabIndex = 1;
            this.tbrAttachments.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.tbrAttachments_ButtonClick);
            // 
            // tbrbtnAtachmentsNewFile
            // 
            this.tbrbtnAtachmentsNewFile.ImageIndex = 3;
            this.tbrbtnAtachmentsNewFile.Name = "tbrbtnAtachmentsNewFile";
            this.tbrbtnAtachmentsNewFile.Tag = "file";
            this.tbrbtnAtachmentsNewFile.ToolTipText = "فایل";
            // 
            // tbrbtnAtachmentsSep1
            // 
            this.tbrbtnAtachmentsSep1.Name = "tbrbtnAtachmentsSep1";
            this.tbrbtnAtachmentsSep1.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // tbrbtnAtachmentsNewDObject
            // 
            this.tbrbtnAtachmentsNewDObject.ImageIndex = 4;
            this.tbrbtnAtachmentsNewDObject.Name = "tbrbtnAtachmentsNewDObject";
            this.tbrbtnAtachmentsNewDObject.Tag = "object";
            this.tbrbtnAtachmentsNewDObject.ToolTipText = "فرم سیستم";
            this.tbrbtnAtachmentsNewDObject.Visible = false;
            // 
            // tbrbtnAtachmentsSep2
            // 
            this.tbrbtnAtachmentsSep2.Name = "tbrbtnAtachmentsSep2";
            this.tbrbtnAtachmentsSep2.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            this.tbrbtnAtachmentsSep2.Visible = false;
            // 
            // tbrbtnAtachmentsDelete
            // 
            this.tbrbtnAtachmentsDelete.ImageIndex = 6;
            this.tbrbtnAtachmentsDelete.Name = "tbrbtnAtachmentsDelete";
            this.tbrbtnAtachmentsDelete.Tag = "delete";
            // 
            // btnSend
            // 
            this.btnSend.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnSend.Location = new System.Drawing.Point(93, 392);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(75, 23);
            this.btnSend.TabIndex = 3;
            this.btnSend.Text = "ارسال";
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // openFileDialog
            // 
            this.openFileDialog.RestoreDirectory = true;
            // 
            // frmNewCycle
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(594, 427);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.tbrAttachments);
            this.Controls.Add(this.tbrRecipient);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnDraft);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.pnlUp);
            this.Controls.Add(this.grpDivider);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNewCycle";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowInTaskbar = false;
            this.Text = "ارسال";
            this.Load += new System.EventHandler(this.frmCycle_Load);
            this.pnlUp.ResumeLayout(false);
            this.pnlUp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picIcon)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.pnlAttachments.ResumeLayout(false);
            this.pnlRecipient.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion

        #region state ...

        /// <summary>
        /// Returns the live list rather than a copy. GetValues clears and refills whichever list is
        /// current, so a list the caller passed in is changed in place.
        /// </summary>
        public System.Collections.ArrayList SelectedTORecipientIDs
        {
            get { return this.selectedTORecipientIDs; }
            set { this.selectedTORecipientIDs = value; }
        }

        public System.Collections.ArrayList SelectedCCRecipientIDs
        {
            get { return this.selectedCCRecipientIDs; }
            set { this.selectedCCRecipientIDs = value; }
        }

        public System.Collections.ArrayList SelectedBCCRecipientIDs
        {
            get { return this.selectedBCCRecipientIDs; }
            set { this.selectedBCCRecipientIDs = value; }
        }

        public System.Collections.ArrayList SelectedBinaryAttachments
        {
            get { return this.selectedBinaryAttachments; }
            set { this.selectedBinaryAttachments = value; }
        }

        public System.Collections.ArrayList SelectedDObjectAttachments
        {
            get { return this.selectedDObjectAttachments; }
            set { this.selectedDObjectAttachments = value; }
        }

        /// <summary>
        /// Must be set before the form loads, because Init reads its state and GetValues writes
        /// Subject and Detail into it.
        /// </summary>
        public CycleInfo InstanceCycleInfo
        {
            get { return this.instanceCycleInfo; }
            set { this.instanceCycleInfo = value; }
        }

        public CycleRecipientInfo InstanceCycleRecipientInfo
        {
            get { return this.instanceCycleRecipientInfo; }
            set { this.instanceCycleRecipientInfo = value; }
        }
        #endregion state

        #region event handler ...
        private void frmCycle_Load(object sender, System.EventArgs e)
        {
            Init();
        }

        /// <summary>
        /// The designer gives this button DialogResult.OK and hides it, so when shown, a click
        /// stores the values and closes the dialog.
        /// </summary>
        private void btnDraft_Click(object sender, System.EventArgs e)
        {
            GetValues();
        }

        private void btnSend_Click(object sender, System.EventArgs e)
        {
            GetValues();
            // GetValues has already run, so the recipient lists reflect the view. Subject and
            // Detail are written into the cycle even when the send is then rejected.
            if (this.selectedTORecipientIDs.Count == 0 && this.selectedCCRecipientIDs.Count == 0 &&
                this.selectedBCCRecipientIDs.Count == 0) {
                Routines.ShowMessageBoxFa("لطفا گیرنده یا گیرندگان پیغام را مشخص کنید", 
                                           "گیرندگان", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, this);
                // The button's designer DialogResult of OK would close the form; resetting it to
                // None keeps the modal dialog open so the user can add recipients.
                this.DialogResult = DialogResult.None;
            }
        }

        private void tbrRecipient_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
        {
            ListViewItem lsvItem;
            ArrayList alIDs;
            // The delete button removes selected rows from the view only. The role lists change
            // when GetValues next rebuilds them.
            if (e.Button.Tag.ToString() == "delete") {
                foreach (ListViewItem tempLsvItem in this.lsvRecipient.SelectedItems) {
                    this.lsvRecipient.Items.Remove(tempLsvItem);
                }
            }
            else {
                // Each returned ID becomes a new row, with no duplicate check. Picking user 5
                // twice as To gives two rows, and GetValues then adds 5 twice.
                alIDs = HelperFCommon.ShowUserList();
                foreach (int tempUserID in alIDs) {
                    // Processes pending window messages before each row is built.
                    Application.DoEvents();
                    lsvItem = new ListViewItem();
                    lsvItem.Text = CommonPerson.GetPersonName(tempUserID);
                    lsvItem.Tag = tempUserID;
                    // The button's Tag picks the role icon. A tag other than to, cc or bcc would
                    // leave ImageIndex at the ListViewItem default of -1, and GetValues skips such
                    // rows.
                    if (e.Button.Tag.ToString() == "to") {
                        lsvItem.ImageIndex = RECIPIENT_IMAGEINDEX_TO;
                        lsvItem.StateImageIndex = RECIPIENT_IMAGEINDEX_TO;
                    }
                    if (e.Button.Tag.ToString() == "cc") {
                        lsvItem.ImageIndex = RECIPIENT_IMAGEINDEX_CC;
                        lsvItem.StateImageIndex = RECIPIENT_IMAGEINDEX_CC;
                    }
                    if (e.Button.Tag.ToString() == "bcc") {
                        lsvItem.ImageIndex = RECIPIENT_IMAGEINDEX_BCC;
                        lsvItem.StateImageIndex = RECIPIENT_IMAGEINDEX_BCC;
                    }
                    this.lsvRecipient.Items.Add(lsvItem);
                }
            }
        }

        private void tbrAttachments_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
        {
            if (e.Button.Tag.ToString() == "file") {
                // Multiselect is turned on in Init, so FileNames can hold several paths from one
                // dialog.
                this.openFileDialog.Filter = "All Files (*.*)|*.*";
                if (this.openFileDialog.ShowDialog() == DialogResult.OK) {
                    Application.DoEvents();
                    foreach (string fileName in this.openFileDialog.FileNames) {
                        ListViewItem lsvItem = new ListViewItem();
                        lsvItem.Text = System.IO.Path.GetFileName(fileName);
                        lsvItem.ImageIndex = ATTACHMENT_IMAGEINDEX_FILE;
                        lsvItem.StateImageIndex = ATTACHMENT_IMAGEINDEX_FILE;
                        CycleAttachmentInfo attachmentInfo = new CycleAttachmentInfo();
                        // Type 1 marks a binary file. The double-click handler and
                        // FillAttachmentListView branch on the same value.
                        attachmentInfo.ObjTypeID = 1;
                        attachmentInfo.SysObjectState.Value = EObjectState.NEW;
                        // The full path is kept for opening the file later, while the row shows
                        // only the file name.
                        attachmentInfo.Ex_Filename = fileName;
                        lsvItem.Tag = attachmentInfo;
                        this.selectedBinaryAttachments.Add(attachmentInfo);
                        this.lsvAttachments.Items.Add(lsvItem);
                    }
                    this.lsvAttachments.ArrangeIcons();
                }
            }
            if (e.Button.Tag.ToString() == "delete") {
                foreach (ListViewItem lsvItem in this.lsvAttachments.SelectedItems) {
                    // Every attachment row is given a CycleAttachmentInfo Tag, both here and in
                    // FillAttachmentListView, so the cast holds for rows this form creates.
                    CycleAttachmentInfo wantedCAI = (CycleAttachmentInfo)lsvItem.Tag;
                    // Items with CycleID of -1 were added in this dialog. They are taken out of
                    // selectedBinaryAttachments when their row is removed.
                    // Only stored attachments are marked DELETED here, so the caller can remove
                    // them.
                    if (wantedCAI.CycleID != -1) {
                        // Matching is by the ObjID and ObjTypeID pair in both lists. Every entry
                        // with that pair is marked, and the entries stay in the lists so the
                        // caller sees the DELETED state.
                        CycleAttachmentInfo tempCAI;
                        for (int i = 0; i < this.selectedBinaryAttachments.Count; i++) {
                            tempCAI = (CycleAttachmentInfo)this.selectedBinaryAttachments[i];
                            if (tempCAI.ObjID == wantedCAI.ObjID && tempCAI.ObjTypeID == wantedCAI.ObjTypeID) {
                                tempCAI.SysObjectState.Value = EObjectState.DELETED;
                            }
                        }
                        for (int i = 0; i < this.SelectedDObjectAttachments.Count; i++) {
                            tempCAI = (CycleAttachmentInfo)this.SelectedDObjectAttachments[i];
                            if (tempCAI.ObjID == wantedCAI.ObjID && tempCAI.ObjTypeID == wantedCAI.ObjTypeID) {
                                tempCAI.SysObjectState.Value = EObjectState.DELETED;
                            }
                        }
                    }
                    else {
                        // The entry removed is the same object that was stored in the row's Tag
                        // when the file was added.
                        this.selectedBinaryAttachments.Remove(wantedCAI);
                    }
                    this.lsvAttachments.Items.Remove(lsvItem);
                }
            }
        }

        /// <summary>
        /// Acts only when exactly one row is selected. Type 1 files that are new open from their
        /// local path through the shell; stored files go through Binary.Run by ObjID. Type 2
        /// objects open read-only in the form controller looked up by their class ID.
        /// </summary>
        private void lsvAttachments_DoubleClick(object sender, System.EventArgs e)
        {
            if (this.lsvAttachments.SelectedItems.Count == 1) {
                CycleAttachmentInfo cai = (CycleAttachmentInfo)this.lsvAttachments.SelectedItems[0].Tag;
                if (cai.ObjTypeID == 1) {
                    if(cai.CycleID == -1)
                        System.Diagnostics.Process.Start(cai.Ex_Filename);
                    else
                        Binary.Run(cai.ObjID);
                }
                if (cai.ObjTypeID == 2) {
                    IFormController targetFC = HelperFCommon.GetSysObjectFC(cai.ObjClassID);
                    targetFC.FormIsReadOnly = true;
                    targetFC.Show(cai.ObjID);
                }
            }
        }
        #endregion event handler

        #region Private method ...
        /// <summary>
        /// The subject picker is fed from the user's auto-complete category. ExtraCriteria limits
        /// entries to those created by the current user in that category, and ForceValidate is
        /// turned off here, which overrides the designer's true.
        /// </summary>
        private void Init()
        {
            this.dopSubject.SysQueryID = SQz.SQ(128);
            this.dopSubject.FC = new UserAutoCompleteFC(SQz.UACCat(1002));
            this.dopSubject.BC = new UserAutoCompleteBC(SQz.UACCat(1002));
            this.dopSubject.ExtraCriteria = String.Format("CreatorID={0} AND CategoryID={1}", GlobalInfo.UserID, SQz.UACCat(1002));
            this.dopSubject.ForceValidate = false;
            
            this.openFileDialog.Multiselect = true;
            
            // For an uninitialized cycle the controls stay empty and the caller's lists are not
            // shown.
            if(this.instanceCycleInfo.SysObjectState.IsInitialized)
                SetValues();
        }

        /// <summary>
        /// Rows are appended in a fixed order: all To, then Cc, then Bcc recipients, then file
        /// attachments, then object attachments.
        /// </summary>
        private void SetValues()
        {
            this.dopSubject.SelectedItemText = this.instanceCycleInfo.Subject;
            this.txtDetail.Text = this.instanceCycleInfo.Detail;
            FillRecipientListView(this.lsvRecipient, this.selectedTORecipientIDs, RECIPIENT_IMAGEINDEX_TO);
            FillRecipientListView(this.lsvRecipient, this.selectedCCRecipientIDs, RECIPIENT_IMAGEINDEX_CC);
            FillRecipientListView(this.lsvRecipient, this.selectedBCCRecipientIDs, RECIPIENT_IMAGEINDEX_BCC);
            FillAttachmentListView(this.lsvAttachments, this.selectedBinaryAttachments, ATTACHMENT_IMAGEINDEX_FILE);
            FillAttachmentListView(this.lsvAttachments, this.selectedDObjectAttachments, ATTACHMENT_IMAGEINDEX_DOBJECT);
        }

        /// <summary>
        /// Loads each person by ID and shows "FirstName LastName". The Tag is the loaded record's
        /// ID as an int, the same kind of value that toolbar-added rows carry. For example, IDs [7,
        /// 9] with imageIndex 1 give two Cc rows.
        /// </summary>
        private void FillRecipientListView(ListView lsv, ArrayList arrListIDs, int imageIndex)
        {
            CommonPerson commonPerson = new CommonPerson();
            CommonPersonInfo commonPersonInfo;
            for (int i = 0; i < arrListIDs.Count; i++) {
                ListViewItem lsvItem = new ListViewItem();
                commonPersonInfo = (CommonPersonInfo)commonPerson.GetInstance((int)arrListIDs[i]);
                lsvItem.Text = commonPersonInfo.FirstName + " " + commonPersonInfo.LastName;
                lsvItem.Tag = commonPersonInfo.ID;
                lsvItem.ImageIndex = imageIndex;
                lsvItem.StateImageIndex = imageIndex;
                lsv.Items.Add(lsvItem);
            }
        }

        /// <summary>
        /// The row text depends on ObjTypeID: type 1 shows the stored binary's description, type 2
        /// shows the bare ObjID, and any other type gets empty text. The icon comes from the
        /// parameter, not from the type.
        /// </summary>
        private void FillAttachmentListView(ListView lsv, ArrayList arrList, int imageIndex)
        {
            for (int i = 0; i < arrList.Count; i++) {
                ListViewItem lsvItem = new ListViewItem();
                CycleAttachmentInfo cai = (CycleAttachmentInfo)arrList[i];
                if(cai.ObjTypeID == 1) {
                    Binary binary = new Binary();
                    lsvItem.Text = ((BinaryInfo)binary.GetInstance(cai.ObjID)).BinaryDesc;
                }
                if(cai.ObjTypeID == 2) {
                    lsvItem.Text = cai.ObjID.ToString();
                }
                // Every preloaded entry is reset to NEW, replacing any state the caller set. Only
                // a later delete in this dialog changes it again.
                cai.SysObjectState.Value = EObjectState.NEW;
                lsvItem.Tag = (CycleAttachmentInfo)arrList[i];
                lsvItem.ImageIndex = imageIndex;
                lsvItem.StateImageIndex = imageIndex;
                lsv.Items.Add(lsvItem);
            }
        }

        /// <summary>
        /// Only the recipients are rebuilt here; the attachment lists are already kept up to date
        /// by the toolbar handler. Rows are read in view order, and each row's ImageIndex decides
        /// which list gets its Tag.
        /// </summary>
        private void GetValues()
        {
            this.instanceCycleInfo.Subject = this.dopSubject.SelectedItemText;
            this.instanceCycleInfo.Detail = this.txtDetail.Text;

            this.selectedTORecipientIDs.Clear();
            this.selectedCCRecipientIDs.Clear();
            this.selectedBCCRecipientIDs.Clear();

            foreach (ListViewItem lsvItem in this.lsvRecipient.Items) {
                switch (lsvItem.ImageIndex) {
                    case RECIPIENT_IMAGEINDEX_TO:
                        this.selectedTORecipientIDs.Add(lsvItem.Tag);
                        break;
                    case RECIPIENT_IMAGEINDEX_CC:
                        this.selectedCCRecipientIDs.Add(lsvItem.Tag);
                        break;
                    case RECIPIENT_IMAGEINDEX_BCC:
                        this.selectedBCCRecipientIDs.Add(lsvItem.Tag);
                        break;
                }
            }
        }
        #endregion private method
    }
}
