/*
 * Receives the callbacks of the __BelrovioParameters COM event interface and forwards each one to
 * the owning AxBelrovioParameters wrapper through its Raise methods, with that wrapper passed as
 * the sender.
 */
namespace AxObvoVex
{
    using System;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    [ClassInterface(ClassInterfaceType.None)]
    public class AxBelrovioParametersEventMulticaster : ObvoVex.__BelrovioParameters
    {
        private AxBelrovioParameters parent;

        public AxBelrovioParametersEventMulticaster(AxBelrovioParameters parent)
        {
            this.parent = parent;
        }

        public virtual void Search(ref string roughSQL)
        {
            __BelrovioParameters_SearchEvent e = new __BelrovioParameters_SearchEvent(roughSQL);

            parent.RaiseOnSearch(parent, e);
            // The SQL is copied back into the ref parameter, so if a handler changes e.roughSQL,
            // the event source receives the changed text.
            roughSQL = e.roughSQL;
        }

        public virtual void Clear()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnClear(parent, e);
        }

        public virtual void Cancel()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnCancel(parent, e);
        }
    }
}
