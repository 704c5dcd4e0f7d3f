/*
 * Provides a Windows Forms user control that exposes report-viewer settings (folder, parameters,
 * report name, source file or RDL text, scroll and zoom modes), read-only page and report details,
 * and Print, SaveAs and Rebuild entry points. The constructor calls InitializeComponent, which
 * creates the component container that Dispose later releases. Each property getter returns a
 * fixed value: an empty string, zero, false, null or a Nill enum member. Setters store nothing, so
 * reading a property after writing it returns the same fixed value.
 */
#region
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Microsoft.Win32;

#endregion

namespace Jalsario.RdlViewer
{
    public class RdlViewer : UserControl
    {
        /// <summary>
        /// Stays null until InitializeComponent assigns a new Container, which is why Dispose tests
        /// for null before releasing it.
        /// </summary>
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // The container is released only on an explicit dispose (disposing true); base.Dispose
            // runs on either path.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }

        /// <summary>
        /// Public delegate field that callers may assign; it starts as null.
        /// </summary>
        public Jalsario.RDL.NeedPassword GetDataSourceReferencePassword = null;

        public RdlViewer()
        {
            // Runs before any other setup so the components container exists by the time Dispose
            // can see it.
            InitializeComponent();
        }


        #region properties

        public string Folder
        {
            get
            {
                return "";
            }
            set
            {
            }
        }

        public string Parameters
        {
            get
            {
                return "";
            }
            set
            {
            }
        }

        /// <summary>
        /// Browsable(false) keeps this and the other runtime-only values out of the designer's
        /// property grid.
        /// </summary>
        [Browsable(false)]
        public int PageCount
        {
            get
            {
                return 0;
            }
        }

        [Browsable(false)]
        public int PageCurrent
        {
            get
            {
                return 0;
            }
            set
            {
            }
        }

        [Browsable(false)]
        public float PageHeight
        {
            get
            {
                return 0;
            }
        }

        [Browsable(false)]
        public float PageWidth
        {
            get
            {
                return 0;
            }
        }

        [Browsable(false)]
        public Jalsario.RDL.Report Report
        {
            get
            {
                return null;
            }
        }

        [Browsable(false)]
        public string ReportAuthor
        {
            get
            {
                return "";
            }
        }

        [Browsable(false)]
        public string ReportDescription
        {
            get
            {
                return "";
            }
        }

        public string ReportName
        {
            get
            {
                return "";
            }
            set
            {
            }
        }

        /// <summary>
        /// Returns ScrollModeEnum.Nill whatever value was assigned.
        /// </summary>
        public ScrollModeEnum ScrollMode
        {
            get
            {
                return ScrollModeEnum.Nill;
            }
            set
            {
            }
        }

        public bool ShowParameterPanel
        {
            get
            {
                return false;
            }
            set
            {
            }
        }

        public string SourceFile
        {
            get
            {
                return "";
            }
            set
            {
            }
        }
        
        public string SourceRdl
        {
            get
            {
                return "";
            }
            set
            {
            }
        }

        [Browsable(false)]
        public float Zoom
        {
            get
            {
                return 0;
            }
            set
            {
            }
        }

        /// <summary>
        /// Returns ZoomEnum.Nill whatever value was assigned, matching ScrollMode.
        /// </summary>
        public ZoomEnum ZoomMode
        {
            get
            {
                return ZoomEnum.Nill;
            }
            set
            {
            }
        }
        #endregion


        #region methods

        public void Print(System.Drawing.Printing.PrintDocument pd)
        {

        }

        public void SaveAs(string FileName, string type)
        {

        }

        public void Rebuild()
        {

        }
        #endregion
    }
}
