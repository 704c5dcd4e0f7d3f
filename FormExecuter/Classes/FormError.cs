using System.Windows.Forms;

namespace FormExecuter.Classes
{
    /// <summary>A VB-style error: its number and description.</summary>
    public class Error
    {
        public int Number;
        public string Description = "";

        public void Clear()
        {
            Number = 0;
            Description = "";
        }
    }

    /// <summary>Shows an error: the message, and the error's number and description below it.</summary>
    public class FormError : Form
    {
        public static void DisplayError(int number, string message, string description, string title = "خطا")
        {
            using (var form = new FormError { Text = title, RightToLeft = RightToLeft.Yes, RightToLeftLayout = true, Width = 420, Height = 240 })
            {
                form.Controls.Add(new TextBox { Multiline = true, ReadOnly = true, Dock = DockStyle.Fill, Text = description + "\r\n(" + number + ")" });
                form.Controls.Add(new Label { Dock = DockStyle.Top, Height = 40, Text = message });
                form.ShowDialog();
            }
        }
    }
}
