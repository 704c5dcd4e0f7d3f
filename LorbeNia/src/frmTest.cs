/*
 * Test form whose second button builds a LorbeNia object with connection strings and numeric
 * identifiers and calls ClearShow; the other click handlers do nothing.
 */
using System;
using DevComponents.DotNetBar;

namespace LorbeNia
{
    partial class frmTest
    {
        [System.Diagnostics.DebuggerNonUserCode()]
        public frmTest() : base()
        {
            // InitializeComponent assigns the buttons and picture box through property setters,
            // and those setters attach the Click handlers below.
            InitializeComponent();
        }

        private void Button1_Click(object sender, EventArgs e)
        {
        }

        private void boom_Click(object sender, EventArgs e)
        {
        }

        private void Button2_Click(object sender, EventArgs e)
        {
            // The object initializer sets all properties before ClearShow is called on the next
            // line.
            var w = new LorbeNia()
            {
                ConnectionString = "User ID=com;Password=<password>;Initial Catalog=qwe;Data Source=dbserver.example;Packet Size=4096;",
                OLEConnectionString = "Provider=SQLOLEDB.1;Password=<password>;Persist Security Info=True;User ID=com;Initial Catalog=qwe;Data Source=dbserver.example;Use Procedure for Prepare=1;Auto Translate=True;Packet Size=4096;Workstation ID=.;Use Encryption for Data=False;Tag with column collation when possible=False",
                FormTypeID = 1021968,
                FormID = 1,
                WorkID = 3434,
                ProcessInstanceID = 3
            };
            w.ClearShow();
        }
    }
}
