using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Lormebex.Common
{
    /// <summary>
    /// A text box for a number written with a decimal point ("2.5"); it turns InvalidValueColor
    /// while its text is not one.
    /// </summary>
    public class NumericTextBox : TextBox
    {
        public bool AllowFloat { get; set; } = true;
        public Color DefaultBgColor { get; set; } = SystemColors.Window;
        public Color InvalidValueColor { get; set; } = Color.Tomato;

        /// <summary>
        /// The number; 0 for empty or invalid text.
        /// </summary>
        public double DoubleValue
        {
            get
            {
                double v;
                return Parse(out v) ? v : 0.0;
            }
        }

        public int IntValue
        {
            get { return (int)DoubleValue; }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            double v;
            BackColor = Text == "" || Parse(out v) ? DefaultBgColor : InvalidValueColor;
            base.OnTextChanged(e);
        }

        private bool Parse(out double v)
        {
            return double.TryParse(Text, NumberStyles.Float, CultureInfo.InvariantCulture, out v)
                && (AllowFloat || v == Math.Truncate(v));
        }
    }
}
