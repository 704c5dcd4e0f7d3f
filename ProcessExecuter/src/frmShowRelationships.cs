/*
 * Shows, as a lazily loaded tree, the forms linked through vwAtashRelatedForms to the form held in
 * Definition.WorkInfo, and lets the user add, rebuild or delete links and open a linked form's
 * record. The constructor fills the header labels and then calls FillTree. FillTree resets the
 * RelatedForms list to the base form and loads that form's direct links in both directions, giving
 * a node a placeholder child when HasChild finds a neighbour not yet listed. Expanding a node
 * swaps its placeholder for that form's own links, filtered by SysParameters.ApplySecurity and
 * spAtashIsFormAvailable. RelatedForms is shared by all of these steps, and ExistsForm checks it
 * so that each form appears only once in the whole tree, which also keeps cyclic links from
 * repeating. The buttons that change links finish by calling FillTree again, which throws away any
 * branches the user expanded.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace ProcessExecuter
{
	[DesignerGenerated]
	public partial class frmShowRelationships : DevComponents.DotNetBar.Office2007Form
	{
		/// <summary>
		/// Designer component container; Dispose releases it only when it was created.
		/// </summary>
		private IContainer components;
		[AccessedThroughProperty("panelEx1")]
		private DevComponents.DotNetBar.PanelEx _panelEx1;
		[AccessedThroughProperty("lblFormVal")]
		private DevComponents.DotNetBar.LabelX _lblFormVal;
		[AccessedThroughProperty("lblFormTypeVal")]
		private DevComponents.DotNetBar.LabelX _lblFormTypeVal;
		[AccessedThroughProperty("lblForm")]
		private DevComponents.DotNetBar.LabelX _lblForm;
		[AccessedThroughProperty("lblFormType")]
		private DevComponents.DotNetBar.LabelX _lblFormType;
		[AccessedThroughProperty("PanelEx2")]
		private DevComponents.DotNetBar.PanelEx _PanelEx2;
		[AccessedThroughProperty("cmdDelete")]
		private DevComponents.DotNetBar.ButtonX _cmdDelete;
		[AccessedThroughProperty("ButtonX3")]
		private DevComponents.DotNetBar.ButtonX _ButtonX3;
		[AccessedThroughProperty("cmdRefresh")]
		private DevComponents.DotNetBar.ButtonX _cmdRefresh;
		[AccessedThroughProperty("cmdNew")]
		private DevComponents.DotNetBar.ButtonX _cmdNew;
		[AccessedThroughProperty("cmdCancel")]
		private DevComponents.DotNetBar.ButtonX _cmdCancel;
		[AccessedThroughProperty("pnlTree")]
		private DevComponents.DotNetBar.PanelEx _pnlTree;
		[AccessedThroughProperty("txtNote")]
		private RichTextBox _txtNote;
		[AccessedThroughProperty("tvRelatedForm")]
		private TreeView _tvRelatedForm;
		/// <summary>
		/// One-based list of every form currently shown in the tree, and slot 0 is never filled.
		/// FillTree resets it so that it holds only the base form in slot 1, and each node added
		/// later grows the array by exactly one slot.
		/// </summary>
		public frmShowRelationships.RelatedForm[] RelatedForms;
		/// <summary>
		/// Index of the last filled slot in RelatedForms, which is also the number of listed forms.
		/// Every scan runs from 1 to this value inclusive.
		/// </summary>
		public long RelatedForms_num;
		/// <summary>
		/// Holds the relationship dialog opened by cmdNew_Click. Each click replaces it with a new
		/// instance.
		/// </summary>
		private frmFormRelatinships frmnewrel;
		/// <summary>
		/// Disposes the container only on an explicit dispose. base.Dispose sits in finally, so the
		/// form is released even if disposing the container throws.
		/// </summary>
		[DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (((disposing ? 1 : 0) != 0) && (this.components != null))
				{
					this.components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		/// <summary>
		/// Builds three docked areas: a top strip of header labels, a bottom strip of buttons, and
		/// a filling panel with the tree. ButtonX3 and cmdRefresh are created hidden. The fill
		/// panel is added to Controls before the two docked strips because WinForms docks the
		/// last-added control first, so the strips claim their edges and the tree takes the
		/// remaining space.
		/// </summary>
		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
			this.lblFormVal = new DevComponents.DotNetBar.LabelX();
			this.lblFormTypeVal = new DevComponents.DotNetBar.LabelX();
			this.lblForm = new DevComponents.DotNetBar.LabelX();
			this.lblFormType = new DevComponents.DotNetBar.LabelX();
			this.PanelEx2 = new DevComponents.DotNetBar.PanelEx();
			this.cmdDelete = new DevComponents.DotNetBar.ButtonX();
			this.ButtonX3 = new DevComponents.DotNetBar.ButtonX();
			this.cmdRefresh = new DevComponents.DotNetBar.ButtonX();
			this.cmdNew = new DevComponents.DotNetBar.ButtonX();
			this.cmdCancel = new DevComponents.DotNetBar.ButtonX();
			this.pnlTree = new DevComponents.DotNetBar.PanelEx();
			this.tvRelatedForm = new TreeView();
			this.txtNote = new RichTextBox();
			this.panelEx1.SuspendLayout();
			this.PanelEx2.SuspendLayout();
			this.pnlTree.SuspendLayout();
			this.SuspendLayout();
			this.panelEx1.Controls.Add(this.lblFormVal);
			this.panelEx1.Controls.Add(this.lblFormTypeVal);
			this.panelEx1.Controls.Add(this.lblForm);
			this.panelEx1.Controls.Add(this.lblFormType);
			this.panelEx1.Dock = DockStyle.Top;
			DevComponents.DotNetBar.PanelEx obj = this.panelEx1;
			Point location = new Point(0, 0);
			obj.Location = location;
			this.panelEx1.Name = "panelEx1";
			DevComponents.DotNetBar.PanelEx obj2 = this.panelEx1;
			Size size = new Size(601, 30);
			obj2.Size = size;
			this.panelEx1.Style.Alignment = StringAlignment.Center;
			this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panelEx1.Style.GradientAngle = 90;
			this.panelEx1.TabIndex = 1;
			this.lblFormVal.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.lblFormVal.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
			DevComponents.DotNetBar.LabelX obj3 = this.lblFormVal;
			location = new Point(41, 7);
			obj3.Location = location;
			this.lblFormVal.Name = "lblFormVal";
			DevComponents.DotNetBar.LabelX obj4 = this.lblFormVal;
			size = new Size(168, 15);
			obj4.Size = size;
			this.lblFormVal.TabIndex = 11;
			this.lblFormVal.Text = "فرآیند:";
			this.lblFormTypeVal.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.lblFormTypeVal.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
			DevComponents.DotNetBar.LabelX obj5 = this.lblFormTypeVal;
			location = new Point(322, 7);
			obj5.Location = location;
			this.lblFormTypeVal.Name = "lblFormTypeVal";
			DevComponents.DotNetBar.LabelX obj6 = this.lblFormTypeVal;
			size = new Size(219, 15);
			obj6.Size = size;
			this.lblFormTypeVal.TabIndex = 8;
			this.lblFormTypeVal.Text = "فرآیند:";
			this.lblForm.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.lblForm.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
			DevComponents.DotNetBar.LabelX obj7 = this.lblForm;
			location = new Point(209, 7);
			obj7.Location = location;
			this.lblForm.Name = "lblForm";
			DevComponents.DotNetBar.LabelX obj8 = this.lblForm;
			size = new Size(50, 15);
			obj8.Size = size;
			this.lblForm.TabIndex = 6;
			this.lblForm.Text = "به شماره:";
			this.lblFormType.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.lblFormType.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
			DevComponents.DotNetBar.LabelX obj9 = this.lblFormType;
			location = new Point(540, 7);
			obj9.Location = location;
			this.lblFormType.Name = "lblFormType";
			DevComponents.DotNetBar.LabelX obj10 = this.lblFormType;
			size = new Size(43, 15);
			obj10.Size = size;
			this.lblFormType.TabIndex = 3;
			this.lblFormType.Text = "فرم مبنا:";
			this.PanelEx2.Controls.Add(this.cmdDelete);
			this.PanelEx2.Controls.Add(this.ButtonX3);
			this.PanelEx2.Controls.Add(this.cmdRefresh);
			this.PanelEx2.Controls.Add(this.cmdNew);
			this.PanelEx2.Controls.Add(this.cmdCancel);
			this.PanelEx2.Dock = DockStyle.Bottom;
			DevComponents.DotNetBar.PanelEx obj11 = this.PanelEx2;
			location = new Point(0, 329);
			obj11.Location = location;
			this.PanelEx2.Name = "PanelEx2";
			DevComponents.DotNetBar.PanelEx obj12 = this.PanelEx2;
			size = new Size(601, 49);
			obj12.Size = size;
			this.PanelEx2.Style.Alignment = StringAlignment.Center;
			this.PanelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.PanelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.PanelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.PanelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.PanelEx2.Style.GradientAngle = 90;
			this.PanelEx2.TabIndex = 12;
			this.cmdDelete.AccessibleRole = AccessibleRole.PushButton;
			this.cmdDelete.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
			DevComponents.DotNetBar.ButtonX obj13 = this.cmdDelete;
			location = new Point(91, 11);
			obj13.Location = location;
			this.cmdDelete.Name = "cmdDelete";
			DevComponents.DotNetBar.ButtonX obj14 = this.cmdDelete;
			size = new Size(74, 26);
			obj14.Size = size;
			this.cmdDelete.TabIndex = 8;
			this.cmdDelete.Text = "حذف ارتباط";
			this.ButtonX3.AccessibleRole = AccessibleRole.PushButton;
			this.ButtonX3.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
			DevComponents.DotNetBar.ButtonX obj15 = this.ButtonX3;
			location = new Point(171, 55);
			obj15.Location = location;
			this.ButtonX3.Name = "ButtonX3";
			DevComponents.DotNetBar.ButtonX obj16 = this.ButtonX3;
			size = new Size(74, 26);
			obj16.Size = size;
			this.ButtonX3.TabIndex = 7;
			this.ButtonX3.Text = "تعویق";
			this.ButtonX3.Visible = false;
			this.cmdRefresh.AccessibleRole = AccessibleRole.PushButton;
			this.cmdRefresh.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
			DevComponents.DotNetBar.ButtonX obj17 = this.cmdRefresh;
			location = new Point(171, 87);
			obj17.Location = location;
			this.cmdRefresh.Name = "cmdRefresh";
			DevComponents.DotNetBar.ButtonX obj18 = this.cmdRefresh;
			size = new Size(74, 26);
			obj18.Size = size;
			this.cmdRefresh.TabIndex = 6;
			this.cmdRefresh.Text = "بازسازی";
			this.cmdRefresh.Visible = false;
			this.cmdNew.AccessibleRole = AccessibleRole.PushButton;
			this.cmdNew.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
			DevComponents.DotNetBar.ButtonX obj19 = this.cmdNew;
			location = new Point(171, 11);
			obj19.Location = location;
			this.cmdNew.Name = "cmdNew";
			DevComponents.DotNetBar.ButtonX obj20 = this.cmdNew;
			size = new Size(74, 26);
			obj20.Size = size;
			this.cmdNew.TabIndex = 5;
			this.cmdNew.Text = "ارتباط جدید";
			this.cmdCancel.AccessibleRole = AccessibleRole.PushButton;
			this.cmdCancel.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
			DevComponents.DotNetBar.ButtonX obj21 = this.cmdCancel;
			location = new Point(11, 11);
			obj21.Location = location;
			this.cmdCancel.Name = "cmdCancel";
			DevComponents.DotNetBar.ButtonX obj22 = this.cmdCancel;
			size = new Size(74, 26);
			obj22.Size = size;
			this.cmdCancel.TabIndex = 4;
			this.cmdCancel.Text = "خروج";
			this.pnlTree.Controls.Add(this.tvRelatedForm);
			this.pnlTree.Controls.Add(this.txtNote);
			this.pnlTree.Dock = DockStyle.Fill;
			DevComponents.DotNetBar.PanelEx obj23 = this.pnlTree;
			location = new Point(0, 30);
			obj23.Location = location;
			this.pnlTree.Name = "pnlTree";
			DevComponents.DotNetBar.PanelEx obj24 = this.pnlTree;
			Padding padding = new Padding(1);
			obj24.Padding = padding;
			DevComponents.DotNetBar.PanelEx obj25 = this.pnlTree;
			size = new Size(601, 299);
			obj25.Size = size;
			this.pnlTree.Style.Alignment = StringAlignment.Center;
			this.pnlTree.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.pnlTree.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.pnlTree.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.pnlTree.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.pnlTree.Style.GradientAngle = 90;
			this.pnlTree.TabIndex = 21;
			this.tvRelatedForm.Dock = DockStyle.Fill;
			this.tvRelatedForm.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
			TreeView obj26 = this.tvRelatedForm;
			location = new Point(1, 1);
			obj26.Location = location;
			this.tvRelatedForm.Name = "tvRelatedForm";
			this.tvRelatedForm.RightToLeftLayout = true;
			TreeView obj27 = this.tvRelatedForm;
			size = new Size(599, 297);
			obj27.Size = size;
			this.tvRelatedForm.TabIndex = 22;
			this.txtNote.BorderStyle = BorderStyle.None;
			this.txtNote.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			RichTextBox obj28 = this.txtNote;
			location = new Point(1, -81);
			obj28.Location = location;
			this.txtNote.Name = "txtNote";
			RichTextBox obj29 = this.txtNote;
			size = new Size(530, 75);
			obj29.Size = size;
			this.txtNote.TabIndex = 20;
			this.txtNote.Text = "";
			SizeF sizeF = new SizeF(6.0f, 13.0f);
			this.AutoScaleDimensions = sizeF;
			this.AutoScaleMode = AutoScaleMode.Font;
			Form obj30 = this;
			size = new Size(601, 378);
			obj30.ClientSize = size;
			this.Controls.Add(this.pnlTree);
			this.Controls.Add(this.PanelEx2);
			this.Controls.Add(this.panelEx1);
			this.Name = "frmShowRelationships";
			this.RightToLeft = RightToLeft.Yes;
			this.Text = "نمایش زنجیره ارتباط فرمها";
			this.panelEx1.ResumeLayout(false);
			this.PanelEx2.ResumeLayout(false);
			this.pnlTree.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Designer accessors. Controls without handlers just store the backing field, while the
		/// buttons and the tree also move their event subscriptions in the setter.
		/// </summary>
		internal virtual DevComponents.DotNetBar.PanelEx panelEx1
		{
			[DebuggerNonUserCode]
			get
			{
				return this._panelEx1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				this._panelEx1 = value;
			}
		}

		internal virtual DevComponents.DotNetBar.LabelX lblFormVal
		{
			[DebuggerNonUserCode]
			get
			{
				return this._lblFormVal;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				this._lblFormVal = value;
			}
		}

		internal virtual DevComponents.DotNetBar.LabelX lblFormTypeVal
		{
			[DebuggerNonUserCode]
			get
			{
				return this._lblFormTypeVal;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				this._lblFormTypeVal = value;
			}
		}

		internal virtual DevComponents.DotNetBar.LabelX lblForm
		{
			[DebuggerNonUserCode]
			get
			{
				return this._lblForm;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				this._lblForm = value;
			}
		}

		internal virtual DevComponents.DotNetBar.LabelX lblFormType
		{
			[DebuggerNonUserCode]
			get
			{
				return this._lblFormType;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				this._lblFormType = value;
			}
		}

		internal virtual DevComponents.DotNetBar.PanelEx PanelEx2
		{
			[DebuggerNonUserCode]
			get
			{
				return this._PanelEx2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				this._PanelEx2 = value;
			}
		}

		private DevComponents.DotNetBar.ButtonX cmdDelete
		{
			[DebuggerNonUserCode]
			get
			{
				return this._cmdDelete;
			}
			// Removes the handler from the old button before storing the new one and then
			// subscribes it again. Because of this, the assignment in InitializeComponent is what
			// wires cmdDelete_Click, and assigning the same button twice still leaves exactly one
			// subscription.
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				EventHandler value2 = new EventHandler(this.cmdDelete_Click);
				if (this._cmdDelete != null)
				{
					this._cmdDelete.Click -= value2;
				}
				this._cmdDelete = value;
				if (this._cmdDelete != null)
				{
					this._cmdDelete.Click += value2;
				}
			}
		}

		private DevComponents.DotNetBar.ButtonX ButtonX3
		{
			[DebuggerNonUserCode]
			get
			{
				return this._ButtonX3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				this._ButtonX3 = value;
			}
		}

		private DevComponents.DotNetBar.ButtonX cmdRefresh
		{
			[DebuggerNonUserCode]
			get
			{
				return this._cmdRefresh;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				EventHandler value2 = new EventHandler(this.cmdRefresh_Click);
				if (this._cmdRefresh != null)
				{
					this._cmdRefresh.Click -= value2;
				}
				this._cmdRefresh = value;
				if (this._cmdRefresh != null)
				{
					this._cmdRefresh.Click += value2;
				}
			}
		}

		private DevComponents.DotNetBar.ButtonX cmdNew
		{
			[DebuggerNonUserCode]
			get
			{
				return this._cmdNew;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				EventHandler value2 = new EventHandler(this.cmdNew_Click);
				if (this._cmdNew != null)
				{
					this._cmdNew.Click -= value2;
				}
				this._cmdNew = value;
				if (this._cmdNew != null)
				{
					this._cmdNew.Click += value2;
				}
			}
		}

		private DevComponents.DotNetBar.ButtonX cmdCancel
		{
			[DebuggerNonUserCode]
			get
			{
				return this._cmdCancel;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				EventHandler value2 = new EventHandler(this.cmdCancel_Click);
				if (this._cmdCancel != null)
				{
					this._cmdCancel.Click -= value2;
				}
				this._cmdCancel = value;
				if (this._cmdCancel != null)
				{
					this._cmdCancel.Click += value2;
				}
			}
		}

		internal virtual DevComponents.DotNetBar.PanelEx pnlTree
		{
			[DebuggerNonUserCode]
			get
			{
				return this._pnlTree;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				this._pnlTree = value;
			}
		}

		internal virtual RichTextBox txtNote
		{
			[DebuggerNonUserCode]
			get
			{
				return this._txtNote;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				this._txtNote = value;
			}
		}

		internal virtual TreeView tvRelatedForm
		{
			[DebuggerNonUserCode]
			get
			{
				return this._tvRelatedForm;
			}
			// Same pattern for the tree, but with two handlers. AfterExpand drives the lazy
			// loading and DoubleClick opens the selected form's record.
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				TreeViewEventHandler value2 = new TreeViewEventHandler(this.tvRelatedForm_AfterExpand);
				EventHandler value3 = new EventHandler(this.tvRelatedForm_DoubleClick);
				if (this._tvRelatedForm != null)
				{
					this._tvRelatedForm.AfterExpand -= value2;
					this._tvRelatedForm.DoubleClick -= value3;
				}
				this._tvRelatedForm = value;
				if (this._tvRelatedForm != null)
				{
					this._tvRelatedForm.AfterExpand += value2;
					this._tvRelatedForm.DoubleClick += value3;
				}
			}
		}

		/// <summary>
		/// Reports whether the given form has at least one link, in either direction, to a form not
		/// yet in RelatedForms. Node builders use the answer to decide whether to add a placeholder
		/// child that makes the node expandable. Links to forms that are already listed do not
		/// count, so a node whose neighbours are all shown elsewhere stays a leaf.
		/// </summary>
		public bool HasChild(long FormID, long FormTypeID)
		{
			bool result = false;
			// Uses rssqlHelpQuery rather than rssqlDynamic because the callers are in the middle
			// of reading rssqlDynamic. Opening that recordset here would replace their open result
			// set.
			FormExecuter.Classes.ADORecordSet rssqlHelpQuery = Definition.DataHub.rssqlHelpQuery;
            rssqlHelpQuery.Open("Select * From vwAtashRelatedForms Where (ReferenceFormID=" + Conversions.ToString(FormID) + " and ReferenceFormTypeID=" + Conversions.ToString(FormTypeID) + ")");
			if (rssqlHelpQuery.RecordCount > 0)
			{
				// Stops at the first related form that is not yet listed, since one such form is
				// enough for a true result.
				while (!rssqlHelpQuery.EOF() & !result)
				{
					bool flag = false;
					long num = 1L;
					long relatedForms_num = this.RelatedForms_num;
					// Linear scan of slots 1 to RelatedForms_num. The database fields are compared
					// as objects, so a row counts as known only when both the ID and the type ID
					// match.
					for (long index = num; index <= relatedForms_num; index = checked(index + 1L))
					{
						if (Conversions.ToBoolean(Operators.AndObject(Operators.CompareObjectEqual(this.RelatedForms[checked((int)index)].FormID, rssqlHelpQuery.Fields("RelatedFormID"), false), Operators.CompareObjectEqual(this.RelatedForms[checked((int)index)].FormTypeID, rssqlHelpQuery.Fields("RelatedFormTypeID"), false))))
						{
							flag = true;
							break;
						}
					}
					if (!flag)
					{
						result = true;
					}
					rssqlHelpQuery.MoveNext();
				}
			}
			rssqlHelpQuery.Close();
			// Looks at the reverse direction, where the given form is the related side, only when
			// the forward direction found nothing new.
			if (!result)
			{
				FormExecuter.Classes.ADORecordSet obj = rssqlHelpQuery;
				obj.Open("Select * From vwAtashRelatedForms Where (RelatedFormID=" + Conversions.ToString(FormID) + " and RelatedFormTypeID=" + Conversions.ToString(FormTypeID) + ")");
				if (rssqlHelpQuery.RecordCount > 0)
				{
					while (!rssqlHelpQuery.EOF() & !result)
					{
						bool flag2 = false;
						long num2 = 1L;
						long relatedForms_num2 = this.RelatedForms_num;
						for (long index = num2; index <= relatedForms_num2; index = checked(index + 1L))
						{
							if (Conversions.ToBoolean(Operators.AndObject(Operators.CompareObjectEqual(this.RelatedForms[checked((int)index)].FormID, rssqlHelpQuery.Fields("ReferenceFormID"), false), Operators.CompareObjectEqual(this.RelatedForms[checked((int)index)].FormTypeID, rssqlHelpQuery.Fields("ReferenceFormTypeID"), false))))
							{
								flag2 = true;
								break;
							}
						}
						if (!flag2)
						{
							result = true;
						}
						rssqlHelpQuery.MoveNext();
					}
				}
				rssqlHelpQuery.Close();
			}
			// Clears only the local reference. The shared recordset on DataHub stays in place.
			rssqlHelpQuery = null;
			return result;
		}

		/// <summary>
		/// Returns true when a form with both this ID and this type ID is already in RelatedForms.
		/// Every node builder calls it before adding a node, which keeps each form to a single node
		/// across the tree.
		/// </summary>
		public bool ExistsForm(long FormID, long FormTypeID)
		{
			bool result = false;
			long num = 1L;
			long relatedForms_num = this.RelatedForms_num;
			checked
			{
				for (long index = num; index <= relatedForms_num; index++)
				{
					if (this.RelatedForms[(int)index].FormID == FormID & this.RelatedForms[(int)index].FormTypeID == FormTypeID)
					{
						result = true;
						break;
					}
				}
				return result;
			}
		}

		private void RetrieveChilds(TreeNode SelNode)
		{
		}

		/// <summary>Expands a node that has children; AfterExpand loads a branch still holding its placeholder.</summary>
		private void ManualExpand(TreeNode node)
		{
			if (node != null && node.Nodes.Count > 0)
			{
				node.Expand();
			}
		}

		/// <summary>
		/// Rebuilds the tree from scratch for the base form in WorkInfo. It creates the root node,
		/// adds its direct neighbours in both directions as children, and then expands the root.
		/// MotherKey is overwritten with the root node's key, so the value the caller passes in is
		/// never read.
		/// </summary>
		public void FillTree(ref string MotherKey)
		{
			// Resets the list to a two-slot array in which slot 1 holds the base form. This also
			// forgets forms that were loaded by earlier expansions, so they can appear again after
			// the rebuild.
			this.RelatedForms_num = 1L;
			this.RelatedForms = new frmShowRelationships.RelatedForm[2];
			this.RelatedForms[1] = new frmShowRelationships.RelatedForm();
			// The description comes from the header label, so the constructor must fill
			// lblFormTypeVal before this method runs.
			this.RelatedForms[1].Description = this.lblFormTypeVal.Text;
			this.RelatedForms[1].FormID = Definition.WorkInfo.FormID;
			this.RelatedForms[1].FormTypeID = Definition.WorkInfo.FormTypeID;
			this.tvRelatedForm.Nodes.Clear();
			// Conversion.Str gives a leading space for non-negative numbers, and Trim removes only
			// the outer spaces. For example, FormID 12 and type 3 give " 12@ 3", which trims to
			// "12@ 3".
			string text = Strings.Trim(Conversion.Str(this.RelatedForms[1].FormID) + "@" + Conversion.Str(this.RelatedForms[1].FormTypeID));
			TreeNode treeNode = this.tvRelatedForm.Nodes.Add(Strings.Trim(text), this.RelatedForms[1].Description + Conversions.ToString(this.RelatedForms[1].FormID));
			// The Tag carries the ID@type text that the delete, double-click and expand handlers
			// parse back into two numbers.
			treeNode.Tag = text;
			// The placeholder makes the node show an expand glyph without loading its branch yet.
			// tvRelatedForm_AfterExpand recognises the placeholder by its text.
			if (this.HasChild(this.RelatedForms[1].FormID, this.RelatedForms[1].FormTypeID))
			{
				treeNode.Nodes.Add("!$@DummyText@$!");
			}
			MotherKey = Strings.Trim(text);
			// Forms the base form points to. Mode 0 applies no filter. Mode 1 keeps only related
			// forms that have a tblAtashAllowablePosition row for the user's PositionID. Mode 2
			// also keeps related forms whose form type has SecurityTypeID 0.
			if (Definition.SysParameters.ApplySecurity == 0)
			{
                Definition.DataHub.rssqlDynamic.Open("Select * From vwAtashRelatedForms Where ReferenceFormID = " + Conversions.ToString(Definition.WorkInfo.FormID) + " and ReferenceFormTypeID = " + Conversions.ToString(Definition.WorkInfo.FormTypeID));
			}
			else if (Definition.SysParameters.ApplySecurity == 1)
			{
				Definition.DataHub.rssqlDynamic.Open("Select * From vwAtashRelatedForms Where ReferenceFormID = " + Conversions.ToString(Definition.WorkInfo.FormID) + " and ReferenceFormTypeID = " + Conversions.ToString(Definition.WorkInfo.FormTypeID) + " and RelatedFormID in (Select FormID From tblAtashAllowablePosition Where FormID = vwAtashRelatedForms.RelatedFormID and FormTypeID = vwAtashRelatedForms.RelatedFormTypeID and PositionID = " + Conversions.ToString(FormExecuter.Classes.UserSession.PositionID) + ")");
			}
			else if (Definition.SysParameters.ApplySecurity == 2)
			{
				Definition.DataHub.rssqlDynamic.Open("Select * From vwAtashRelatedForms Where ReferenceFormID = " + Conversions.ToString(Definition.WorkInfo.FormID) + " and ReferenceFormTypeID = " + Conversions.ToString(Definition.WorkInfo.FormTypeID) + " and (RelatedFormID in (Select FormID From tblAtashAllowablePosition Where FormID = vwAtashRelatedForms.RelatedFormID and FormTypeID = vwAtashRelatedForms.RelatedFormTypeID and PositionID = " + Conversions.ToString(FormExecuter.Classes.UserSession.PositionID) + ") or Exists (Select * From tblAtashFormType Where ID = vwAtashRelatedForms.RelatedFormTypeID and SecurityTypeID = 0))");
			}
			if (Definition.DataHub.rssqlDynamic.RecordCount > 0)
			{
				while (!Definition.DataHub.rssqlDynamic.EOF())
				{
					// Skips any form that is already listed, including the base form itself if it
					// links back to itself.
					if (!this.ExistsForm(Conversions.ToLong(Definition.DataHub.rssqlDynamic.Fields("RelatedFormID")), Conversions.ToLong(Definition.DataHub.rssqlDynamic.Fields("RelatedFormTypeID"))))
					{
						this.RelatedForms_num = checked(this.RelatedForms_num + 1L);
						// Grows the array to RelatedForms_num + 1 slots while keeping the existing
						// entries. For example, when RelatedForms_num goes from 1 to 2 the new
						// length is 3, so slot 2 is valid.
						this.RelatedForms = (frmShowRelationships.RelatedForm[])Utils.CopyArray(this.RelatedForms, new frmShowRelationships.RelatedForm[checked((int)(this.RelatedForms_num + 1L) - 1) + 1]);
						this.RelatedForms[(int)this.RelatedForms_num] = new frmShowRelationships.RelatedForm();
						this.RelatedForms[(int)this.RelatedForms_num].FormID = Conversions.ToLong(Definition.DataHub.rssqlDynamic.Fields("RelatedFormID"));
						this.RelatedForms[(int)this.RelatedForms_num].FormTypeID = Conversions.ToLong(Definition.DataHub.rssqlDynamic.Fields("RelatedFormTypeID"));
						this.RelatedForms[(int)this.RelatedForms_num].Description = Conversions.ToString(Definition.DataHub.rssqlDynamic.Fields("RelatedFormType"));
						text = Strings.Trim(checked(Conversion.Str(this.RelatedForms[(int)this.RelatedForms_num].FormID) + "@" + Conversion.Str(this.RelatedForms[(int)this.RelatedForms_num].FormTypeID)));
                        // Finds the root through its key in the top-level collection, so MotherKey
                        // must equal the key that the root node was added with.
                        TreeNode treeNode2 = this.tvRelatedForm.Nodes[MotherKey].Nodes.Add(Strings.Trim(text), checked(this.RelatedForms[(int)this.RelatedForms_num].Description + Conversion.Str(this.RelatedForms[(int)this.RelatedForms_num].FormID)));
						treeNode2.Tag = text;
						if (checked(this.HasChild(this.RelatedForms[(int)this.RelatedForms_num].FormID, this.RelatedForms[(int)this.RelatedForms_num].FormTypeID)))
						{
							treeNode2.Nodes.Add("!$@DummyText@$!");
						}
					}
					Definition.DataHub.rssqlDynamic.MoveNext();
				}
			}
			Definition.DataHub.rssqlDynamic.Close();
			// Forms that point to the base form. Here the same security filters are applied to the
			// referencing side (ReferenceFormID and ReferenceFormTypeID).
			if (Definition.SysParameters.ApplySecurity == 0)
			{
				Definition.DataHub.rssqlDynamic.Open("Select * From vwAtashRelatedForms Where RelatedFormID = " + Conversions.ToString(Definition.WorkInfo.FormID) + " and RelatedFormTypeID = " + Conversions.ToString(Definition.WorkInfo.FormTypeID));
			}
			else if (Definition.SysParameters.ApplySecurity == 1)
			{
				Definition.DataHub.rssqlDynamic.Open("Select * From vwAtashRelatedForms Where RelatedFormID = " + Conversions.ToString(Definition.WorkInfo.FormID) + " and RelatedFormTypeID = " + Conversions.ToString(Definition.WorkInfo.FormTypeID) + " and ReferenceFormID in (Select FormID From tblAtashAllowablePosition Where FormID = vwAtashRelatedForms.ReferenceFormID and FormTypeID = vwAtashRelatedForms.ReferenceFormTypeID and PositionID = " + Conversions.ToString(FormExecuter.Classes.UserSession.PositionID) + ")");
			}
			else if (Definition.SysParameters.ApplySecurity == 2)
			{
				Definition.DataHub.rssqlDynamic.Open("Select * From vwAtashRelatedForms Where RelatedFormID = " + Conversions.ToString(Definition.WorkInfo.FormID) + " and RelatedFormTypeID = " + Conversions.ToString(Definition.WorkInfo.FormTypeID) + " and (ReferenceFormID in (Select FormID From tblAtashAllowablePosition Where FormID = vwAtashRelatedForms.ReferenceFormID and FormTypeID = vwAtashRelatedForms.ReferenceFormTypeID and PositionID = " + Conversions.ToString(FormExecuter.Classes.UserSession.PositionID) + ") or Exists (Select * From tblAtashFormType Where ID = vwAtashRelatedForms.ReferenceFormTypeID and SecurityTypeID = 0))");
			}
			if (Definition.DataHub.rssqlDynamic.RecordCount > 0)
			{
				while (!Definition.DataHub.rssqlDynamic.EOF())
				{
					if (!this.ExistsForm(Conversions.ToLong(Definition.DataHub.rssqlDynamic.Fields("ReferenceFormID")), Conversions.ToLong(Definition.DataHub.rssqlDynamic.Fields("ReferenceFormTypeID"))))
					{
						this.RelatedForms_num = checked(this.RelatedForms_num + 1L);
						this.RelatedForms = (frmShowRelationships.RelatedForm[])Utils.CopyArray(this.RelatedForms, new frmShowRelationships.RelatedForm[checked((int)(this.RelatedForms_num + 1L) - 1) + 1]);
						this.RelatedForms[(int)this.RelatedForms_num] = new frmShowRelationships.RelatedForm();
						this.RelatedForms[(int)this.RelatedForms_num].FormID = Conversions.ToLong(Definition.DataHub.rssqlDynamic.Fields("ReferenceFormID"));
						this.RelatedForms[(int)this.RelatedForms_num].FormTypeID = Conversions.ToLong(Definition.DataHub.rssqlDynamic.Fields("ReferenceFormTypeID"));
						this.RelatedForms[(int)this.RelatedForms_num].Description = Conversions.ToString(Definition.DataHub.rssqlDynamic.Fields("ReferenceFormType"));
						text = Strings.Trim(checked(Conversion.Str(this.RelatedForms[(int)this.RelatedForms_num].FormID) + "@" + Conversion.Str(this.RelatedForms[(int)this.RelatedForms_num].FormTypeID)));
                        TreeNode treeNode2 = this.tvRelatedForm.Nodes[MotherKey].Nodes.Add(Strings.Trim(text), checked(this.RelatedForms[(int)this.RelatedForms_num].Description + Conversion.Str(this.RelatedForms[(int)this.RelatedForms_num].FormID)));
						treeNode2.Tag = text;
						if (checked(this.HasChild(this.RelatedForms[(int)this.RelatedForms_num].FormID, this.RelatedForms[(int)this.RelatedForms_num].FormTypeID)))
						{
							treeNode2.Nodes.Add("!$@DummyText@$!");
						}
					}
					Definition.DataHub.rssqlDynamic.MoveNext();
				}
			}
			Definition.DataHub.rssqlDynamic.Close();
			// Opens the root so that its first-level children are visible at once.
			ManualExpand(this.tvRelatedForm.Nodes[MotherKey]);
		}

		/// <summary>
		/// Fills the header with the base form type's name and the form number, and then builds the
		/// tree. The labels must be set first because FillTree copies lblFormTypeVal.Text into the
		/// root entry. If the type row is missing, the labels keep their designer text.
		/// </summary>
		public frmShowRelationships()
		{
            InitializeComponent();
			FormExecuter.Classes.ADORecordSet rssqlDynamic = Definition.DataHub.rssqlDynamic;
			rssqlDynamic.Open("Select * From tblAtashFormType Where ID = " + Conversions.ToString(Definition.WorkInfo.FormTypeID));
			if (rssqlDynamic.RecordCount > 0)
			{
				this.lblFormTypeVal.Text = Conversions.ToString(Operators.ConcatenateObject(rssqlDynamic.Fields("Name"), ""));
				this.lblFormVal.Text = Conversions.ToString(Definition.WorkInfo.FormID);
			}
			rssqlDynamic.Close();
			rssqlDynamic = null;
			// Only a placeholder argument, because FillTree replaces it with the root key.
			string text = "n001";
			this.FillTree(ref text);
		}

		/// <summary>
		/// Opens the relationship dialog modally and rebuilds the tree after it closes, so links
		/// added in the dialog show up. The rebuild runs however the dialog was closed.
		/// </summary>
		private void cmdNew_Click(object sender, EventArgs e)
		{
			this.frmnewrel = new frmFormRelatinships();
			this.frmnewrel.ShowDialog();
			string text = "n001";
			this.FillTree(ref text);
		}

		private void cmdRefresh_Click(object sender, EventArgs e)
		{
			checked
			{
				// Calls the stored procedure for the base form and then rebuilds the tree. The
				// checked casts throw OverflowException if an ID is above int.MaxValue.
				Definition.DataHub.spAtashCreateRelationship((int)Definition.WorkInfo.FormTypeID, (int)Definition.WorkInfo.FormID);
				string text = "n001";
				this.FillTree(ref text);
			}
		}

		private void cmdDelete_Click(object sender, EventArgs e)
		{
			if (this.tvRelatedForm.SelectedNode != null && this.tvRelatedForm.SelectedNode.Index >= 0)
			{
				// InStr is 1-based and returns 0 when there is no "@". Placeholder nodes have no
				// Tag, so they return here without any prompt.
				int num = Strings.InStr(1, Conversions.ToString(this.tvRelatedForm.SelectedNode.Tag), "@", CompareMethod.Text);
				if (num <= 0)
				{
					return;
				}
				if (Definition.Confirm("هشدار", "آيا از حذف ارتباط اطمينان داريد؟") == Definition.YesNo.Yes)
				{
					// Deletes the link between the base form and the selected form in both stored
					// directions, and then rebuilds. With the Tag "12@ 3", InStr gives 3,
					// Substring(0, 2) gives ID "12", and Substring(4) skips the "@" and the space
					// to give type "3".
					Definition.DataHub.rssqlDynamic.Open("Delete tblAtashRelatedForms Where (ReferenceFormTypeID = " + Conversions.ToString(Definition.WorkInfo.FormTypeID) + " and ReferenceFormID = " + Conversions.ToString(Definition.WorkInfo.FormID) + " and RelatedFormTypeID = " + Conversions.ToString(Conversions.ToLong(this.tvRelatedForm.SelectedNode.Tag.ToString().Substring(checked(num + 1)))) + " and RelatedFormID=" + Conversions.ToString(Conversions.ToLong(this.tvRelatedForm.SelectedNode.Tag.ToString().Substring(0, checked(num - 1)))) + " ) or ( ReferenceFormTypeID=" + Conversions.ToString(Conversions.ToLong(this.tvRelatedForm.SelectedNode.Tag.ToString().Substring(checked(num + 1)))) + " and ReferenceFormID = " + Conversions.ToString(Conversions.ToLong(this.tvRelatedForm.SelectedNode.Tag.ToString().Substring(0, checked(num - 1)))) + " and RelatedFormTypeID=" + Conversions.ToString(Definition.WorkInfo.FormTypeID) + " and RelatedFormID = " + Conversions.ToString(Definition.WorkInfo.FormID) + ")");
					string text = "n001";
					this.FillTree(ref text);
				}
			}
		}

		private void cmdCancel_Click(object sender, EventArgs e)
		{
            this.Close();
		}

		private void tvRelatedForm_DoubleClick(object sender, EventArgs e)
		{
			// Same guard as the delete handler, so only nodes whose Tag holds ID@type are handled.
			if (this.tvRelatedForm.SelectedNode != null && this.tvRelatedForm.SelectedNode.Index >= 0)
			{
				int num = Strings.InStr(1, Conversions.ToString(this.tvRelatedForm.SelectedNode.Tag), "@", CompareMethod.Text);
				if (num <= 0)
				{
					return;
				}
				// Looks up the master table of the selected form's type (IsMaster=1). If there is
				// one, it shows that table's row whose ID equals the selected form ID. If there is
				// no such row, the double-click does nothing.
				Definition.DataHub.rssqlHelpQuery.Open("Select * from tblAtashTableFormRelationship Where IsMaster=1 and FormTypeID = " + Conversions.ToString(Conversions.ToLong(this.tvRelatedForm.SelectedNode.Tag.ToString().Substring(checked(num + 1)))));
				if (Definition.DataHub.rssqlHelpQuery.RecordCount != 0)
				{
					string expression = Conversions.ToString(Operators.ConcatenateObject(Definition.DataHub.rssqlHelpQuery.Fields("TableName"), ""));
					FormExecuter.Classes.Util.NonformView(expression, "ID = " + Conversions.ToString(Conversions.ToLong(this.tvRelatedForm.SelectedNode.Tag.ToString().Substring(0, checked(num - 1)))), "");
				}
				Definition.DataHub.rssqlHelpQuery.Close();
			}
		}

		private void tvRelatedForm_AfterExpand(object sender, TreeViewEventArgs e)
		{
            // Loads a branch on its first expansion. It parses the node's ID and type from its
            // Tag, drops the placeholder, and adds the node's unlisted neighbours in both
            // directions under the same security filters as FillTree. Nodes tagged "n001" are left
            // unchanged.
            TreeNode node = e.Node;
			if (Operators.ConditionalCompareObjectEqual(node.Tag, "n001", false))
			{
				return;
			}
			// Parses the Tag with late-bound Substring calls. For the Tag " 12@ 3", InStr returns
			// 4, Substring(0, 3) gives " 12", which converts to ID 12, and Substring(5) gives the
			// type, 3.
			long num = Strings.InStr(1, Conversions.ToString(node.Tag), "@", CompareMethod.Binary);
			object obj = node.Tag;
			string newMemberName = "Substring";
			object[] arguments;
			long num2 = Conversions.ToLong(NewLateBinding.LateGet(obj, null, newMemberName, arguments = new object[]
			{
				0,
				checked(num - 1L)
			}, null, null, null));
			obj = node.Tag;
			newMemberName = "Substring";
			long num3 = Conversions.ToLong(NewLateBinding.LateGet(obj, null, newMemberName, arguments = new object[]
			{
				checked(num + 1L)
			}, null, null, null));
			// Checking that the first child is the placeholder lets the load run only once. A
			// branch that is already loaded returns here, so collapsing and reopening it does not
			// add duplicates.
			if (Operators.CompareString(node.FirstNode.Text, "!$@DummyText@$!", false) == 0)
			{
				this.tvRelatedForm.Nodes.Remove(node.FirstNode);
			}
			else
			{
				return;
			}
			// Forms the expanded form points to, with the same three ApplySecurity modes as
			// FillTree.
			if (Definition.SysParameters.ApplySecurity == 0)
			{
				Definition.DataHub.rssqlDynamic.Open("Select * From vwAtashRelatedForms Where ReferenceFormID = " + Conversions.ToString(num2) + " and ReferenceFormTypeID = " + Conversions.ToString(num3));
			}
			else if (Definition.SysParameters.ApplySecurity == 1)
			{
				Definition.DataHub.rssqlDynamic.Open("Select * From vwAtashRelatedForms Where ReferenceFormID = " + Conversions.ToString(num2) + " and ReferenceFormTypeID = " + Conversions.ToString(num3) + " and RelatedFormID in (Select FormID From tblAtashAllowablePosition Where FormID = vwAtashRelatedForms.RelatedFormID and FormTypeID = vwAtashRelatedForms.RelatedFormTypeID and PositionID = " + Conversions.ToString(FormExecuter.Classes.UserSession.PositionID) + ")");
			}
			else if (Definition.SysParameters.ApplySecurity == 2)
			{
				Definition.DataHub.rssqlDynamic.Open("Select * From vwAtashRelatedForms Where ReferenceFormID = " + Conversions.ToString(num2) + " and ReferenceFormTypeID = " + Conversions.ToString(num3) + " and (RelatedFormID in (Select FormID From tblAtashAllowablePosition Where FormID = vwAtashRelatedForms.RelatedFormID and FormTypeID = vwAtashRelatedForms.RelatedFormTypeID and PositionID = " + Conversions.ToString(FormExecuter.Classes.UserSession.PositionID) + ") or Exists (Select * From tblAtashFormType Where ID = vwAtashRelatedForms.RelatedFormTypeID and SecurityTypeID = 0))");
			}
			if (Definition.DataHub.rssqlDynamic.RecordCount > 0)
			{
				while (!Definition.DataHub.rssqlDynamic.EOF())
				{
					string text = Conversions.ToString(Definition.DataHub.rssqlDynamic.Fields("RelatedFormType"));
					long num4 = Conversions.ToLong(Definition.DataHub.rssqlDynamic.Fields("RelatedFormTypeID"));
					long num5 = Conversions.ToLong(Definition.DataHub.rssqlDynamic.Fields("RelatedFormID"));
					// A candidate is added only if spAtashIsFormAvailable returns 1 and the form
					// is not yet anywhere in the tree. Candidates that fail either test are left
					// out without any notice.
					if (Definition.DataHub.spAtashIsFormAvailable(Conversions.ToInteger(Definition.DataHub.rssqlDynamic.Fields("RelatedFormID")), Conversions.ToInteger(Definition.DataHub.rssqlDynamic.Fields("RelatedFormTypeID"))) == 1 && !this.ExistsForm(num5, num4))
					{
						this.RelatedForms_num = checked(this.RelatedForms_num + 1L);
						// Grows the array by one slot in the same way as FillTree: the new length
						// is RelatedForms_num + 1.
						this.RelatedForms = (frmShowRelationships.RelatedForm[])Utils.CopyArray(this.RelatedForms, new frmShowRelationships.RelatedForm[checked((int)(this.RelatedForms_num + 1L) - 1) + 1]);
						this.RelatedForms[(int)this.RelatedForms_num] = new frmShowRelationships.RelatedForm();
						this.RelatedForms[(int)this.RelatedForms_num].Description = text;
						this.RelatedForms[(int)this.RelatedForms_num].FormID = num5;
						this.RelatedForms[(int)this.RelatedForms_num].FormTypeID = num4;
						// The Tag keeps the untrimmed text, for example " 12@ 3", while the node
						// key is trimmed. The parsers cope with this because they find "@" in the
						// Tag itself.
						string key = checked(Conversion.Str(this.RelatedForms[(int)this.RelatedForms_num].FormID) + "@" + Conversion.Str(this.RelatedForms[(int)this.RelatedForms_num].FormTypeID));
						TreeNode treeNode = node.Nodes.Add(Strings.Trim(key), checked(this.RelatedForms[(int)this.RelatedForms_num].Description + Conversion.Str(this.RelatedForms[(int)this.RelatedForms_num].FormID)));
						treeNode.Tag = key;
						if (checked(this.HasChild(this.RelatedForms[(int)this.RelatedForms_num].FormID, this.RelatedForms[(int)this.RelatedForms_num].FormTypeID)))
						{
							treeNode.Nodes.Add("!$@DummyText@$!");
						}
					}
					Definition.DataHub.rssqlDynamic.MoveNext();
				}
			}
			Definition.DataHub.rssqlDynamic.Close();
			// Forms that point to the expanded form, with the filters applied to the referencing
			// side.
			if (Definition.SysParameters.ApplySecurity == 0)
			{
				Definition.DataHub.rssqlDynamic.Open("Select * From vwAtashRelatedForms Where RelatedFormID = " + Conversions.ToString(num2) + " and RelatedFormTypeID = " + Conversions.ToString(num3));
			}
			else if (Definition.SysParameters.ApplySecurity == 1)
			{
				Definition.DataHub.rssqlDynamic.Open("Select * From vwAtashRelatedForms Where RelatedFormID = " + Conversions.ToString(num2) + " and RelatedFormTypeID = " + Conversions.ToString(num3) + " and ReferenceFormID in (Select FormID From tblAtashAllowablePosition Where FormID = vwAtashRelatedForms.ReferenceFormID and FormTypeID = vwAtashRelatedForms.ReferenceFormTypeID and PositionID = " + Conversions.ToString(FormExecuter.Classes.UserSession.PositionID) + ")");
			}
			else if (Definition.SysParameters.ApplySecurity == 2)
			{
				Definition.DataHub.rssqlDynamic.Open("Select * From vwAtashRelatedForms Where RelatedFormID = " + Conversions.ToString(num2) + " and RelatedFormTypeID = " + Conversions.ToString(num3) + " and (ReferenceFormID in (Select FormID From tblAtashAllowablePosition Where FormID = vwAtashRelatedForms.ReferenceFormID and FormTypeID = vwAtashRelatedForms.ReferenceFormTypeID and PositionID = " + Conversions.ToString(FormExecuter.Classes.UserSession.PositionID) + ") or Exists (Select * From tblAtashFormType Where ID = vwAtashRelatedForms.ReferenceFormTypeID and SecurityTypeID = 0))");
			}
			if (Definition.DataHub.rssqlDynamic.RecordCount > 0)
			{
				while (!Definition.DataHub.rssqlDynamic.EOF())
				{
					string text = Conversions.ToString(Definition.DataHub.rssqlDynamic.Fields("ReferenceFormType"));
					long num6 = Conversions.ToLong(Definition.DataHub.rssqlDynamic.Fields("ReferenceFormTypeID"));
					long num7 = Conversions.ToLong(Definition.DataHub.rssqlDynamic.Fields("ReferenceFormID"));
					if (Definition.DataHub.spAtashIsFormAvailable(Conversions.ToInteger(Definition.DataHub.rssqlDynamic.Fields("ReferenceFormID")), Conversions.ToInteger(Definition.DataHub.rssqlDynamic.Fields("ReferenceFormTypeID"))) == 1 && !this.ExistsForm(num7, num6))
					{
						this.RelatedForms_num = checked(this.RelatedForms_num + 1L);
						this.RelatedForms = (frmShowRelationships.RelatedForm[])Utils.CopyArray(this.RelatedForms, new frmShowRelationships.RelatedForm[checked((int)(this.RelatedForms_num + 1L) - 1) + 1]);
						this.RelatedForms[(int)this.RelatedForms_num] = new frmShowRelationships.RelatedForm();
						this.RelatedForms[(int)this.RelatedForms_num].Description = text;
						this.RelatedForms[(int)this.RelatedForms_num].FormID = num7;
						this.RelatedForms[(int)this.RelatedForms_num].FormTypeID = num6;
						string key = checked(Conversion.Str(this.RelatedForms[(int)this.RelatedForms_num].FormID) + "@" + Conversion.Str(this.RelatedForms[(int)this.RelatedForms_num].FormTypeID));
						TreeNode treeNode = node.Nodes.Add(Strings.Trim(key), checked(this.RelatedForms[(int)this.RelatedForms_num].Description + Conversion.Str(this.RelatedForms[(int)this.RelatedForms_num].FormID)));
						treeNode.Tag = key;
						if (checked(this.HasChild(this.RelatedForms[(int)this.RelatedForms_num].FormID, this.RelatedForms[(int)this.RelatedForms_num].FormTypeID)))
						{
							treeNode.Nodes.Add("!$@DummyText@$!");
						}
					}
					Definition.DataHub.rssqlDynamic.MoveNext();
				}
			}
			Definition.DataHub.rssqlDynamic.Close();
		}

        /// <summary>
        /// One listed form: its type description and its ID pair. FormID together with FormTypeID
        /// identifies the form, and the description is used only for the node text.
        /// </summary>
        public class RelatedForm
        {
            public string Description;
            public long FormID;
            public long FormTypeID;
        }
	}
}
