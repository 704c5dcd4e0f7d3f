/*
 * A formula editor form: a multi-line text box fills the form, the field list docks on the right
 * and the OK and Cancel buttons sit in a bottom strip. The form does not translate the text it
 * holds; Expression sets and reads the text box as it is. OK and Cancel are the form's Accept and
 * Cancel buttons, so Enter and Esc close it with DialogResult OK or Cancel when it is shown as a
 * dialog.
 */
using System.Windows.Forms;
using PrileNix.Common.Model;

namespace Jalsario.RDLDesign.Design
{
    /// <summary>Edits a formula; a double-click on a field inserts it as [alias].</summary>
    public class XExpression : Form
    {
        /// <summary>
        /// RightToLeft is No here, unlike the form, so formula text is typed left to right even
        /// though the rest of the form is right to left.
        /// </summary>
        readonly TextBox txtExpression = new TextBox { Name = "txtExpression", Dock = DockStyle.Fill, Multiline = true, RightToLeft = RightToLeft.No };
        readonly ListBox lstFields = new ListBox { Name = "lstFields", Dock = DockStyle.Right, Width = 160 };

        public XExpression()
        {
            Text = "فرمول";
            ClientSize = new System.Drawing.Size(480, 240);
            StartPosition = FormStartPosition.CenterParent;
            RightToLeft = RightToLeft.Yes;
            FlowLayoutPanel pnlButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 32 };
            Button btnOK = new Button { Name = "btnOK", Text = "تأیید", DialogResult = DialogResult.OK };
            Button btnCancel = new Button { Name = "btnCancel", Text = "انصراف", DialogResult = DialogResult.Cancel };
            pnlButtons.Controls.AddRange(new Control[] { btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            // The list is filled once, while the form is being built, with the field objects
            // themselves; fields added to XGlobal.Fields later show only in a form created after
            // that.
            foreach (SysQueryFieldInfoEx fi in XGlobal.Fields) lstFields.Items.Add(fi);
            lstFields.DoubleClick += delegate
            {
                // The inserted text is the item's ToString() in brackets. SelectedText replaces
                // any selected text, or inserts at the caret when nothing is selected. A
                // double-click with no item selected inserts nothing.
                if (lstFields.SelectedItem != null) txtExpression.SelectedText = "[" + lstFields.SelectedItem + "]";
            };
            Controls.Add(txtExpression);
            Controls.Add(lstFields);
            Controls.Add(pnlButtons);
        }

        /// <summary>
        /// Reads and writes the text box directly, with no conversion to or from the report's
        /// Fields!…Value form.
        /// </summary>
        public string Expression
        {
            get { return txtExpression.Text; }
            set { txtExpression.Text = value; }
        }
    }
}
