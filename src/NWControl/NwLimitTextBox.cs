using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace NWControl
{
    /// <summary>
    /// Text box that takes only numbers of its <see cref="TextInputType"/>: a keystroke that would
    /// make the text no such number is refused, and on leaving, a value outside
    /// <see cref="Min"/>..<see cref="Max"/> is refused and the last accepted text comes back.
    /// </summary>
    public class NwLimitTextBox : NwTextBox
    {
        public enum InputType
        {
            /// <summary>Any text.</summary>
            Text,
            /// <summary>Whole numbers.</summary>
            Int,
            Integer,
            /// <summary>Whole numbers of zero or more.</summary>
            Num,
            NUMBER,
            /// <summary>Decimal numbers.</summary>
            Float,
            Double,
            Decimal,
            numerical,
            /// <summary>Decimal numbers of zero or more.</summary>
            NumericPositive,
        }

        private string _lastAccepted = string.Empty;

        [DefaultValue(InputType.Text)]
        public InputType TextInputType { get; set; } = InputType.Text;

        public double Max { get; set; } = double.MaxValue;

        public double Min { get; set; } = double.MinValue;

        private bool IsWhole
        {
            get { return TextInputType == InputType.Int || TextInputType == InputType.Integer || TextInputType == InputType.Num || TextInputType == InputType.NUMBER; }
        }

        private bool IsSigned
        {
            get { return Min < 0 && TextInputType != InputType.Num && TextInputType != InputType.NUMBER && TextInputType != InputType.NumericPositive; }
        }

        /// <summary>
        /// Whether <paramref name="text"/> is a number of this box's type, or the start of one
        /// ("", "-", "1.").
        /// </summary>
        private bool IsPartialNumber(string text)
        {
            if (TextInputType == InputType.Text || text.Length == 0)
            {
                return true;
            }
            int i = 0;
            if (text[0] == '-')
            {
                if (!IsSigned) return false;
                i = 1;
            }
            bool point = false;
            for (; i < text.Length; i++)
            {
                if (text[i] == '.' && !IsWhole && !point)
                {
                    point = true;
                }
                else if (text[i] < '0' || text[i] > '9')
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>Whether <paramref name="text"/> is a whole number of this box's type within Min..Max.</summary>
        private bool IsAccepted(string text)
        {
            if (TextInputType == InputType.Text || text.Length == 0)
            {
                return true;
            }
            double value;
            return IsPartialNumber(text)
                && double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value)
                && value >= Min && value <= Max;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (!IsPartialNumber(this.Text))
            {
                int caret = Math.Max(0, this.SelectionStart - 1);
                this.Text = _lastAccepted;
                this.SelectionStart = Math.Min(caret, this.Text.Length);
                return;
            }
            if (IsAccepted(this.Text))
            {
                _lastAccepted = this.Text;
            }
            base.OnTextChanged(e);
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            if (!IsAccepted(this.Text))
            {
                this.Text = _lastAccepted;
            }
            base.OnValidating(e);
        }
    }
}
