// AxAtashTime: a time-of-day field (HH:mm). Its value is kept as minutes after midnight, the form
// GetTimeValue/SetTimeValue exchange; Hour and Minute read and set its parts. Clear() and SetNull()
// empty it.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AxAtashControls
{
    public class AxAtashTime : AtashControlBase
    {
        /// <summary>
        /// Null while the field is empty. GetTimeValue, Hour and Minute then read it as 0, so
        /// through them an empty field and midnight look the same, and only IsNull tells them
        /// apart.
        /// </summary>
        private int? minutes;

        public AxAtashTime()
        {
            // Text typed into Box is parsed again when it loses focus. So "9:5" is stored as 545
            // and shown as "09:05", and text that is not a time empties the field.
            Box.Validating += (s, e) => Text = Box.Text;
            Size = new Size(60, 22);
        }

        public event __AtashTime_KeyDownEventHandler KeyDownEvent;
        public event __AtashTime_KeyPressEventHandler KeyPressEvent;

        /// <summary>
        /// Each setter keeps the other part. At 615 minutes (10:15), setting Hour to 8 stores
        /// 8*60+15 = 495, which shows as "08:15".
        /// </summary>
        public short Hour { get { return (short)(GetTimeValue() / 60); } set { SetMinutes(value * 60 + Minute); } }
        public short Minute { get { return (short)(GetTimeValue() % 60); } set { SetMinutes(Hour * 60 + value); } }

        /// <summary>Takes "H:mm"; text that is no time empties the field.</summary>
        public override string Text
        {
            get { return Box.Text; }
            set
            {
                string[] parts = (value ?? "").Split(':');
                if (parts.Length == 2 && short.TryParse(parts[0], out short h) && short.TryParse(parts[1], out short m)) SetMinutes(h * 60 + m);
                else SetMinutes(null);
            }
        }

        public void SetTime(DateTime time) { SetMinutes(time.Hour * 60 + time.Minute); }
        public void SetTimeValue(ref short value) { SetMinutes(value); }
        public short GetTimeValue() { return (short)(minutes ?? 0); }
        public string GetTimeFormatted() { return minutes == null ? "" : string.Format("{0:00}:{1:00}", minutes / 60, minutes % 60); }
        public bool IsNull() { return minutes == null; }
        public void SetNull() { SetMinutes(null); }
        public void Clear() { SetMinutes(null); }

        /// <summary>
        /// The only place minutes changes, so after any setter Box.Text always shows the stored
        /// value.
        /// </summary>
        private void SetMinutes(int? value)
        {
            minutes = value;
            Box.Text = GetTimeFormatted();
        }

        protected override void OnKeyDownEvent(short keyCode, short shift) { KeyDownEvent?.Invoke(this, new __AtashTime_KeyDownEvent(keyCode, shift)); }
        /// <summary>
        /// Returns keyAscii as the handlers left it, so the base control uses any change they made.
        /// </summary>
        protected override short OnKeyPressEvent(short keyAscii) { var e = new __AtashTime_KeyPressEvent(keyAscii); KeyPressEvent?.Invoke(this, e); return e.keyAscii; }
    }
}
