/*
 * Implements the __comBoxBankChqBook COM interface for the AxcomBoxBankChqBook control whose
 * reference it stores.
 */
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using AxHost = System.Windows.Forms.AxHost;

namespace AxcomBoxBankChequeBook
{
    /// <summary>
    /// No class interface is generated, so COM sees only the implemented interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxcomBoxBankChqBookEventMulticaster : comBoxBankChequeBook.__comBoxBankChqBook
    {
        private AxcomBoxBankChqBook parent;

        public AxcomBoxBankChqBookEventMulticaster(AxcomBoxBankChqBook parent)
        {
            this.parent = parent;
        }
    }
}
