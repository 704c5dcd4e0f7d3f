/*
 * Holds one part of the frmRefer window, an Office2007Form, and exposes each of its controls as a
 * property over a private backing field. Most properties only read and write their field. Several
 * setters also move an event subscription: the button Clicks, the aslDest Change and the
 * lvParallel DoubleClick. Those setters unhook the handler from the control being replaced and
 * hook it to the new one. Events are only wired when code assigns the property; writing the
 * underscore field directly leaves the new control with no handler.
 */
using Microsoft.VisualBasic;
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using LorbeNia;
using FormExecuter.My;
namespace ProcessExecuter
{
	public partial class frmRefer : global::DevComponents.DotNetBar.Office2007Form
	{
		/// <summary>
		/// The body is empty, so calling this method changes nothing on the form, and none of the
		/// accessors below subscribes it to an event.
		/// </summary>
		private void Form1_Load(System.Object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Plain pass-through accessor: the getter returns _lblDest and the setter stores the value
		/// with no other effect.
		/// </summary>
		internal virtual DevComponents.DotNetBar.LabelX lblDest
		{
			get { return _lblDest; }
			set { _lblDest = value; }
		}

		internal virtual DevComponents.DotNetBar.PanelEx panelEx4
		{
			get { return _panelEx4; }
			set { _panelEx4 = value; }
		}

		internal virtual System.Windows.Forms.RichTextBox txtNote
		{
			get { return _txtNote; }
			set { _txtNote = value; }
		}

		/// <summary>
		/// Only setter in this group that wires a non-button event: Change on the destination
		/// selector is routed to aslDest_Change.
		/// </summary>
		internal virtual AxAtashControls.AxAtashSelector aslDest
		{
			get { return _aslDest; }
			set
			{
				// A new delegate is built on each call. The -= below still removes the earlier
				// subscription because .NET delegates compare equal when their target and method
				// match.
				System.EventHandler handler = aslDest_Change;
				// On the first assignment the field is still null, so there is nothing to detach
				// and this branch is skipped.
				if (_aslDest != null)
				{
					_aslDest.Change -= handler;
				}
				// The order matters: detach from the old control, store the new one, then attach.
				// Attaching before detaching, or skipping the detach, would leave the old control
				// still calling the handler.
				_aslDest = value;
				// Assigning null detaches the old control and hooks nothing. Assigning the same
				// control again detaches and re-attaches it, so the handler is never subscribed
				// twice.
				if (_aslDest != null)
				{
					_aslDest.Change += handler;
				}
			}
		}

		internal virtual DevComponents.DotNetBar.LabelX lblNoteOrder
		{
			get { return _lblNoteOrder; }
			set { _lblNoteOrder = value; }
		}

		/// <summary>
		/// Same pattern as aslDest, applied to Click. This property is private and not virtual,
		/// unlike the internal virtual label properties, so other classes cannot read it or
		/// override it.
		/// </summary>
		private DevComponents.DotNetBar.ButtonX cmdSelectNote
		{
			get { return _cmdSelectNote; }
			set
			{
				System.EventHandler handler = cmdSelectNote_Click;
				if (_cmdSelectNote != null)
				{
					_cmdSelectNote.Click -= handler;
				}
				_cmdSelectNote = value;
				if (_cmdSelectNote != null)
				{
					_cmdSelectNote.Click += handler;
				}
			}
		}

		/// <summary>
		/// Each time a button is assigned, its Click is moved to cmdNewNote_Click.
		/// </summary>
		private DevComponents.DotNetBar.ButtonX cmdNewNote
		{
			get { return _cmdNewNote; }
			set
			{
				System.EventHandler handler = cmdNewNote_Click;
				if (_cmdNewNote != null)
				{
					_cmdNewNote.Click -= handler;
				}
				_cmdNewNote = value;
				if (_cmdNewNote != null)
				{
					_cmdNewNote.Click += handler;
				}
			}
		}

		/// <summary>
		/// Each time a button is assigned, its Click is moved to cmdAddtoNotes_Click.
		/// </summary>
		private DevComponents.DotNetBar.ButtonX cmdAddtoNotes
		{
			get { return _cmdAddtoNotes; }
			set
			{
				System.EventHandler handler = cmdAddtoNotes_Click;
				if (_cmdAddtoNotes != null)
				{
					_cmdAddtoNotes.Click -= handler;
				}
				_cmdAddtoNotes = value;
				if (_cmdAddtoNotes != null)
				{
					_cmdAddtoNotes.Click += handler;
				}
			}
		}

		/// <summary>
		/// This checkbox gets no event wiring here; its state is only available through this
		/// accessor.
		/// </summary>
		private DevComponents.DotNetBar.Controls.CheckBoxX chkIsPrivate
		{
			get { return _chkIsPrivate; }
			set { _chkIsPrivate = value; }
		}

		private DevComponents.DotNetBar.Controls.GroupPanel gpOldInfo
		{
			get { return _gpOldInfo; }
			set { _gpOldInfo = value; }
		}

		internal virtual DevComponents.DotNetBar.LabelX lblLastTime
		{
			get { return _lblLastTime; }
			set { _lblLastTime = value; }
		}

		internal virtual DevComponents.DotNetBar.LabelX lblCreatorPosition
		{
			get { return _lblCreatorPosition; }
			set { _lblCreatorPosition = value; }
		}

		internal virtual DevComponents.DotNetBar.LabelX lblCreatorUser
		{
			get { return _lblCreatorUser; }
			set { _lblCreatorUser = value; }
		}

		internal virtual DevComponents.DotNetBar.LabelX lblLastDate
		{
			get { return _lblLastDate; }
			set { _lblLastDate = value; }
		}

		internal virtual System.Windows.Forms.PictureBox CreatorPicture
		{
			get { return _CreatorPicture; }
			set { _CreatorPicture = value; }
		}

		/// <summary>
		/// Unlike aslDest, this selector's setter hooks no Change handler, so changes to it raise
		/// nothing in this class.
		/// </summary>
		internal virtual AxAtashControls.AxAtashSelector aslFollower
		{
			get { return _aslFollower; }
			set { _aslFollower = value; }
		}

		internal virtual DevComponents.DotNetBar.LabelX LabelX1
		{
			get { return _LabelX1; }
			set { _LabelX1 = value; }
		}

		internal virtual AxAtashControls.AxAtashDate adtDeadline
		{
			get { return _adtDeadline; }
			set { _adtDeadline = value; }
		}

		internal virtual DevComponents.DotNetBar.LabelX LabelX2
		{
			get { return _LabelX2; }
			set { _LabelX2 = value; }
		}

		/// <summary>
		/// This checkbox has no event handler attached by its setter.
		/// </summary>
		private DevComponents.DotNetBar.Controls.CheckBoxX chkCanEdit
		{
			get { return _chkCanEdit; }
			set { _chkCanEdit = value; }
		}

		internal virtual AxAtashControls.AxAtashSelector aslPriority
		{
			get { return _aslPriority; }
			set { _aslPriority = value; }
		}

		internal virtual DevComponents.DotNetBar.LabelX LabelX3
		{
			get { return _LabelX3; }
			set { _LabelX3 = value; }
		}

		internal virtual DevComponents.DotNetBar.LabelX LabelX4
		{
			get { return _LabelX4; }
			set { _LabelX4 = value; }
		}

		/// <summary>
		/// Double-clicking the list is routed to lvParallel_DoubleClick. The same
		/// detach-then-attach order keeps one subscription per list instance.
		/// </summary>
		internal virtual DevComponents.DotNetBar.Controls.ListViewEx lvParallel
		{
			get { return _lvParallel; }
			set
			{
				System.EventHandler handler = lvParallel_DoubleClick;
				if (_lvParallel != null)
				{
					_lvParallel.DoubleClick -= handler;
				}
				_lvParallel = value;
				if (_lvParallel != null)
				{
					_lvParallel.DoubleClick += handler;
				}
			}
		}

		/// <summary>
		/// The column header accessors have no side effects; whatever they hold depends on the list
		/// they were added to.
		/// </summary>
		private System.Windows.Forms.ColumnHeader columnHeader1
		{
			get { return _columnHeader1; }
			set { _columnHeader1 = value; }
		}

		private System.Windows.Forms.ColumnHeader columnHeader2
		{
			get { return _columnHeader2; }
			set { _columnHeader2 = value; }
		}

		private System.Windows.Forms.ColumnHeader columnHeader3
		{
			get { return _columnHeader3; }
			set { _columnHeader3 = value; }
		}

		private System.Windows.Forms.ColumnHeader columnHeader5
		{
			get { return _columnHeader5; }
			set { _columnHeader5 = value; }
		}

		private System.Windows.Forms.ColumnHeader columnHeader6
		{
			get { return _columnHeader6; }
			set { _columnHeader6 = value; }
		}

		internal virtual DevComponents.DotNetBar.PanelEx PanelEx2
		{
			get { return _PanelEx2; }
			set { _PanelEx2 = value; }
		}

		/// <summary>
		/// The button's Click is moved to cmdFinish_Click on each assignment.
		/// </summary>
		private DevComponents.DotNetBar.ButtonX cmdFinish
		{
			get { return _cmdFinish; }
			set
			{
				System.EventHandler handler = cmdFinish_Click;
				if (_cmdFinish != null)
				{
					_cmdFinish.Click -= handler;
				}
				_cmdFinish = value;
				if (_cmdFinish != null)
				{
					_cmdFinish.Click += handler;
				}
			}
		}

		/// <summary>
		/// This button has no Click handler attached by its setter.
		/// </summary>
		private DevComponents.DotNetBar.ButtonX ButtonX3
		{
			get { return _ButtonX3; }
			set { _ButtonX3 = value; }
		}

		/// <summary>
		/// The button's Click is moved to cmdSave_Click on each assignment.
		/// </summary>
		private DevComponents.DotNetBar.ButtonX cmdSave
		{
			get { return _cmdSave; }
			set
			{
				System.EventHandler handler = cmdSave_Click;
				if (_cmdSave != null)
				{
					_cmdSave.Click -= handler;
				}
				_cmdSave = value;
				if (_cmdSave != null)
				{
					_cmdSave.Click += handler;
				}
			}
		}

		/// <summary>
		/// The button's Click is moved to cmdNew_Click on each assignment.
		/// </summary>
		private DevComponents.DotNetBar.ButtonX cmdNew
		{
			get { return _cmdNew; }
			set
			{
				System.EventHandler handler = cmdNew_Click;
				if (_cmdNew != null)
				{
					_cmdNew.Click -= handler;
				}
				_cmdNew = value;
				if (_cmdNew != null)
				{
					_cmdNew.Click += handler;
				}
			}
		}

		internal virtual System.Windows.Forms.ColumnHeader ColumnHeader7
		{
			get { return _ColumnHeader7; }
			set { _ColumnHeader7 = value; }
		}

		internal virtual System.Windows.Forms.ColumnHeader ColumnHeader8
		{
			get { return _ColumnHeader8; }
			set { _ColumnHeader8 = value; }
		}

		/// <summary>
		/// The button's Click is moved to cmdDelete_Click on each assignment.
		/// </summary>
		private DevComponents.DotNetBar.ButtonX cmdDelete
		{
			get { return _cmdDelete; }
			set
			{
				System.EventHandler handler = cmdDelete_Click;
				if (_cmdDelete != null)
				{
					_cmdDelete.Click -= handler;
				}
				_cmdDelete = value;
				if (_cmdDelete != null)
				{
					_cmdDelete.Click += handler;
				}
			}
		}

		/// <summary>
		/// The time and date pickers below have plain accessors, so their values change without
		/// raising anything in this class.
		/// </summary>
		internal virtual AxAtashControls.AxAtashTime atmFlowTime
		{
			get { return _atmFlowTime; }
			set { _atmFlowTime = value; }
		}

		internal virtual AxAtashControls.AxAtashDate adtFlowDate
		{
			get { return _adtFlowDate; }
			set { _adtFlowDate = value; }
		}

		internal virtual AxAtashControls.AxAtashDate adtEvent
		{
			get { return _adtEvent; }
			set { _adtEvent = value; }
		}

		/// <summary>
		/// The button's Click is moved to cmdSuspend_Click on each assignment.
		/// </summary>
		private DevComponents.DotNetBar.ButtonX cmdSuspend
		{
			get { return _cmdSuspend; }
			set
			{
				System.EventHandler handler = cmdSuspend_Click;
				if (_cmdSuspend != null)
				{
					_cmdSuspend.Click -= handler;
				}
				_cmdSuspend = value;
				if (_cmdSuspend != null)
				{
					_cmdSuspend.Click += handler;
				}
			}
		}

		internal virtual AxAtashControls.AxAtashDate adtBack
		{
			get { return _adtBack; }
			set { _adtBack = value; }
		}

		internal virtual DevComponents.DotNetBar.LabelX lblBack
		{
			get { return _lblBack; }
			set { _lblBack = value; }
		}

		/// <summary>
		/// The button's Click is moved to cmdBackDate_Click on each assignment.
		/// </summary>
		private DevComponents.DotNetBar.ButtonX cmdBackDate
		{
			get { return _cmdBackDate; }
			set
			{
				System.EventHandler handler = cmdBackDate_Click;
				if (_cmdBackDate != null)
				{
					_cmdBackDate.Click -= handler;
				}
				_cmdBackDate = value;
				if (_cmdBackDate != null)
				{
					_cmdBackDate.Click += handler;
				}
			}
		}

		/// <summary>
		/// The button's Click is moved to cmdEdit_Click on each assignment.
		/// </summary>
		private DevComponents.DotNetBar.ButtonX cmdEdit
		{
			get { return _cmdEdit; }
			set
			{
				System.EventHandler handler = cmdEdit_Click;
				if (_cmdEdit != null)
				{
					_cmdEdit.Click -= handler;
				}
				_cmdEdit = value;
				if (_cmdEdit != null)
				{
					_cmdEdit.Click += handler;
				}
			}
		}

		/// <summary>
		/// The label accessors from here to PanelEx1 only get and set their fields.
		/// </summary>
		internal virtual DevComponents.DotNetBar.LabelX lblPrevPositionVal
		{
			get { return _lblPrevPositionVal; }
			set { _lblPrevPositionVal = value; }
		}

		internal virtual DevComponents.DotNetBar.LabelX lblPrevPosition
		{
			get { return _lblPrevPosition; }
			set { _lblPrevPosition = value; }
		}

		internal virtual DevComponents.DotNetBar.LabelX lblPrevUserVal
		{
			get { return _lblPrevUserVal; }
			set { _lblPrevUserVal = value; }
		}

		internal virtual DevComponents.DotNetBar.LabelX lblPrevUser
		{
			get { return _lblPrevUser; }
			set { _lblPrevUser = value; }
		}

		internal virtual DevComponents.DotNetBar.LabelX lblFormVal
		{
			get { return _lblFormVal; }
			set { _lblFormVal = value; }
		}

		internal virtual DevComponents.DotNetBar.LabelX lblActivityVal
		{
			get { return _lblActivityVal; }
			set { _lblActivityVal = value; }
		}

		internal virtual DevComponents.DotNetBar.LabelX lblFormTypeVal
		{
			get { return _lblFormTypeVal; }
			set { _lblFormTypeVal = value; }
		}

		internal virtual DevComponents.DotNetBar.LabelX lblProcessNameVal
		{
			get { return _lblProcessNameVal; }
			set { _lblProcessNameVal = value; }
		}

		internal virtual DevComponents.DotNetBar.LabelX lblForm
		{
			get { return _lblForm; }
			set { _lblForm = value; }
		}

		internal virtual DevComponents.DotNetBar.LabelX lblActivity
		{
			get { return _lblActivity; }
			set { _lblActivity = value; }
		}

		internal virtual DevComponents.DotNetBar.LabelX lblFormType
		{
			get { return _lblFormType; }
			set { _lblFormType = value; }
		}

		internal virtual DevComponents.DotNetBar.LabelX lblProcessName
		{
			get { return _lblProcessName; }
			set { _lblProcessName = value; }
		}

		internal virtual DevComponents.DotNetBar.PanelEx PanelEx1
		{
			get { return _PanelEx1; }
			set { _PanelEx1 = value; }
		}

		/// <summary>
		/// ButtonX1, ButtonX2, ButtonX4, ButtonX5 and ButtonX7 have plain setters, so no Click
		/// handler is attached to them here.
		/// </summary>
		private DevComponents.DotNetBar.ButtonX ButtonX1
		{
			get { return _ButtonX1; }
			set { _ButtonX1 = value; }
		}

		/// <summary>
		/// The property AxBelrovioDate1 reads and writes the field _AxAtashDate1. Because the names
		/// differ, search for both when tracing this control.
		/// </summary>
		internal virtual AxAtashControls.AxAtashDate AxBelrovioDate1
		{
			get { return _AxAtashDate1; }
			set { _AxAtashDate1 = value; }
		}

		internal virtual DevComponents.DotNetBar.LabelX LabelX5
		{
			get { return _LabelX5; }
			set { _LabelX5 = value; }
		}

		private DevComponents.DotNetBar.ButtonX ButtonX2
		{
			get { return _ButtonX2; }
			set { _ButtonX2 = value; }
		}

		private DevComponents.DotNetBar.ButtonX ButtonX4
		{
			get { return _ButtonX4; }
			set { _ButtonX4 = value; }
		}

		private DevComponents.DotNetBar.ButtonX ButtonX5
		{
			get { return _ButtonX5; }
			set { _ButtonX5 = value; }
		}

		private DevComponents.DotNetBar.ButtonX ButtonX7
		{
			get { return _ButtonX7; }
			set { _ButtonX7 = value; }
		}

		/// <summary>
		/// The button's Click is moved to cmdSend2_Click on each assignment.
		/// </summary>
		private DevComponents.DotNetBar.ButtonX cmdSend2
		{
			get { return _cmdSend2; }
			set
			{
				System.EventHandler handler = cmdSend2_Click;
				if (_cmdSend2 != null)
				{
					_cmdSend2.Click -= handler;
				}
				_cmdSend2 = value;
				if (_cmdSend2 != null)
				{
					_cmdSend2.Click += handler;
				}
			}
		}

		/// <summary>
		/// The button's Click is moved to cmdCancel2_Click on each assignment.
		/// </summary>
		private DevComponents.DotNetBar.ButtonX cmdCancel2
		{
			get { return _cmdCancel2; }
			set
			{
				System.EventHandler handler = cmdCancel2_Click;
				if (_cmdCancel2 != null)
				{
					_cmdCancel2.Click -= handler;
				}
				_cmdCancel2 = value;
				if (_cmdCancel2 != null)
				{
					_cmdCancel2.Click += handler;
				}
			}
		}

		/// <summary>
		/// The last wired button: its Click is moved to cmdSend_Click. Like the others, it only
		/// takes effect when assigned through this property.
		/// </summary>
		private DevComponents.DotNetBar.ButtonX cmdSend
		{
			get { return _cmdSend; }
			set
			{
				System.EventHandler handler = cmdSend_Click;
				if (_cmdSend != null)
				{
					_cmdSend.Click -= handler;
				}
				_cmdSend = value;
				// A null value leaves _cmdSend empty with no subscription, so later access through
				// the property returns null.
				if (_cmdSend != null)
				{
					_cmdSend.Click += handler;
				}
			}
		}
	}
}
