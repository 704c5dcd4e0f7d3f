/*
 * Extends TreeView so it skips background erasing and raises a Painted event on each paint
 * message. It can also mirror its window layout from right to left. Mirrored stores the flag and
 * raises RightToLeftChanged. CreateParams reads the flag when the window handle is created and
 * adds the layout style.
 */
namespace Jalsario.Controls
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Threading;
    using System.Resources;
    using System.Runtime.CompilerServices;

    public class DUCTreeView : System.Windows.Forms.TreeView 
    {
        //------------------------------------------------------------------------------
        #region Members
        //------------------------------------------------------------------------------
        public delegate void PaintedDelegate();
        /// <summary>
        /// Raised with no arguments on each WM_PAINT, before the base TreeView handles the paint.
        /// </summary>
        public event PaintedDelegate Painted;

        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Extended window style that mirrors the window's layout horizontally; it is applied in
        /// CreateParams while Mirrored is true.
        /// </summary>
        private const int WS_EX_LAYOUTRTL = 0x400000;
        private bool _RTL = false;
        #endregion
        //------------------------------------------------------------------------------
        #region construction
        //------------------------------------------------------------------------------
        public DUCTreeView()
        {
            InitializeComponent();
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
        //------------------------------------------------------------------------------
        #region Methods
        //------------------------------------------------------------------------------
        protected override void WndProc(ref Message message)
        {
            Message m = message;
            switch (m.Msg)
            {
                // Returning before base.WndProc means the default handler never erases the
                // background for this message.
                case 0x14: // WM_ERASEBKGND just ignore that message
                    return;
                case 0xF: // WM_PAINT - Call the event if subscribed...
                    // Copying the delegate to a local keeps the null check and the call on the
                    // same subscriber list.
                    PaintedDelegate paintedDelegate = this.Painted;
                    if (paintedDelegate != null)
                    {
                        paintedDelegate();
                    }
                    break;
                default:
                    break;
            }
            // Every other message, and WM_PAINT after the event, gets the default TreeView
            // handling.
            base.WndProc(ref message);
        }

        [Localizable(true)]
        [Description("Change to the right-to-left layout.")]
        [DefaultValue(false)]
        [Category("Appearance")]
        [Browsable(true)]
        public bool Mirrored
        {
            get { return _RTL;  }
            set 
            {
                // Under an en-US UI culture the flag is forced to false whatever value is
                // assigned; otherwise the assigned value is stored.
                if (Thread.CurrentThread.CurrentUICulture.Name == "en-US")
                    _RTL = false;
                else
                    if (_RTL != value)
                        _RTL = value;
                // RightToLeftChanged is raised on every assignment, even when the stored value did
                // not change.
                base.OnRightToLeftChanged(System.EventArgs.Empty);
            }
        }
        protected override CreateParams CreateParams
        {
            get
            {
                System.Windows.Forms.CreateParams createParams = base.CreateParams;
                // The style is ORed into whatever the base returns, leaving its other extended
                // styles in place.
                if (Mirrored)
                    createParams.ExStyle |= WS_EX_LAYOUTRTL;
                return createParams;
            }
        }
        #endregion
        //------------------------------------------------------------------------------

    }
}
