/*
 * Links the current work form, whose type and ID come from Definition.WorkInfo, to another form:
 * either an existing one picked by title or typed ID, or a new one created through spAtashMapForm.
 * The constructor loads the server time and the name of the current form type. Choosing a related
 * type in aslFormType loads the title selector's views and, for some receipt or payment to invoice
 * or contract pairs, shows the payment panel. A timer keeps the OK button and the title selector
 * enabled only when the inputs allow it. cmdOK_Click checks amounts when the panel is visible,
 * writes the link, returns the outcome through Definition.RelatedFormID, RelatedFormTypeID and
 * NewFormCreated, then closes the form.
 */
namespace ProcessExecuter
{
	using System.ComponentModel;
	using Microsoft.VisualBasic;
	using Microsoft.VisualBasic.CompilerServices;

	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class frmFormRelatinships : DevComponents.DotNetBar.Office2007Form
	{
		/// <summary>
		/// These values are compared with Definition.WorkInfo.FormTypeID, cast to long, and with
		/// aslFormType.ID, cast to int. They therefore act as form type IDs.
		/// </summary>
		public enum FormTypeL
		{
			frm_SLSInvoice = 901,
			frm_RPDRecieve = 201,
			frm_RPDCashRec = 206,
			frm_CNTLockContract = 1021962,
			frm_PCHInvoice = 701,
			frm_RPDPay = 202,
			frm_RPDCashPay = 205
		}

		/// <summary>
		/// Every constructed instance adds a weak reference to this list under a lock in the
		/// constructor. The shown code never reads it.
		/// </summary>
		private static System.Collections.Generic.List<System.WeakReference> __ENCList = new System.Collections.Generic.List<System.WeakReference>();

		private IContainer components;

		/// <summary>
		/// Disposes the component container, which owns tmrCheck, only when disposing. The call to
		/// base sits in finally, so it still runs if the container's Dispose throws.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if ((disposing && components != null))
				{
					components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		/// <summary>
		/// Setting each wrapped property here also attaches its event handlers through the property
		/// setters. The BeginInit/EndInit pairs bracket the ActiveX controls so their OcxState from
		/// resources is applied. tmrCheck is enabled with the default interval, so tmrCheck_Tick
		/// keeps running while the form is open.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components  = new global::System.ComponentModel.Container();
			global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(frmFormRelatinships));
			this.panelEx1    = new global::DevComponents.DotNetBar.PanelEx();
			this.lblFormVal  = new global::DevComponents.DotNetBar.LabelX();
			this.lblFormTypeVal = new global::DevComponents.DotNetBar.LabelX();
			this.lblForm           = new global::DevComponents.DotNetBar.LabelX();
			this.lblFormType       = new global::DevComponents.DotNetBar.LabelX();
			this.PanelEx2          = new global::DevComponents.DotNetBar.PanelEx();
			this.cmdOK             = new global::DevComponents.DotNetBar.ButtonX();
			this.ButtonX3          = new global::DevComponents.DotNetBar.ButtonX();
			this.cmdCancel         = new global::DevComponents.DotNetBar.ButtonX();
			this.LabelX1           = new global::DevComponents.DotNetBar.LabelX();
			this.optExist          = new global::System.Windows.Forms.RadioButton();
			this.optNew            = new global::System.Windows.Forms.RadioButton();
			this.aslFormType = new global::AxAtashControls.AxAtashSelector();
			this.LabelX2           = new global::DevComponents.DotNetBar.LabelX();
			this.gpRelatedForm     = new global::DevComponents.DotNetBar.Controls.GroupPanel();
			this.LabelX3           = new global::DevComponents.DotNetBar.LabelX();
			this.aslFormTitle = new global::AxAtashControls.AxAtashSelector();
			this.lblFormTitle       = new global::DevComponents.DotNetBar.LabelX();
			this.txtFormID         = new global::DevComponents.DotNetBar.Controls.TextBoxX();
			this.adtEvent = new global::AxAtashControls.AxAtashDate();
			this.atmFlowTime = new global::AxAtashControls.AxAtashTime();
			this.tmrCheck          = new global::System.Windows.Forms.Timer(this.components);
			this.picPay            = new global::System.Windows.Forms.Panel();
			this.txtAssignedValue  = new global::DevComponents.DotNetBar.Controls.TextBoxX();
			this.optPart           = new global::System.Windows.Forms.RadioButton();
			this.optAll            = new global::System.Windows.Forms.RadioButton();
			this.lblAssignedPay     = new global::DevComponents.DotNetBar.LabelX();
			((global::System.Windows.Forms.Control)this.panelEx1).SuspendLayout();
			((global::System.Windows.Forms.Control)this.PanelEx2).SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)this.aslFormType).BeginInit();
			((global::System.Windows.Forms.Control)this.gpRelatedForm).SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)this.aslFormTitle).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.adtEvent).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.atmFlowTime).BeginInit();
			this.picPay.SuspendLayout();
			((global::System.Windows.Forms.Control)this).SuspendLayout();
			// 
			// panelEx1
			// 
			((global::System.Windows.Forms.Control)this.panelEx1).Controls.Add((global::System.Windows.Forms.Control)(this.lblFormVal));
			((global::System.Windows.Forms.Control)this.panelEx1).Controls.Add((global::System.Windows.Forms.Control)(this.lblFormTypeVal));
			((global::System.Windows.Forms.Control)this.panelEx1).Controls.Add((global::System.Windows.Forms.Control)(this.lblForm));
			((global::System.Windows.Forms.Control)this.panelEx1).Controls.Add((global::System.Windows.Forms.Control)(this.lblFormType));
			((global::System.Windows.Forms.Control)(this.panelEx1)).Dock     = global::System.Windows.Forms.DockStyle.Top;
			((global::System.Windows.Forms.Control)(this.panelEx1)).Location = new global::System.Drawing.Point(0, 0);
			((global::System.Windows.Forms.Control)(this.panelEx1)).Name     = "panelEx1";
			((global::System.Windows.Forms.Control)(this.panelEx1)).Size     = new global::System.Drawing.Size(419, 30);
			((global::DevComponents.DotNetBar.PanelControl)this.panelEx1).Style.Alignment   = global::System.Drawing.StringAlignment.Center;
			((global::DevComponents.DotNetBar.PanelControl)this.panelEx1).Style.BackColor1.ColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.BarBackground;
			((global::DevComponents.DotNetBar.PanelControl)this.panelEx1).Style.BackColor2.ColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
			((global::DevComponents.DotNetBar.PanelControl)this.panelEx1).Style.BorderColor.ColorSchemePart= global::DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
			((global::DevComponents.DotNetBar.PanelControl)this.panelEx1).Style.ForeColor.ColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.ItemText;
			((global::DevComponents.DotNetBar.PanelControl)this.panelEx1).Style.GradientAngle = 90;
			((global::System.Windows.Forms.Control)this.panelEx1).TabIndex = 2;
			// 
			// lblFormVal
			// 
			((global::System.Windows.Forms.Control)this.lblFormVal).Anchor   = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | 
            global::System.Windows.Forms.AnchorStyles.Right)));
			((global::System.Windows.Forms.Control)this.lblFormVal).Font     = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			((global::System.Windows.Forms.Control)this.lblFormVal).Location = new global::System.Drawing.Point(-103, 7);
			((global::System.Windows.Forms.Control)this.lblFormVal).Name     = "lblFormVal";
			((global::System.Windows.Forms.Control)this.lblFormVal).Size     = new global::System.Drawing.Size(168, 15);
			((global::System.Windows.Forms.Control)this.lblFormVal).TabIndex = 11;
			this.lblFormVal.Text     = "فرآیند:";
			// 
			// lblFormTypeVal
			// 
			((global::System.Windows.Forms.Control)this.lblFormTypeVal).Anchor   = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | 
            global::System.Windows.Forms.AnchorStyles.Right)));
			((global::System.Windows.Forms.Control)this.lblFormTypeVal).Font     = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			((global::System.Windows.Forms.Control)this.lblFormTypeVal).Location = new global::System.Drawing.Point(192, 7);
			((global::System.Windows.Forms.Control)this.lblFormTypeVal).Name     = "lblFormTypeVal";
			((global::System.Windows.Forms.Control)this.lblFormTypeVal).Size     = new global::System.Drawing.Size(179, 15);
			((global::System.Windows.Forms.Control)this.lblFormTypeVal).TabIndex = 8;
			this.lblFormTypeVal.Text     = "فرآیند:";
			// 
			// lblForm
			// 
			((global::System.Windows.Forms.Control)this.lblForm).Anchor   = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | 
            global::System.Windows.Forms.AnchorStyles.Right)));
			((global::System.Windows.Forms.Control)this.lblForm).Font     = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			((global::System.Windows.Forms.Control)this.lblForm).Location = new global::System.Drawing.Point(65, 7);
			((global::System.Windows.Forms.Control)this.lblForm).Name     = "lblForm";
			((global::System.Windows.Forms.Control)this.lblForm).Size     = new global::System.Drawing.Size(50, 15);
			((global::System.Windows.Forms.Control)this.lblForm).TabIndex = 6;
			this.lblForm.Text     = "به شماره:";
			// 
			// lblFormType
			// 
			((global::System.Windows.Forms.Control)this.lblFormType).Anchor   = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | 
            global::System.Windows.Forms.AnchorStyles.Right)));
			((global::System.Windows.Forms.Control)this.lblFormType).Font     = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			((global::System.Windows.Forms.Control)this.lblFormType).Location = new global::System.Drawing.Point(370, 7);
			((global::System.Windows.Forms.Control)this.lblFormType).Name     = "lblFormType";
			((global::System.Windows.Forms.Control)this.lblFormType).Size     = new global::System.Drawing.Size(43, 15);
			((global::System.Windows.Forms.Control)this.lblFormType).TabIndex = 3;
			this.lblFormType.Text     = "فرم مبنا:";
			// 
			// PanelEx2
			// 
			((global::System.Windows.Forms.Control)this.PanelEx2).Controls.Add((global::System.Windows.Forms.Control)(this.cmdOK));
			((global::System.Windows.Forms.Control)this.PanelEx2).Controls.Add((global::System.Windows.Forms.Control)(this.ButtonX3));
			((global::System.Windows.Forms.Control)this.PanelEx2).Controls.Add((global::System.Windows.Forms.Control)(this.cmdCancel));
			((global::System.Windows.Forms.Control)(this.PanelEx2)).Dock     = global::System.Windows.Forms.DockStyle.Bottom;
			((global::System.Windows.Forms.Control)(this.PanelEx2)).Location = new global::System.Drawing.Point(0, 226);
			((global::System.Windows.Forms.Control)(this.PanelEx2)).Name     = "PanelEx2";
			((global::System.Windows.Forms.Control)(this.PanelEx2)).Size     = new global::System.Drawing.Size(419, 43);
			((global::DevComponents.DotNetBar.PanelControl)this.PanelEx2).Style.Alignment   = global::System.Drawing.StringAlignment.Center;
			((global::DevComponents.DotNetBar.PanelControl)this.PanelEx2).Style.BackColor1.ColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.BarBackground;
			((global::DevComponents.DotNetBar.PanelControl)this.PanelEx2).Style.BackColor2.ColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
			((global::DevComponents.DotNetBar.PanelControl)this.PanelEx2).Style.BorderColor.ColorSchemePart= global::DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
			((global::DevComponents.DotNetBar.PanelControl)this.PanelEx2).Style.ForeColor.ColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.ItemText;
			((global::DevComponents.DotNetBar.PanelControl)this.PanelEx2).Style.GradientAngle = 90;
			((global::System.Windows.Forms.Control)this.PanelEx2).TabIndex = 13;
			// 
			// cmdOK
			// 
			((global::System.Windows.Forms.Control)this.cmdOK).AccessibleRole = global::System.Windows.Forms.AccessibleRole.PushButton;
			((global::System.Windows.Forms.Control)this.cmdOK).Font           = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			((global::System.Windows.Forms.Control)this.cmdOK).Location       = new global::System.Drawing.Point(91, 11);
			((global::System.Windows.Forms.Control)this.cmdOK).Name           = "cmdOK";
			((global::System.Windows.Forms.Control)this.cmdOK).Size           = new global::System.Drawing.Size(74, 26);
			((global::System.Windows.Forms.Control)this.cmdOK).TabIndex       = 8;
			this.cmdOK.Text           = "تایید";
			// 
			// ButtonX3
			// 
			((global::System.Windows.Forms.Control)this.ButtonX3).AccessibleRole = global::System.Windows.Forms.AccessibleRole.PushButton;
			((global::System.Windows.Forms.Control)this.ButtonX3).Font           = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			((global::System.Windows.Forms.Control)this.ButtonX3).Location       = new global::System.Drawing.Point(171, 55);
			((global::System.Windows.Forms.Control)this.ButtonX3).Name           = "ButtonX3";
			((global::System.Windows.Forms.Control)this.ButtonX3).Size           = new global::System.Drawing.Size(74, 26);
			((global::System.Windows.Forms.Control)this.ButtonX3).TabIndex       = 7;
			this.ButtonX3.Text           = "تعویق";
			((global::System.Windows.Forms.Control)this.ButtonX3).Visible        = false;
			// 
			// cmdCancel
			// 
			((global::System.Windows.Forms.Control)this.cmdCancel).AccessibleRole = global::System.Windows.Forms.AccessibleRole.PushButton;
			((global::System.Windows.Forms.Control)this.cmdCancel).Font           = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			((global::System.Windows.Forms.Control)this.cmdCancel).Location       = new global::System.Drawing.Point(11, 11);
			((global::System.Windows.Forms.Control)this.cmdCancel).Name           = "cmdCancel";
			((global::System.Windows.Forms.Control)this.cmdCancel).Size           = new global::System.Drawing.Size(74, 26);
			((global::System.Windows.Forms.Control)this.cmdCancel).TabIndex       = 4;
			this.cmdCancel.Text           = "انصراف";
			// 
			// LabelX1
			// 
			((global::System.Windows.Forms.Control)this.LabelX1).AllowDrop   = true;
			((global::System.Windows.Forms.Control)this.LabelX1).Anchor      = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | 
            global::System.Windows.Forms.AnchorStyles.Right)));
			((global::System.Windows.Forms.Control)this.LabelX1).BackColor   =  global::System.Drawing.Color.Transparent;
			((global::System.Windows.Forms.Control)this.LabelX1).Font        = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			((global::System.Windows.Forms.Control)this.LabelX1).Location    = new global::System.Drawing.Point(297, 36);
			((global::System.Windows.Forms.Control)this.LabelX1).Name        = "LabelX1";
			((global::System.Windows.Forms.Control)this.LabelX1).Size        = new global::System.Drawing.Size(84, 14);
			((global::System.Windows.Forms.Control)this.LabelX1).TabIndex    = 14;
			this.LabelX1.Text        = "ارتباط با فرم:";
			// 
			// optExist
			// 
			this.optExist.AutoSize = true;
			this.optExist.Font     = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.optExist.Location = new global::System.Drawing.Point(261, 36);
			this.optExist.Name     = "optExist";
			this.optExist.Size     = new global::System.Drawing.Size(53, 17);
			this.optExist.TabIndex = 15;
			this.optExist.TabStop = true;
			this.optExist.Text     = "موجود";
			this.optExist.UseVisualStyleBackColor = true;
			// 
			// optNew
			// 
			this.optNew.AutoSize = true;
			this.optNew.Font     = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.optNew.Location = new global::System.Drawing.Point(207, 36);
			this.optNew.Name     = "optNew";
			this.optNew.Size     = new global::System.Drawing.Size(47, 17);
			this.optNew.TabIndex = 16;
			this.optNew.TabStop = true;
			this.optNew.Text     = "جدید";
			this.optNew.UseVisualStyleBackColor = true;
			// 
			// aslFormType
			// 
			((global::AxAtashControls.AtashControlBase)this.aslFormType).Enabled = true;
			((global::System.Windows.Forms.Control)this.aslFormType).Location = new global::System.Drawing.Point(9, 63);
			((global::System.Windows.Forms.Control)this.aslFormType).Name = "aslFormType";
			((global::AxAtashControls.AtashControlBase)this.aslFormType).OcxState = ((global::System.Windows.Forms.AxHost.State)(resources.GetObject("aslFormType.OcxState")));
			((global::System.Windows.Forms.Control)this.aslFormType).Size = new global::System.Drawing.Size(308, 22);
			((global::System.Windows.Forms.Control)this.aslFormType).TabIndex = 18;
			// 
			// LabelX2
			// 
			((global::System.Windows.Forms.Control)this.LabelX2).AllowDrop   = true;
			((global::System.Windows.Forms.Control)this.LabelX2).Anchor      = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | 
            global::System.Windows.Forms.AnchorStyles.Right)));
			((global::System.Windows.Forms.Control)this.LabelX2).BackColor   =  global::System.Drawing.Color.Transparent;
			((global::System.Windows.Forms.Control)this.LabelX2).Font        = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			((global::System.Windows.Forms.Control)this.LabelX2).Location    = new global::System.Drawing.Point(306, 67);
			((global::System.Windows.Forms.Control)this.LabelX2).Name        = "LabelX2";
			((global::System.Windows.Forms.Control)this.LabelX2).Size        = new global::System.Drawing.Size(84, 14);
			((global::System.Windows.Forms.Control)this.LabelX2).TabIndex    = 17;
			this.LabelX2.Text        = "نوع فرم مرتبط:";
			// 
			// gpRelatedForm
			// 
			this.gpRelatedForm.BackColor         = global::System.Drawing.Color.Transparent;
			((global::DevComponents.DotNetBar.PanelControl)this.gpRelatedForm).CanvasColor = global::System.Drawing.SystemColors.Control;
			((global::DevComponents.DotNetBar.PanelControl)this.gpRelatedForm).ColorSchemeStyle = global::DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			((global::System.Windows.Forms.Control)this.gpRelatedForm).Controls.Add((global::System.Windows.Forms.Control)(this.LabelX3));
			((global::System.Windows.Forms.Control)this.gpRelatedForm).Controls.Add((global::System.Windows.Forms.Control)(this.aslFormTitle));
			((global::System.Windows.Forms.Control)this.gpRelatedForm).Controls.Add((global::System.Windows.Forms.Control)(this.lblFormTitle));
			((global::System.Windows.Forms.Control)this.gpRelatedForm).Controls.Add((global::System.Windows.Forms.Control)(this.txtFormID));
			((global::System.Windows.Forms.Control)this.gpRelatedForm).Font         = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			((global::System.Windows.Forms.Control)this.gpRelatedForm).Location     = new global::System.Drawing.Point(0, 96);
			((global::System.Windows.Forms.Control)this.gpRelatedForm).Name         = "gpRelatedForm";
			((global::System.Windows.Forms.Control)this.gpRelatedForm).Size         = new global::System.Drawing.Size(419, 83);
			((global::DevComponents.DotNetBar.PanelControl)this.gpRelatedForm).Style.BackColor2SchemePart = global::DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			((global::DevComponents.DotNetBar.PanelControl)this.gpRelatedForm).Style.BackColorGradientAngle = 90;
			((global::DevComponents.DotNetBar.PanelControl)this.gpRelatedForm).Style.BackColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			((global::DevComponents.DotNetBar.PanelControl)this.gpRelatedForm).Style.BorderBottom        = global::DevComponents.DotNetBar.eStyleBorderType.Solid;
			((global::DevComponents.DotNetBar.PanelControl)this.gpRelatedForm).Style.BorderBottomWidth  = 1;
			((global::DevComponents.DotNetBar.PanelControl)this.gpRelatedForm).Style.BorderColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			((global::DevComponents.DotNetBar.PanelControl)this.gpRelatedForm).Style.BorderLeft          = global::DevComponents.DotNetBar.eStyleBorderType.Solid;
			((global::DevComponents.DotNetBar.PanelControl)this.gpRelatedForm).Style.BorderLeftWidth    = 1;
			((global::DevComponents.DotNetBar.PanelControl)this.gpRelatedForm).Style.BorderRight         = global::DevComponents.DotNetBar.eStyleBorderType.Solid;
			((global::DevComponents.DotNetBar.PanelControl)this.gpRelatedForm).Style.BorderRightWidth   = 1;
			((global::DevComponents.DotNetBar.PanelControl)this.gpRelatedForm).Style.BorderTop           = global::DevComponents.DotNetBar.eStyleBorderType.Solid;
			((global::DevComponents.DotNetBar.PanelControl)this.gpRelatedForm).Style.BorderTopWidth     = 1;
			((global::DevComponents.DotNetBar.PanelControl)this.gpRelatedForm).Style.CornerDiameter     = 4;
			((global::DevComponents.DotNetBar.PanelControl)this.gpRelatedForm).Style.CornerType         = global::DevComponents.DotNetBar.eCornerType.Rounded;
			((global::DevComponents.DotNetBar.PanelControl)this.gpRelatedForm).Style.TextAlignment      = global::DevComponents.DotNetBar.eStyleTextAlignment.Center;
			((global::DevComponents.DotNetBar.PanelControl)this.gpRelatedForm).Style.TextColorSchemePart= global::DevComponents.DotNetBar.eColorSchemePart.PanelText;
			((global::DevComponents.DotNetBar.PanelControl)this.gpRelatedForm).Style.TextLineAlignment  = global::DevComponents.DotNetBar.eStyleTextAlignment.Near;
			((global::System.Windows.Forms.Control)this.gpRelatedForm).TabIndex    = 24;
			this.gpRelatedForm.Text         = "عنوان یا شماره رایانه ای فرم مرتبط را انتخاب نمایید";
			// 
			// LabelX3
			// 
			((global::System.Windows.Forms.Control)this.LabelX3).AllowDrop   = true;
			((global::System.Windows.Forms.Control)this.LabelX3).Anchor      = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | 
            global::System.Windows.Forms.AnchorStyles.Right)));
			((global::System.Windows.Forms.Control)this.LabelX3).BackColor   =  global::System.Drawing.Color.Transparent;
			((global::System.Windows.Forms.Control)this.LabelX3).Font        = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			((global::System.Windows.Forms.Control)this.LabelX3).Location    = new global::System.Drawing.Point(317, 37);
			((global::System.Windows.Forms.Control)this.LabelX3).Name        = "LabelX3";
			((global::System.Windows.Forms.Control)this.LabelX3).Size        = new global::System.Drawing.Size(84, 14);
			((global::System.Windows.Forms.Control)this.LabelX3).TabIndex    = 26;
			this.LabelX3.Text        = "شماره فرم مرتبط:";
			// 
			// aslFormTitle
			// 
			((global::AxAtashControls.AtashControlBase)this.aslFormTitle).Enabled = true;
			((global::System.Windows.Forms.Control)this.aslFormTitle).Location = new global::System.Drawing.Point(5, 5);
			((global::System.Windows.Forms.Control)this.aslFormTitle).Name = "aslFormTitle";
			((global::AxAtashControls.AtashControlBase)this.aslFormTitle).OcxState = ((global::System.Windows.Forms.AxHost.State)(resources.GetObject("aslFormTitle.OcxState")));
			((global::System.Windows.Forms.Control)this.aslFormTitle).Size = new global::System.Drawing.Size(308, 22);
			((global::System.Windows.Forms.Control)this.aslFormTitle).TabIndex = 25;
			// 
			// lblFormTitle
			// 
			((global::System.Windows.Forms.Control)this.lblFormTitle).AllowDrop   = true;
			((global::System.Windows.Forms.Control)this.lblFormTitle).Anchor      = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | 
            global::System.Windows.Forms.AnchorStyles.Right)));
			((global::System.Windows.Forms.Control)this.lblFormTitle).BackColor   =  global::System.Drawing.Color.Transparent;
			((global::System.Windows.Forms.Control)this.lblFormTitle).Font        = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			((global::System.Windows.Forms.Control)this.lblFormTitle).Location    = new global::System.Drawing.Point(313, 9);
			((global::System.Windows.Forms.Control)this.lblFormTitle).Name        = "lblFormTitle";
			((global::System.Windows.Forms.Control)this.lblFormTitle).Size        = new global::System.Drawing.Size(84, 14);
			((global::System.Windows.Forms.Control)this.lblFormTitle).TabIndex    = 24;
			this.lblFormTitle.Text        = "عنوان فرم مرتبط:";
			// 
			// txtFormID
			// 
			((global::System.Windows.Forms.Control)this.txtFormID).Anchor   = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | 
            global::System.Windows.Forms.AnchorStyles.Right)));
			((global::System.Windows.Forms.Control)this.txtFormID).Font     = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			((global::System.Windows.Forms.Control)this.txtFormID).Location = new global::System.Drawing.Point(145, 36);
			((global::System.Windows.Forms.Control)this.txtFormID).Name     = "txtFormID";
			((global::System.Windows.Forms.Control)this.txtFormID).Size     = new global::System.Drawing.Size(168, 20);
			((global::System.Windows.Forms.Control)this.txtFormID).TabIndex = 27;
			// 
			// adtEvent
			// 
			((global::AxAtashControls.AtashControlBase)this.adtEvent).Enabled = true;
			((global::System.Windows.Forms.Control)this.adtEvent).Location = new global::System.Drawing.Point(248, 103);
			((global::System.Windows.Forms.Control)this.adtEvent).Name = "adtEvent";
			((global::AxAtashControls.AtashControlBase)this.adtEvent).OcxState = ((global::System.Windows.Forms.AxHost.State)(resources.GetObject("adtEvent.OcxState")));
			((global::System.Windows.Forms.Control)this.adtEvent).Size = new global::System.Drawing.Size(97, 22);
			((global::System.Windows.Forms.Control)this.adtEvent).TabIndex = 26;
			((global::System.Windows.Forms.Control)this.adtEvent).Visible = false;
			// 
			// atmFlowTime
			// 
			((global::AxAtashControls.AtashControlBase)this.atmFlowTime).Enabled = true;
			((global::System.Windows.Forms.Control)this.atmFlowTime).Location = new global::System.Drawing.Point(74, 103);
			((global::System.Windows.Forms.Control)this.atmFlowTime).Name = "atmFlowTime";
			((global::AxAtashControls.AtashControlBase)this.atmFlowTime).OcxState = ((global::System.Windows.Forms.AxHost.State)(resources.GetObject("atmFlowTime.OcxState")));
			((global::System.Windows.Forms.Control)this.atmFlowTime).Size = new global::System.Drawing.Size(74, 23);
			((global::System.Windows.Forms.Control)this.atmFlowTime).TabIndex = 25;
			((global::System.Windows.Forms.Control)this.atmFlowTime).Visible = false;
			// 
			// tmrCheck
			// 
			this.tmrCheck.Enabled = true;
			// 
			// picPay
			// 
			this.picPay.Controls.Add((global::System.Windows.Forms.Control)(this.txtAssignedValue));
			this.picPay.Controls.Add((global::System.Windows.Forms.Control)(this.optPart));
			this.picPay.Controls.Add((global::System.Windows.Forms.Control)(this.optAll));
			this.picPay.Controls.Add((global::System.Windows.Forms.Control)(this.lblAssignedPay));
			this.picPay.Location = new global::System.Drawing.Point(0, 186);
			this.picPay.Name     = "picPay";
			this.picPay.Size     = new global::System.Drawing.Size(417, 35);
			this.picPay.TabIndex = 27;
			// 
			// txtAssignedValue
			// 
			((global::System.Windows.Forms.Control)this.txtAssignedValue).Anchor   = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | 
            global::System.Windows.Forms.AnchorStyles.Right)));
			((global::System.Windows.Forms.Control)this.txtAssignedValue).Font     = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			((global::System.Windows.Forms.Control)this.txtAssignedValue).Location = new global::System.Drawing.Point(12, 7);
			((global::System.Windows.Forms.Control)this.txtAssignedValue).Name     = "txtAssignedValue";
			((global::System.Windows.Forms.Control)this.txtAssignedValue).Size     = new global::System.Drawing.Size(118, 20);
			((global::System.Windows.Forms.Control)this.txtAssignedValue).TabIndex = 30;
			// 
			// optPart
			// 
			this.optPart.AutoSize = true;
			this.optPart.Font     = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.optPart.Location = new global::System.Drawing.Point(197, 9);
			this.optPart.Name     = "optPart";
			this.optPart.Size     = new global::System.Drawing.Size(58, 17);
			this.optPart.TabIndex = 29;
			this.optPart.Text     = "بخشی";
			this.optPart.UseVisualStyleBackColor = true;
			// 
			// optAll
			// 
			this.optAll.AutoSize = true;
			this.optAll.Checked = true;
			this.optAll.Font    = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.optAll.Location = new global::System.Drawing.Point(261, 9);
			this.optAll.Name     = "optAll";
			this.optAll.Size     = new global::System.Drawing.Size(47, 17);
			this.optAll.TabIndex = 28;
			this.optAll.TabStop = true;
			this.optAll.Text     = "کامل";
			this.optAll.UseVisualStyleBackColor = true;
			// 
			// lblAssignedPay
			// 
			((global::System.Windows.Forms.Control)this.lblAssignedPay).AllowDrop   = true;
			((global::System.Windows.Forms.Control)this.lblAssignedPay).Anchor      = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | 
            global::System.Windows.Forms.AnchorStyles.Right)));
			((global::System.Windows.Forms.Control)this.lblAssignedPay).BackColor   =  global::System.Drawing.Color.Transparent;
			((global::System.Windows.Forms.Control)this.lblAssignedPay).Font        = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			((global::System.Windows.Forms.Control)this.lblAssignedPay).Location    = new global::System.Drawing.Point(320, 10);
			((global::System.Windows.Forms.Control)this.lblAssignedPay).Name        = "lblAssignedPay";
			((global::System.Windows.Forms.Control)this.lblAssignedPay).Size        = new global::System.Drawing.Size(84, 14);
			((global::System.Windows.Forms.Control)this.lblAssignedPay).TabIndex    = 27;
			this.lblAssignedPay.Text        = "مقدار پرداختی:";
			// 
			// frmFormRelatinships
			// 
			((global::System.Windows.Forms.ContainerControl)this).AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
			((global::System.Windows.Forms.ContainerControl)this).AutoScaleMode      = global::System.Windows.Forms.AutoScaleMode.Font;
			((global::System.Windows.Forms.Form)this).ClientSize                     = new global::System.Drawing.Size(419, 269);
			((global::System.Windows.Forms.Control)this).Controls.Add((global::System.Windows.Forms.Control)(this.picPay));
			((global::System.Windows.Forms.Control)this).Controls.Add((global::System.Windows.Forms.Control)(this.adtEvent));
			((global::System.Windows.Forms.Control)this).Controls.Add((global::System.Windows.Forms.Control)(this.atmFlowTime));
			((global::System.Windows.Forms.Control)this).Controls.Add((global::System.Windows.Forms.Control)(this.gpRelatedForm));
			((global::System.Windows.Forms.Control)this).Controls.Add((global::System.Windows.Forms.Control)(this.aslFormType));
			((global::System.Windows.Forms.Control)this).Controls.Add((global::System.Windows.Forms.Control)(this.LabelX2));
			((global::System.Windows.Forms.Control)this).Controls.Add((global::System.Windows.Forms.Control)(this.optNew));
			((global::System.Windows.Forms.Control)this).Controls.Add((global::System.Windows.Forms.Control)(this.optExist));
			((global::System.Windows.Forms.Control)this).Controls.Add((global::System.Windows.Forms.Control)(this.LabelX1));
			((global::System.Windows.Forms.Control)this).Controls.Add((global::System.Windows.Forms.Control)(this.PanelEx2));
			((global::System.Windows.Forms.Control)this).Controls.Add((global::System.Windows.Forms.Control)(this.panelEx1));
			((global::System.Windows.Forms.Control)this).Name         = "frmFormRelatinships";
			((global::System.Windows.Forms.Control)this).RightToLeft  = global::System.Windows.Forms.RightToLeft.Yes;
			((global::System.Windows.Forms.Form)this).Text           = "ایجاد ارتباط بین فرمها";
			((global::System.Windows.Forms.Control)this.panelEx1).ResumeLayout(false);
			((global::System.Windows.Forms.Control)this.PanelEx2).ResumeLayout(false);
			((global::System.ComponentModel.ISupportInitialize)this.aslFormType).EndInit();
			((global::System.Windows.Forms.Control)this.gpRelatedForm).ResumeLayout(false);
			((global::System.ComponentModel.ISupportInitialize)this.aslFormTitle).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.adtEvent).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.atmFlowTime).EndInit();
			this.picPay.ResumeLayout(false);
			this.picPay.PerformLayout();
			((global::System.Windows.Forms.Control)this).ResumeLayout(false);
			((global::System.Windows.Forms.Control)this).PerformLayout();

		}
		internal virtual global::DevComponents.DotNetBar.PanelEx panelEx1 { get; set; }

		internal virtual global::DevComponents.DotNetBar.LabelX lblFormVal { get; set; }

		internal virtual global::DevComponents.DotNetBar.LabelX lblFormTypeVal { get; set; }

		internal virtual global::DevComponents.DotNetBar.LabelX lblForm { get; set; }

		internal virtual global::DevComponents.DotNetBar.LabelX lblFormType { get; set; }

		internal virtual global::DevComponents.DotNetBar.PanelEx PanelEx2 { get; set; }

		private global::DevComponents.DotNetBar.ButtonX _cmdOK;
		/// <summary>
		/// The setter removes the Click handler from the previous button and adds it to the new
		/// one. A fresh delegate for the same method and target compares equal, so -= finds the
		/// earlier one. The other wrapped controls below follow the same pattern.
		/// </summary>
		private global::DevComponents.DotNetBar.ButtonX cmdOK
		{
			get
			{
				return this._cmdOK;
			}
			set
			{
				global::System.EventHandler e = new global::System.EventHandler(this.cmdOK_Click);
				if (this._cmdOK != null)
				{
					((global::System.Windows.Forms.Control)this._cmdOK).Click -= e;
				}
				this._cmdOK = value;
				if (this._cmdOK != null)
				{
					((global::System.Windows.Forms.Control)this._cmdOK).Click += e;
				}
			}
		}

		private global::DevComponents.DotNetBar.ButtonX ButtonX3 { get; set; }

		private global::DevComponents.DotNetBar.ButtonX _cmdCancel;
		private global::DevComponents.DotNetBar.ButtonX cmdCancel
		{
			get
			{
				return this._cmdCancel;
			}
			set
			{
				global::System.EventHandler e = new global::System.EventHandler(this.cmdCancel_Click);
				if (this._cmdCancel != null)
				{
					((global::System.Windows.Forms.Control)this._cmdCancel).Click -= e;
				}
				this._cmdCancel = value;
				if (this._cmdCancel != null)
				{
					((global::System.Windows.Forms.Control)this._cmdCancel).Click += e;
				}
			}
		}

		internal virtual global::DevComponents.DotNetBar.LabelX LabelX1 { get; set; }

		private global::System.Windows.Forms.RadioButton _optExist;
		internal virtual global::System.Windows.Forms.RadioButton optExist
		{
			get
			{
				return this._optExist;
			}
			set
			{
				global::System.EventHandler e = new global::System.EventHandler(this.optExist_CheckedChanged);
				if (this._optExist != null)
				{
					this._optExist.CheckedChanged -= e;
				}
				this._optExist = value;
				if (this._optExist != null)
				{
					this._optExist.CheckedChanged += e;
				}
			}
		}

		private global::System.Windows.Forms.RadioButton _optNew;
		internal virtual global::System.Windows.Forms.RadioButton optNew
		{
			get
			{
				return this._optNew;
			}
			set
			{
				global::System.EventHandler e = new global::System.EventHandler(this.optNew_CheckedChanged);
				if (this._optNew != null)
				{
					this._optNew.CheckedChanged -= e;
				}
				this._optNew = value;
				if (this._optNew != null)
				{
					this._optNew.CheckedChanged += e;
				}
			}
		}

		private global::AxAtashControls.AxAtashSelector _aslFormType;
		/// <summary>
		/// Two handlers move together on each assignment: Change, which drives the title views and
		/// the payment panel, and KeyPressEvent.
		/// </summary>
		internal virtual global::AxAtashControls.AxAtashSelector aslFormType
		{
			get
			{
				return this._aslFormType;
			}
			set
			{
				global::System.EventHandler                           e1 = new global::System.EventHandler(this.aslFormType_Change);
				global::AxAtashControls.__AtashSelector_KeyPressEventHandler e2 = new global::AxAtashControls.__AtashSelector_KeyPressEventHandler(this.aslFormType_KeyPressEvent);
				if ((this._aslFormType != null))
				{
					this._aslFormType.Change     -= e1;
					this._aslFormType.KeyPressEvent -= e2;
				}
				this._aslFormType = value;
				if ((this._aslFormType != null))
				{
					this._aslFormType.Change     += e1;
					this._aslFormType.KeyPressEvent += e2;
				}
			}
		}

		internal virtual global::DevComponents.DotNetBar.LabelX LabelX2 { get; set; }

		private global::DevComponents.DotNetBar.Controls.GroupPanel gpRelatedForm { get; set; }

		internal virtual global::DevComponents.DotNetBar.LabelX LabelX3 { get; set; }

		private global::AxAtashControls.AxAtashSelector _aslFormTitle;
		internal virtual global::AxAtashControls.AxAtashSelector aslFormTitle
		{
			get
			{
				return this._aslFormTitle;
			}
			set
			{
				global::System.EventHandler e = new global::System.EventHandler(this.aslFormTitle_Change);
				if (this._aslFormTitle != null)
				{
					this._aslFormTitle.Change -= e;
				}
				this._aslFormTitle = value;
				if (this._aslFormTitle != null)
				{
					this._aslFormTitle.Change += e;
				}
			}
		}

		internal virtual global::DevComponents.DotNetBar.LabelX lblFormTitle { get; set; }

		private global::DevComponents.DotNetBar.Controls.TextBoxX _txtFormID;
		internal virtual global::DevComponents.DotNetBar.Controls.TextBoxX txtFormID
		{
			get
			{
				return this._txtFormID;
			}
			set
			{
				global::System.EventHandler e = new global::System.EventHandler(this.txtFormID_Leave);
				if (this._txtFormID != null)
				{
					((global::System.Windows.Forms.Control)this._txtFormID).Leave -= e;
				}
				this._txtFormID = value;
				if (this._txtFormID != null)
				{
					((global::System.Windows.Forms.Control)this._txtFormID).Leave += e;
				}
			}
		}

		internal virtual global::AxAtashControls.AxAtashDate adtEvent { get; set; }

		internal virtual global::AxAtashControls.AxAtashTime atmFlowTime { get; set; }

		private global::System.Windows.Forms.Timer _tmrCheck;
		internal virtual global::System.Windows.Forms.Timer tmrCheck
		{
			get
			{
				return this._tmrCheck;
			}
			set
			{
				global::System.EventHandler e = new global::System.EventHandler(this.tmrCheck_Tick);
				if (this._tmrCheck != null)
				{
					this._tmrCheck.Tick -= e;
				}
				this._tmrCheck = value;
				if (this._tmrCheck != null)
				{
					this._tmrCheck.Tick += e;
				}
			}
		}

		internal virtual global::System.Windows.Forms.Panel picPay { get; set; }

		internal virtual global::DevComponents.DotNetBar.Controls.TextBoxX txtAssignedValue { get; set; }

		private global::System.Windows.Forms.RadioButton _optPart;
		internal virtual global::System.Windows.Forms.RadioButton optPart
		{
			get
			{
				return this._optPart;
			}
			set
			{
				global::System.EventHandler e = new global::System.EventHandler(this.optPart_CheckedChanged);
				if (this._optPart != null)
				{
					this._optPart.CheckedChanged -= e;
				}
				this._optPart = value;
				if (this._optPart != null)
				{
					this._optPart.CheckedChanged += e;
				}
			}
		}

		private global::System.Windows.Forms.RadioButton _optAll;
		internal virtual global::System.Windows.Forms.RadioButton optAll
		{
			get
			{
				return this._optAll;
			}
			set
			{
				global::System.EventHandler e = new global::System.EventHandler(this.optAll_CheckedChanged);
				if (this._optAll != null)
				{
					this._optAll.CheckedChanged -= e;
				}
				this._optAll = value;
				if (this._optAll != null)
				{
					this._optAll.CheckedChanged += e;
				}
			}
		}

		internal virtual global::DevComponents.DotNetBar.LabelX lblAssignedPay { get; set; }

		/// <summary>
		/// The instance is registered in __ENCList before InitializeComponent. All later steps rely
		/// on the controls it creates.
		/// </summary>
		public frmFormRelatinships()
		{
			lock (__ENCList)
			{
				__ENCList.Add(new global::System.WeakReference(this));
			}
			this.InitializeComponent();

			// The time comes from the database server's getDate, while the date set further down
			// comes from the local clock.
			global::FormExecuter.Classes.ADORecordSet rsTime = Definition.DataHub.rssqlCommon2;
			rsTime.Open("select getDate() as CurTime");
			if (rsTime.RecordCount > 0)
			{
				string curTime = ((object)rsTime.Fields(0)).ToString();
				// Finds the first colon, then walks back to the space before it, so the time part
				// alone can be cut out. For "X 10:15:30", colonPos is 5 and the loop stops at
				// spacePos 2. Substring, which counts from 0, then gives "10:15:30". If no space
				// is found, spacePos ends at 0 and the whole text is passed.
				long colonPos = Strings.InStr(1, curTime, ":", CompareMethod.Text);
				long spacePos;
				for (spacePos = colonPos - 1; spacePos >= 1; spacePos--)
				{
					if (Operators.CompareString(Strings.Mid(curTime, checked((int)spacePos), 1), " ", false) == 0)
					{
						break;
					}
				}
				this.atmFlowTime.SetTime(Conversions.ToDate(curTime.Substring(checked((int)spacePos))));
			}
			rsTime.Close();
			rsTime = null;

			this.adtEvent.EnglishDate = DateAndTime.Now.Date;
			// The type selector gets its views here. The title selector gets only a connection;
			// its views are set in aslFormType_Change once a type is chosen.
			this.aslFormType.OLEConnectionString = Definition.OLEConnectionString;
			this.aslFormType.ViewMajor = "vwAtashSystem_FormType";
			this.aslFormType.ViewMinor = "vwAtashFormTypeMinor";
			this.aslFormTitle.OLEConnectionString = Definition.OLEConnectionString;

			global::FormExecuter.Classes.ADORecordSet rsFormType = Definition.DataHub.rssqlDynamic;
			// The labels are filled only if the type row exists; otherwise they keep their
			// designer text.
			rsFormType.Open("Select * From tblAtashFormType Where ID = " + Conversions.ToString(Definition.WorkInfo.FormTypeID));
			if (rsFormType.RecordCount > 0)
			{
				this.lblFormTypeVal.Text = Conversions.ToString(Operators.ConcatenateObject(rsFormType.Fields("Name"), ""));
				this.lblFormVal.Text = Conversions.ToString(Definition.WorkInfo.FormID);
			}
			rsFormType.Close();
			rsFormType = null;

			// Setting this fires optExist_CheckedChanged, which enables gpRelatedForm. picPay
			// stays hidden until aslFormType_Change shows it.
			this.optExist.Checked = true;
			this.picPay.Visible = false;
		}

		/// <summary>
		/// If picPay is visible, the amounts are checked first and may return early so the user can
		/// retry. The method then checks permission, creates or finds the link, calls
		/// SearchLegalPos, and closes the form.
		/// </summary>
		private void cmdOK_Click(object sender, global::System.EventArgs e)
		{
			double relatedRemain = 0d;
			double formRemain;
			// The amount checks run only when aslFormType_Change has shown the payment panel for a
			// matching type pair.
			if (this.picPay.Visible)
			{
				global::FormExecuter.Classes.ADORecordSet rs = Definition.DataHub.rssqlCommon1;
				formRemain = 0d;
				string formID = Conversions.ToString(Definition.WorkInfo.FormID);
				// Only the four receipt and payment types open a query. For any other type, the
				// State check below skips reading, and formRemain stays 0.
				switch (Definition.WorkInfo.FormTypeID)
				{
					case (long)FormTypeL.frm_RPDPay:
						rs.Open("Select TotalValue as Value From tblRecPayPayment Where ID=" + formID);
						break;
					case (long)FormTypeL.frm_RPDRecieve:
						rs.Open("Select TotalValue as Value from tblRecPayReceive Where ID=" + formID);
						break;
					case (long)FormTypeL.frm_RPDCashPay:
						rs.Open("Select PayedValue as Value from tblRecPayCashTurnDetail Where ID=" + formID);
						break;
					case (long)FormTypeL.frm_RPDCashRec:
						rs.Open("Select ReceivedValue as Value from tblRecPayCashTurnDetail Where ID=" + formID);
						break;
				}
				if (rs.State == global::FormExecuter.Classes.ADORecordSetStates.adStateOpen)
				{
					if (rs.RecordCount > 0)
					{
						formRemain = Conversion.Val(Operators.ConcatenateObject(rs.Fields("Value"), ""));
					}
					rs.Close();
				}

				// Subtracts the amounts already assigned from this form as reference. A total of
				// 1000 with 300 assigned leaves formRemain at 700.
				rs.Open("Select Sum(IsNull(AssignedValue, 0)) as AssignedValue from tblAtashRelatedForms Where ReferenceFormTypeID=" + Conversions.ToString(Definition.WorkInfo.FormTypeID) + " and ReferenceFormID=" + formID);
				if (rs.RecordCount > 0)
				{
					formRemain -= Conversion.Val(Operators.ConcatenateObject(rs.Fields("AssignedValue"), ""));
				}
				rs.Close();

				// Val turns non-numeric text into 0, so the queries below always get a number.
				string relatedFormID = Conversions.ToString(Conversion.Val(this.txtFormID.Text));
				// Reads the related form's total by its type. Only purchase invoice, sales invoice
				// and contract open a query here.
				switch (this.aslFormType.ID)
				{
					case (int)FormTypeL.frm_PCHInvoice:
						rs.Open("Select TotalValue as Value From tblPurchaseInvoice Where ID=" + relatedFormID);
						break;
					case (int)FormTypeL.frm_SLSInvoice:
						rs.Open("Select TotalValue as Value From tblSaleInvoice Where ID=" + relatedFormID);
						break;
					case (int)FormTypeL.frm_CNTLockContract:
						rs.Open("Select isnull(ContractValue,0) as Value From tblContract Where ID=" + relatedFormID);
						break;
				}
				if (rs.State == global::FormExecuter.Classes.ADORecordSetStates.adStateOpen)
				{
					if (rs.RecordCount > 0)
					{
						relatedRemain = Conversion.Val(Operators.ConcatenateObject(rs.Fields("Value"), ""));
					}
					rs.Close();
				}

				// Subtracts what is already assigned to the related form. An invoice of 600 with
				// 200 assigned leaves relatedRemain at 400.
				rs.Open("Select Sum(IsNull(AssignedValue, 0)) as AssignedValue from tblAtashRelatedForms Where RelatedFormTypeID=" + Conversions.ToString(this.aslFormType.ID) + " and RelatedFormID=" + relatedFormID);
				if (rs.RecordCount > 0)
				{
					relatedRemain -= Conversion.Val(Operators.ConcatenateObject(rs.Fields("AssignedValue"), ""));
				}
				rs.Close();

				// In "all" mode the check passes only when formRemain is at least relatedRemain.
				// With 700 and 400 it passes, and the amount written is relatedRemain (400).
				if (this.optAll.Checked)
				{
					if (formRemain < relatedRemain)
					{
						// On failure it switches to part mode with formRemain filled in and
						// returns without closing, so the user can confirm the smaller amount.
						// Checking optPart fires the handlers that show txtAssignedValue.
						Definition.FarsiMessageBox("اشکال", "مبلغ باقيمانده از اين سند (" + formRemain.ToString() + ") براي فاکتور مورد نظر کافي نمي باشد. ");
						this.optPart.Checked = true;
						this.txtAssignedValue.Text = Conversions.ToString(formRemain);
						return;
					}
					this.txtAssignedValue.Text = Conversions.ToString(relatedRemain);
				}
				// After a passing "all" check, optPart is false, so this block is skipped. With
				// formRemain 700 and a typed 750, the check fails and the text is reset to 700.
				if (this.optPart.Checked)
				{
					if (formRemain < Conversion.Val(this.txtAssignedValue.Text))
					{
						Definition.FarsiMessageBox("اشکال", "مبلغ باقيمانده از اين سند (" + formRemain.ToString() + ") براي فاکتور مورد نظر کافي نمي باشد. ");
						this.optPart.Checked = true;
						this.txtAssignedValue.Text = Conversions.ToString(formRemain);
						return;
					}
				}

				if (this.aslFormType.ID == (int)FormTypeL.frm_CNTLockContract)
				{
					rs.Open("Select isnull(ContractValue,0) as Value from tblContract Where ID=" + relatedFormID);
				}
				else
				{
					rs.Open("Select TotalValue as Value from " + (this.aslFormType.ID == (int)FormTypeL.frm_SLSInvoice ? "tblSaleInvoice" : "tblPurchaseInvoice") + " Where ID=" + relatedFormID);
				}
				if (rs.RecordCount > 0)
				{
					formRemain = Conversion.Val(Operators.ConcatenateObject(rs.Fields("Value"), ""));
				}
				rs.Close();
				rs = null;
			}

			// Set to -1 before the permission check, so returning there leaves -1 for the caller.
			Definition.RelatedFormTypeID = -1L;
			if (Definition.IsNewVersion)
			{
				// The permission check runs only when Definition.IsNewVersion is set. On failure,
				// the type selector is cleared and the form stays open.
				if (!Definition.HasPermission(this.aslFormType.ID, 23L))
				{
					Definition.FarsiMessageBox("اشکال", "شما مجاز به تعریف ارتباط بر روی نوع فرم انتخاب شده نیستید.");
					this.aslFormType.SetNull();
					return;
				}
			}

			Definition.NewFormCreated = false;
			// Resets the VB Err object before the database calls below.
			Information.Err().Clear();
			if (this.optNew.Checked)
			{
				Definition.NewFormCreated = true;
				string message = "";
				checked
				{
					// Creates the related form and returns its ID. checked makes the long-to-int
					// casts throw OverflowException instead of wrapping.
					Definition.RelatedFormID = Definition.DataHub.spAtashMapForm((int)Definition.WorkInfo.FormID, (int)Definition.WorkInfo.FormTypeID, this.aslFormType.ID, global::FormExecuter.Classes.UserSession.ID, global::FormExecuter.Classes.UserSession.EmployeeID, global::FormExecuter.Classes.UserSession.PositionID, this.adtEvent.EnglishDate, this.adtEvent.FarsiDate, message);
				}
				// 0 means the mapping failed. At that point NewFormCreated is already true and
				// RelatedFormTypeID is still -1.
				if (Definition.RelatedFormID == 0L)
				{
					Definition.FarsiMessageBox("اشکال", "اطلاعات جداول نگاشت فرم\u200Cها كامل نمي\u200Cباشد. بنابراين ايجاد فرم مرتبط امكان\u200Cپذير نيست.");
					return;
				}
				checked
				{
					Definition.DataHub.spAtashRelateForms((int)Definition.WorkInfo.FormTypeID, (int)Definition.WorkInfo.FormID, this.aslFormType.ID, (int)Definition.RelatedFormID, 1);
				}
				// RelatedFormTypeID is set only after the new form exists and is linked.
				Definition.RelatedFormTypeID = this.aslFormType.ID;
			}
			else
			{
				Definition.NewFormCreated = false;
				// The existing form's ID is taken from the typed text; Val rounds any fraction to
				// a whole number.
				Definition.RelatedFormID = checked((long)global::System.Math.Round(Conversion.Val(this.txtFormID.Text)));
				Definition.RelatedFormTypeID = this.aslFormType.ID;
				global::FormExecuter.Classes.ADORecordSet rsRelated = Definition.DataHub.rssqlDynamic;
				// Looks for a link in either direction. If this form already appears as the
				// related side of the chosen form, no second link is added.
				rsRelated.Open("Select * From tblAtashRelatedForms Where (ReferenceFormTypeID = " + Conversions.ToString(Definition.WorkInfo.FormTypeID)
					+ " and ReferenceFormID = " + Conversions.ToString(Definition.WorkInfo.FormID)
					+ " and RelatedFormTypeID = " + Conversions.ToString(Definition.RelatedFormTypeID)
					+ " and RelatedFormID = " + Conversions.ToString(Definition.RelatedFormID)
					+ ") or (RelatedFormTypeID = " + Conversions.ToString(Definition.WorkInfo.FormTypeID)
					+ " and RelatedFormID = " + Conversions.ToString(Definition.WorkInfo.FormID)
					+ " and ReferenceFormTypeID = " + Conversions.ToString(Definition.RelatedFormTypeID)
					+ " and ReferenceFormID = " + Conversions.ToString(Definition.RelatedFormID)
					+ ")");
				if (rsRelated.RecordCount == 0)
				{
					checked
					{
						Definition.DataHub.spAtashRelateForms((int)Definition.WorkInfo.FormTypeID, (int)Definition.WorkInfo.FormID, this.aslFormType.ID, (int)Definition.RelatedFormID, 1);
					}
				}
				rsRelated.Close();
				// The AssignedValue update runs only when IsNewVersion is false, and it goes
				// through Open. An empty or zero amount is stored as NULL.
				if (!Definition.IsNewVersion)
				{
					double assignedValue = Conversion.Val(this.txtAssignedValue.Text);
					rsRelated.Open("Update tblAtashRelatedForms set AssignedValue = " + (assignedValue == 0d ? "NULL" : Conversions.ToString(assignedValue))
						+ " where ReferenceFormTypeID=" + Conversions.ToString(Definition.WorkInfo.FormTypeID)
						+ "  and  ReferenceFormID=" + Conversions.ToString(Definition.WorkInfo.FormID)
						+ " and RelatedFormTypeID=" + Conversions.ToString(Definition.RelatedFormTypeID)
						+ " and RelatedFormID=" + Conversions.ToString(Definition.RelatedFormID));
				}
				rsRelated = null;
			}
			checked
			{
				// Runs for both the new and the existing path, using the related form's ID and
				// type set above. An overflow in the int casts throws before the form closes.
				global::FormExecuter.Classes.DataLayout.SearchLegalPos((int)Definition.RelatedFormID, (int)Definition.RelatedFormTypeID, global::FormExecuter.Classes.UserSession.PositionID, global::FormExecuter.Classes.UserSession.ID, 1, global::FormExecuter.Classes.UserSession.ID, Conversions.ToString(this.adtEvent.EnglishDate), this.adtEvent.FarsiDate, -1, "1900/01/01", "");
			}
			this.Close();
		}

		private void cmdCancel_Click(object sender, global::System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Mirrors the selected title into txtFormID, and clears it when the selector is null.
		/// txtFormID_Leave does the reverse, keeping the two in step.
		/// </summary>
		private void aslFormTitle_Change(object sender, global::System.EventArgs e)
		{
			if (!this.aslFormTitle.IsNull)
			{
				this.txtFormID.Text = Conversions.ToString(this.aslFormTitle.ID);
			}
			else
			{
				this.txtFormID.Text = "";
			}
		}

		/// <summary>A typed form ID selects that form in aslFormTitle; an empty or zero ID clears it.</summary>
		private void txtFormID_Leave(object sender, global::System.EventArgs e)
		{
			if (Conversion.Val(this.txtFormID.Text) > 0d)
			{
				this.aslFormTitle.ID = checked((int)global::System.Math.Round(Conversion.Val(this.txtFormID.Text)));
			}
			else
			{
				this.aslFormTitle.SetNull();
			}
		}

		/// <summary>
		/// Loads the chosen type's MajorView and MinorView into the title selector. tmrCheck_Tick
		/// keeps the title selector disabled while ViewMajor is empty.
		/// </summary>
		private void aslFormType_Change(object sender, global::System.EventArgs e)
		{
			if (!this.aslFormType.IsNull)
			{
				global::FormExecuter.Classes.ADORecordSet rs = Definition.DataHub.rssqlCommon1;
				rs.Open("Select * From tblAtashFormType Where ID = " + Conversions.ToString(this.aslFormType.ID));
				if (rs.RecordCount > 0)
				{
					this.aslFormTitle.ViewMajor = Conversions.ToString(Operators.ConcatenateObject(rs.Fields("MajorView"), ""));
					this.aslFormTitle.ViewMinor = Conversions.ToString(Operators.ConcatenateObject(rs.Fields("MinorView"), ""));
				}
				rs.Close();
				rs = null;
			}
			else
			{
				this.aslFormTitle.SetNull();
			}

			// The panel is hidden first, then shown for three pairs: sales invoice with a receipt
			// type, purchase invoice with a payment type, and contract with any of the four
			// receipt or payment types.
			this.picPay.Visible = false;
			if (!this.aslFormType.IsNull)
			{
				long formTypeID = Definition.WorkInfo.FormTypeID;
				if (this.aslFormType.ID == (int)FormTypeL.frm_SLSInvoice & (formTypeID == (long)FormTypeL.frm_RPDCashRec | formTypeID == (long)FormTypeL.frm_RPDRecieve))
				{
					this.picPay.Visible = true;
				}
				if (this.aslFormType.ID == (int)FormTypeL.frm_PCHInvoice & (formTypeID == (long)FormTypeL.frm_RPDPay | formTypeID == (long)FormTypeL.frm_RPDCashPay))
				{
					this.picPay.Visible = true;
				}
				if (this.aslFormType.ID == (int)FormTypeL.frm_CNTLockContract & (formTypeID == (long)FormTypeL.frm_RPDPay | formTypeID == (long)FormTypeL.frm_RPDCashPay | formTypeID == (long)FormTypeL.frm_RPDCashRec | formTypeID == (long)FormTypeL.frm_RPDRecieve))
				{
					this.picPay.Visible = true;
				}
			}
		}

		/// <summary>
		/// Both radio handlers read optExist, so whichever fires, gpRelatedForm is enabled exactly
		/// when an existing form is being linked.
		/// </summary>
		private void optExist_CheckedChanged(object sender, global::System.EventArgs e)
		{
			this.gpRelatedForm.Enabled = this.optExist.Checked;
		}

		private void optNew_CheckedChanged(object sender, global::System.EventArgs e)
		{
			this.gpRelatedForm.Enabled = this.optExist.Checked;
		}

		/// <summary>
		/// OK is enabled when a type is chosen and either "new" is checked or a related form is
		/// identified by the selector or by a positive typed ID. With a type chosen in existing
		/// mode, a null title and txtFormID at "0", OK stays disabled.
		/// </summary>
		private void tmrCheck_Tick(object sender, global::System.EventArgs e)
		{
			bool hasFormType = !this.aslFormType.IsNull;
			this.cmdOK.Enabled = (hasFormType & this.optNew.Checked) | (hasFormType & (!this.aslFormTitle.IsNull | Conversion.Val(this.txtFormID.Text) > 0d));
			((global::AxAtashControls.AtashControlBase)this.aslFormTitle).Enabled = hasFormType & !string.IsNullOrEmpty(this.aslFormTitle.ViewMajor) & !this.optNew.Checked;
		}

		/// <summary>
		/// Hides the amount box in "all" mode and shows it in "part" mode.
		/// </summary>
		private void optAll_CheckedChanged(object sender, global::System.EventArgs e)
		{
			if (this.optAll.Checked)
			{
				// Emptied so that Val reads it as 0. cmdOK_Click overwrites it with relatedRemain in
				// "all" mode.
				this.txtAssignedValue.Text = "";
				this.txtAssignedValue.Visible = false;
			}
			else
			{
				this.txtAssignedValue.Visible = true;
			}
		}

		/// <summary>
		/// This handler also reads optAll. Both radios fire on a switch, so the result is the same
		/// whichever runs.
		/// </summary>
		private void optPart_CheckedChanged(object sender, global::System.EventArgs e)
		{
			if (this.optAll.Checked)
			{
				this.txtAssignedValue.Text = "";
				this.txtAssignedValue.Visible = false;
			}
			else
			{
				this.txtAssignedValue.Visible = true;
			}
		}

		private void aslFormType_KeyPressEvent(object sender, global::AxAtashControls.__AtashSelector_KeyPressEvent e)
		{
		}
	}
}
