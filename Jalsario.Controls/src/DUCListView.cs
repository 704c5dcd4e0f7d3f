namespace Jalsario.Controls
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// A ListView with the right-to-left mirrored layout of DUCTreeView: Mirrored sets
    /// WS_EX_LAYOUTRTL when the window handle is created.
    /// </summary>
    public class DUCListView : System.Windows.Forms.ListView
    {
        private const int WS_EX_LAYOUTRTL = 0x400000;
        private bool _RTL = false;

        public bool Mirrored
        {
            get { return _RTL; }
            set
            {
                _RTL = value;
                base.OnRightToLeftChanged(System.EventArgs.Empty);
            }
        }

        protected override CreateParams CreateParams
        {
            get
            {
                System.Windows.Forms.CreateParams createParams = base.CreateParams;
                if (Mirrored)
                    createParams.ExStyle |= WS_EX_LAYOUTRTL;
                return createParams;
            }
        }
    }
}
