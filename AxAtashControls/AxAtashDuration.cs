// AxAtashDuration: a length of time, typed as "H:mm" or as a number of minutes. GetDurationValue()
// gives the minutes, GetDuration() the "H:mm" text; SetNull() empties it.
using System.Drawing;
using System.Windows.Forms;

namespace AxAtashControls
{
    public class AxAtashDuration : AtashControlBase
    {
        /// <summary>
        /// null means empty, as distinct from a duration of zero.
        /// </summary>
        private int? minutes;

        public AxAtashDuration()
        {
            // When focus leaves, the typed text is parsed through the Text setter and replaced by
            // its normalized "H:mm" form.
            Box.Validating += (s, e) => Text = Box.Text;
            Size = new Size(60, 22);
        }

        public event __AtashDuration_KeyDownEventHandler KeyDownEvent;
        public event __AtashDuration_KeyPressEventHandler KeyPressEvent;

        public override string Text
        {
            get { return Box.Text; }
            set
            {
                // "1:30" gives 90 minutes and "90" also gives 90, both shown as "1:30". Minutes
                // past 59 carry over: "2:75" gives 195, shown as "3:15". Any other text empties
                // the value.
                string[] parts = (value ?? "").Split(':');
                if (parts.Length == 2 && int.TryParse(parts[0], out int h) && int.TryParse(parts[1], out int m)) minutes = h * 60 + m;
                else if (int.TryParse(value, out int total)) minutes = total;
                else minutes = null;
                Box.Text = GetDuration();
            }
        }

        /// <summary>
        /// An empty value reads as 0 here; IsNull tells it apart from a real zero.
        /// </summary>
        public int GetDurationValue() { return minutes ?? 0; }
        public string GetDuration() { return minutes == null ? "" : string.Format("{0}:{1:00}", minutes / 60, minutes % 60); }
        public bool IsNull() { return minutes == null; }
        /// <summary>
        /// Clears directly, without parsing through Text.
        /// </summary>
        public void SetNull() { minutes = null; Box.Text = ""; }

        protected override void OnKeyDownEvent(short keyCode, short shift) { KeyDownEvent?.Invoke(this, new __AtashDuration_KeyDownEvent(keyCode, shift)); }
        protected override short OnKeyPressEvent(short keyAscii) { var e = new __AtashDuration_KeyPressEvent(keyAscii); KeyPressEvent?.Invoke(this, e); return e.keyAscii; }
    }
}
