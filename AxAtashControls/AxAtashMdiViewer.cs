// AxAtashMdiViewer: shows one attachment ("medium") of a record from tblAtashMedia: a picture in
// place, any other file by its name, which opens it when clicked.
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace AxAtashControls
{
    public class AxAtashMdiViewer : AtashControlBase
    {
        private readonly PictureBox picture = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom };
        private readonly LinkLabel fileName = new LinkLabel { Name = "lnkFileName", Dock = DockStyle.Bottom, Height = 20 };
        private string path;

        public AxAtashMdiViewer()
        {
            Box.Visible = false;
            Controls.Add(picture);
            Controls.Add(fileName);
            fileName.LinkClicked += (s, e) => { if (path != null) Process.Start(path); };
        }

        public string OLEConnectionString { get; set; } = "";

        /// <summary>Shows attachment number sequence of record formID of form type formTypeID, or nothing when it has none.</summary>
        public void ViewMedium(int formID, int formTypeID, int sequence)
        {
            DataTable media = Query(OLEConnectionString, "Select Top 1 FileName, BinaryData From tblAtashMedia Where FormTypeID = @FormTypeID and FormID = @FormID and Sequence = @Sequence",
                new SqlParameter("@FormTypeID", formTypeID), new SqlParameter("@FormID", formID), new SqlParameter("@Sequence", sequence));
            picture.Image?.Dispose();
            picture.Image = null;
            fileName.Text = "";
            path = null;
            if (media.Rows.Count == 0 || media.Rows[0]["BinaryData"] is DBNull) return;
            fileName.Text = Convert.ToString(media.Rows[0]["FileName"]);
            path = Path.Combine(Path.GetTempPath(), formTypeID + "_" + formID + "_" + sequence + Path.GetExtension(fileName.Text));
            byte[] data = (byte[])media.Rows[0]["BinaryData"];
            File.WriteAllBytes(path, data);
            try { picture.Image = Image.FromStream(new MemoryStream(data)); }
            catch (ArgumentException) { }
        }
    }
}
