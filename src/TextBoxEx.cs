using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace _5genSearch
{
    /// <summary>
    /// A TextBox holding an unsigned number in [MinValue, MaxValue], shown in decimal or hex.
    /// Setting Value rewrites Text; typing updates Value (clamped) and the text is tidied on
    /// leaving. Text that is not a number, such as "-", leaves Value as it was; empty text reads
    /// as MinValue and shows Placeholder in grey while the box is not focused.
    /// </summary>
    public class TextBoxEx : TextBox
    {
        private const int WM_PAINT = 0x000F;

        private ulong number;
        private bool useHexValue;
        private string placeholder = "";

        public ulong MinValue { get; set; }

        public ulong MaxValue { get; set; } = ulong.MaxValue;

        public ulong Value
        {
            get { return number; }
            set
            {
                number = Clamp(value);
                Text = useHexValue ? number.ToString("X") : number.ToString();
            }
        }

        public uint ValueInt
        {
            get { return (uint)Value; }
            set { Value = value; }
        }

        public bool UseHexValue
        {
            get { return useHexValue; }
            set
            {
                useHexValue = value;
                Value = number;
            }
        }

        public string Placeholder
        {
            get { return placeholder; }
            set
            {
                placeholder = value;
                Invalidate();
            }
        }

        private ulong Clamp(ulong v)
        {
            return Math.Min(Math.Max(v, MinValue), MaxValue);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            bool digit = useHexValue ? Uri.IsHexDigit(e.KeyChar) : char.IsDigit(e.KeyChar);
            if (!digit && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
            base.OnKeyPress(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            NumberStyles style = useHexValue ? NumberStyles.AllowHexSpecifier : NumberStyles.None;
            if (Text == "")
            {
                number = MinValue;
            }
            else if (ulong.TryParse(Text, style, CultureInfo.InvariantCulture, out ulong v))
            {
                number = Clamp(v);
            }
            base.OnTextChanged(e);
        }

        protected override void OnEnter(EventArgs e)
        {
            Invalidate();
            base.OnEnter(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            if (Text != "")
            {
                Value = number;
            }
            Invalidate();
            base.OnLeave(e);
        }

        /// <summary>
        /// TextBox paints itself without OnPaint (on Mono as on Windows), so the placeholder is
        /// drawn over the finished paint.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == WM_PAINT && Text == "" && !Focused && placeholder != "")
            {
                using (Graphics g = CreateGraphics())
                {
                    TextRenderer.DrawText(g, placeholder, Font, ClientRectangle, SystemColors.GrayText,
                        TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
                }
            }
        }
    }
}
