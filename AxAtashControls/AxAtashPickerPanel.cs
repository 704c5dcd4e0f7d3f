// AxAtashPickerPanel: the selector laid out as a panel, its caption over the tree and list shown in
// place; Refresh() (re)loads them from the views, and selecting a row sets ID and Description.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AxAtashControls
{
    public class AxAtashPickerPanel : AxAtashSelector
    {
        private readonly SelectorList list = new SelectorList { Dock = DockStyle.Fill };
        private readonly Label caption = new Label { Dock = DockStyle.Top, Height = 18 };

        public AxAtashPickerPanel()
        {
            Box.Visible = btnSelect.Visible = false;
            Controls.Add(list);
            Controls.Add(caption);
            list.List.ItemSelectionChanged += (s, e) => { if (e.IsSelected) Pick(); };
            list.Tree.AfterSelect += (s, e) => Pick();
            Size = new Size(250, 200);
        }

        public new string Caption { get { return caption.Text; } set { caption.Text = base.Caption = value; } }

        public override void Refresh()
        {
            list.Fill(this);
            base.Refresh();
        }

        private void Pick()
        {
            if (list.CanPick) Choose(list.SelectedID, list.SelectedDescription);
        }
    }
}
