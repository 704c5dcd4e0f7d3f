// The common ground of the managed input controls: the OcxState that the designers set, the
// ISupportInitialize calls they make, the VB-style key events of the inner text box, and the
// database access through the programs' SQLOLEDB connection string.
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace AxAtashControls
{
    public class AtashControlBase : UserControl, ISupportInitialize
    {
        protected readonly TextBox Box = new TextBox { Dock = DockStyle.Fill };

        public AtashControlBase()
        {
            Controls.Add(Box);
            Box.KeyDown += (s, e) => OnKeyDownEvent((short)e.KeyValue, (short)((e.Shift ? 1 : 0) | (e.Control ? 2 : 0) | (e.Alt ? 4 : 0)));
            Box.KeyPress += (s, e) =>
            {
                short keyAscii = OnKeyPressEvent((short)e.KeyChar);
                if (keyAscii == 0) e.Handled = true; else e.KeyChar = (char)keyAscii;
            };
        }

        /// <summary>The ActiveX property bag of the original control; kept because the designers set it.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public AxHost.State OcxState { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Raises the control's KeyDownEvent (VB key code, shift mask 1/2/4).</summary>
        protected virtual void OnKeyDownEvent(short keyCode, short shift) { }

        /// <summary>Raises the control's KeyPressEvent; a handler setting keyAscii to 0 drops the key.</summary>
        protected virtual short OnKeyPressEvent(short keyAscii) { return keyAscii; }

        /// <summary>Runs a query through the SqlClient form of a SQLOLEDB connection string.</summary>
        public static DataTable Query(string oleConnectionString, string sql, params SqlParameter[] parameters)
        {
            var ole = new DbConnectionStringBuilder { ConnectionString = oleConnectionString };
            var sqlBuilder = new SqlConnectionStringBuilder();
            foreach (string key in new[] { "Data Source", "Initial Catalog", "User ID", "Password" })
                if (ole.TryGetValue(key, out object value)) sqlBuilder[key] = value;
            using (var connection = new SqlConnection(sqlBuilder.ConnectionString))
            using (var command = new SqlCommand(sql, connection))
            {
                command.Parameters.AddRange(parameters);
                var table = new DataTable();
                new SqlDataAdapter(command).Fill(table);
                return table;
            }
        }
    }
}
