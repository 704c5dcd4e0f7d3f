// AxAtashEntityPicker: picks one record (FormID) of a form type (FormTypeID). The form type comes
// from a selector over FormTypeViewMajor/FormTypeViewMinor; the records are the IDs of the form
// type's master table (tblAtashTableFormRelationship, IsMaster=1).
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace AxAtashControls
{
    public class AxAtashEntityPicker : AtashControlBase
    {
        /// <summary>
        /// The form-type selector takes the right half; the Resize handler keeps its width at half
        /// the control's.
        /// </summary>
        private readonly AxAtashSelector formType = new AxAtashSelector { Name = "sltFormType", Dock = DockStyle.Right };
        private readonly ComboBox forms = new ComboBox { Name = "cmbFormID", Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList };

        public AxAtashEntityPicker()
        {
            // The inherited text box is hidden, and the combo and the selector take its place.
            Box.Visible = false;
            Controls.Add(forms);
            Controls.Add(formType);
            // A change of form type reloads the record list, which also drops the chosen record.
            formType.Change += (s, e) => LoadForms();
            Resize += (s, e) => formType.Width = Width / 2;
            Size = new Size(250, 23);
        }

        public string OLEConnectionString { get { return formType.OLEConnectionString; } set { formType.OLEConnectionString = value; } }
        public string FormTypeViewMajor { get { return formType.ViewMajor; } set { formType.ViewMajor = value; } }
        public string FormTypeViewMinor { get { return formType.ViewMinor; } set { formType.ViewMinor = value; } }
        public int FormTypeID { get { return formType.ID; } }
        /// <summary>
        /// -1 when no record is chosen.
        /// </summary>
        public int FormID { get { return forms.SelectedItem == null ? -1 : (int)forms.SelectedItem; } }
        public bool IsNull { get { return forms.SelectedItem == null; } }

        public void SetNull()
        {
            // The selector raises Change only when it had a value, which clears the records
            // through LoadForms; the explicit Clear covers the case where no event fires.
            formType.SetNull();
            forms.Items.Clear();
        }

        private void LoadForms()
        {
            forms.Items.Clear();
            // With no form type, or no master table for it, the list stays empty.
            if (formType.IsNull) return;
            DataTable table = Query(OLEConnectionString, "Select Top 1 TableName from tblAtashTableFormRelationship Where FormTypeID = @FormTypeID and IsMaster = 1", new SqlParameter("@FormTypeID", formType.ID));
            if (table.Rows.Count == 0) return;
            // The master table's name comes from the relationship table and is bracketed into the
            // query. The IDs are added as ints because FormID casts the selected item to int.
            foreach (DataRow row in Query(OLEConnectionString, "Select ID from [" + table.Rows[0][0] + "] Order By ID").Rows)
                forms.Items.Add(Convert.ToInt32(row[0]));
        }
    }
}
