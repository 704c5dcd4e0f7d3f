using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using FormExecuter.Classes;

namespace FormExecuter.UserControls
{
    /// <summary>
    /// The fields of a generic form: one labelled text box per column of its table, named as the
    /// column. Binary columns are left out.
    /// </summary>
    public class ctlNonformFields : UserControl
    {
        private readonly TableLayoutPanel grid = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true };
        private readonly List<DataColumn> columns = new List<DataColumn>();

        public ctlNonformFields()
        {
            grid.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            grid.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            Controls.Add(grid);
        }

        public void Build(DataColumnCollection tableColumns)
        {
            foreach (DataColumn column in tableColumns)
            {
                if (column.DataType == typeof(byte[]))
                    continue;
                columns.Add(column);
                grid.Controls.Add(new Label { Text = column.ColumnName, AutoSize = true, Anchor = AnchorStyles.Left | AnchorStyles.Right });
                grid.Controls.Add(new TextBox { Name = column.ColumnName, Dock = DockStyle.Fill });
            }
            // An empty last row takes the height the fields leave, which would else stretch the last field's row.
            grid.RowCount = columns.Count + 1;
        }

        public TextBox Field(string columnName)
        {
            return (TextBox)grid.Controls[columnName];
        }

        public void Fill(DataRow row)
        {
            foreach (DataColumn column in columns)
                Field(column.ColumnName).Text = Convert.ToString(row[column.ColumnName], CultureInfo.InvariantCulture);
        }

        public void Clear()
        {
            foreach (DataColumn column in columns)
                Field(column.ColumnName).Text = "";
        }

        /// <summary>Puts the values of a packed property string into the fields that are empty.</summary>
        public void FillEmpty(string packedValues)
        {
            foreach (DataColumn column in columns)
                if (Field(column.ColumnName).Text == "")
                    Field(column.ColumnName).Text = Util.Property(packedValues, column.ColumnName);
        }

        /// <summary>The fields' values in their columns' types; empty text is null.</summary>
        public Dictionary<string, object> Values()
        {
            return columns.ToDictionary(c => c.ColumnName, c => ValueOf(Field(c.ColumnName).Text.Trim(), c.DataType));
        }

        private static object ValueOf(string text, Type type)
        {
            if (text == "")
                return DBNull.Value;
            if (type == typeof(bool))
                return text == "1" || bool.Parse(text == "0" ? "false" : text);
            return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
        }
    }
}
