// AxAtashCurrency: an amount field that shows its number with thousand separators. Value reads the
// number (0 when empty) and takes a number or its text; Text and CtlText are the shown text.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace AxAtashControls
{
    public class AxAtashCurrency : AtashControlBase
    {
        public AxAtashCurrency()
        {
            // Amounts are shown right-aligned.
            Box.TextAlign = HorizontalAlignment.Right;
            // When focus leaves, commas are stripped and the text is parsed with the invariant
            // culture, then assigned back through Value so it is reformatted: "1234567.5" becomes
            // "1,234,567.5". Text that does not parse is left as typed.
            Box.Validating += (s, e) => { if (double.TryParse(Box.Text.Replace(",", ""), NumberStyles.Float, CultureInfo.InvariantCulture, out double v)) Value = v; };
            Size = new Size(100, 22);
        }

        public event __AtashCurrency_KeyDownEventHandler KeyDownEvent;
        public event __AtashCurrency_KeyPressEventHandler KeyPressEvent;

        public override string Text { get { return Box.Text; } set { Box.Text = value; } }
        public string CtlText { get { return Box.Text; } set { Box.Text = value; } }

        public object Value
        {
            // An empty or blank box reads as 0.
            get { return Box.Text.Trim() == "" ? 0d : double.Parse(Box.Text.Replace(",", ""), CultureInfo.InvariantCulture); }
            set
            {
                // Accepts a number or its text, with or without commas. "#,##0.####" keeps at most
                // four decimals, so 1234.56789 shows as "1,234.5679". A null value becomes empty
                // text and empties the box.
                string text = Convert.ToString(value, CultureInfo.InvariantCulture).Replace(",", "").Trim();
                Box.Text = text == "" ? "" : double.Parse(text, CultureInfo.InvariantCulture).ToString("#,##0.####", CultureInfo.InvariantCulture);
            }
        }

        protected override void OnKeyDownEvent(short keyCode, short shift) { KeyDownEvent?.Invoke(this, new __AtashCurrency_KeyDownEvent(keyCode, shift)); }
        /// <summary>
        /// A KeyPress handler may change keyAscii; returning 0 drops the key through the base
        /// class.
        /// </summary>
        protected override short OnKeyPressEvent(short keyAscii) { var e = new __AtashCurrency_KeyPressEvent(keyAscii); KeyPressEvent?.Invoke(this, e); return e.keyAscii; }
    }
}
