// AxAtashDate: a date field that shows and takes the Persian (solar hijri) date as yyyy/MM/dd and
// converts it to and from the Gregorian EnglishDate. It starts at today; SetNull() empties it.
// Changed is raised whenever the date changes, from code or from the user's typing.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace AxAtashControls
{
    public class AxAtashDate : AtashControlBase
    {
        private static readonly PersianCalendar persian = new PersianCalendar();
        private DateTime? date = DateTime.Today;

        public AxAtashDate()
        {
            Box.Text = FarsiDate;
            Box.Validating += (s, e) =>
            {
                try { FarsiDate = Box.Text.Trim(); }
                catch (Exception) { Box.Text = FarsiDate; }
            };
            Size = new Size(97, 22);
        }

        public event EventHandler Changed;
        public event __AtashDate_KeyDownEventHandler KeyDownEvent;
        public event __AtashDate_KeyPressEventHandler KeyPressEvent;

        public DateTime EnglishDate
        {
            get { return date ?? DateTime.MinValue; }
            set { SetDate(value.Date); }
        }

        public string FarsiDate
        {
            get { return date == null ? "" : string.Format("{0:0000}/{1:00}/{2:00}", persian.GetYear(date.Value), persian.GetMonth(date.Value), persian.GetDayOfMonth(date.Value)); }
            set
            {
                if (string.IsNullOrEmpty(value)) { SetDate(null); return; }
                string[] parts = value.Split('/');
                SetDate(persian.ToDateTime(int.Parse(parts[0]), int.Parse(parts[1]), int.Parse(parts[2]), 0, 0, 0, 0));
            }
        }

        public bool IsNull() { return date == null; }
        public void SetNull() { SetDate(null); }

        private void SetDate(DateTime? value)
        {
            bool changed = date != value;
            date = value;
            Box.Text = FarsiDate;
            if (changed) Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnKeyDownEvent(short keyCode, short shift) { KeyDownEvent?.Invoke(this, new __AtashDate_KeyDownEvent(keyCode, shift)); }
        protected override short OnKeyPressEvent(short keyAscii) { var e = new __AtashDate_KeyPressEvent(keyAscii); KeyPressEvent?.Invoke(this, e); return e.keyAscii; }
    }
}
