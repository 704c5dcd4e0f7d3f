// AxAccountPicker: stands in for the VB6 account picker (comAccountingPicker.comAccountPicker, whose ActiveX wrapper
// is 014's AxcomAccountingPicker.AxcomAccountPicker) as ObvoVex1's floating account editor, with the members ObvoVex1
// calls: AccountID (-1 when none is chosen), SetNull, and KeyDownEvent / KeyPressEvent in 014's event types. Its list
// holds the IDs of the accounts table (tblAccount), read through the session's connection when first dropped or set.
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using AxcomAccountingPicker;
using FormExecuter.Classes;

namespace AxAtashControls
{
    public class AxAccountPicker : UserControl
    {
        private readonly ComboBox accounts = new ComboBox { Name = "cmbAccountID", Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList };

        public AxAccountPicker()
        {
            Controls.Add(accounts);
            accounts.DropDown += (s, e) => LoadAccounts();
            accounts.KeyDown += (s, e) => KeyDownEvent?.Invoke(this, new __comAccountPicker_KeyDownEvent((short)e.KeyValue, (short)((e.Shift ? 1 : 0) | (e.Control ? 2 : 0) | (e.Alt ? 4 : 0))));
            accounts.KeyPress += (s, e) => KeyPressEvent?.Invoke(this, new __comAccountPicker_KeyPressEvent((short)e.KeyChar));
            Size = new Size(150, 22);
        }

        public event __comAccountPicker_KeyDownEventHandler KeyDownEvent;
        public event __comAccountPicker_KeyPressEventHandler KeyPressEvent;

        public int AccountID
        {
            get { return accounts.SelectedItem == null ? -1 : (int)accounts.SelectedItem; }
            set { LoadAccounts(); accounts.SelectedIndex = accounts.Items.IndexOf(value); }
        }

        public void SetNull()
        {
            accounts.SelectedIndex = -1;
        }

        private void LoadAccounts()
        {
            if (accounts.Items.Count > 0) return;
            foreach (DataRow row in AtashControlBase.Query(UserSession.OLEConnectionString, "Select ID from tblAccount Order By ID").Rows)
                accounts.Items.Add(Convert.ToInt32(row[0]));
        }
    }
}
