// Stand-in for the ActiveX widget library AxisAnalogLibrary (numeric readout, label, slider),
// which cannot be had here: plain Windows Forms controls with the members MAIN uses.
using System;
using System.Drawing;
using System.Windows.Forms;
using StandIns;

namespace AxisAnalogLibrary
{
    public class IiSevenSegmentAnalogXEvents_OnMouseDownEvent : MouseDownEvent
    {
    }

    public delegate void IiSevenSegmentAnalogXEvents_OnMouseDownEventHandler(object sender, IiSevenSegmentAnalogXEvents_OnMouseDownEvent e);

    public class IiLabelXEvents_OnMouseDownEvent : MouseDownEvent
    {
    }

    public delegate void IiLabelXEvents_OnMouseDownEventHandler(object sender, IiLabelXEvents_OnMouseDownEvent e);

    public class IiSliderXEvents_OnMouseDownEvent : MouseDownEvent
    {
    }

    public delegate void IiSliderXEvents_OnMouseDownEventHandler(object sender, IiSliderXEvents_OnMouseDownEvent e);

    /// <summary>
    /// Numeric readout: shows Value as digits.
    /// </summary>
    public class AxiSevenSegmentAnalogX : StandInWidget
    {
        private double value;

        public new event IiSevenSegmentAnalogXEvents_OnMouseDownEventHandler OnMouseDown;
        public event EventHandler OnValueChange;

        public AxiSevenSegmentAnalogX()
        {
            BackColor = Color.Black;
            ForeColor = Color.Lime;
            Font = new Font(FontFamily.GenericMonospace, 14f, FontStyle.Bold);
        }

        /// <summary>
        /// Value here can be read and set with no ActiveX control hosted. An AxHost wrapper
        /// generated by aximp throws InvalidActiveXStateException while its control is not created.
        /// </summary>
        public double Value
        {
            get { return value; }
            set
            {
                if (this.value == value)
                    return;
                this.value = value;
                Invalidate();
                OnValueChange?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override void RaiseMouseDown(int button, int x, int y)
        {
            OnMouseDown?.Invoke(this, new IiSevenSegmentAnalogXEvents_OnMouseDownEvent { button = button, x = x, y = y });
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(BackColor);
            TextRenderer.DrawText(e.Graphics, value.ToString("0.00"), Font, ClientRectangle, ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
        }
    }

    /// <summary>
    /// Text label.
    /// </summary>
    public class AxiLabelX : StandInWidget
    {
        public new event IiLabelXEvents_OnMouseDownEventHandler OnMouseDown;

        protected override void RaiseMouseDown(int button, int x, int y)
        {
            OnMouseDown?.Invoke(this, new IiLabelXEvents_OnMouseDownEvent { button = button, x = x, y = y });
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(BackColor);
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Dotted);
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor, TextFormatFlags.VerticalCenter);
        }
    }

    /// <summary>
    /// Horizontal slider. Position runs from 0 to 100 and follows a left-button press and drag
    /// on the track.
    /// </summary>
    public class AxiSliderX : StandInWidget
    {
        private const int TrackMargin = 8;
        private double position;

        public new event IiSliderXEvents_OnMouseDownEventHandler OnMouseDown;

        public AxiSliderX()
        {
            MouseDown += (sender, e) => FollowMouse(e);
            MouseMove += (sender, e) => FollowMouse(e);
        }

        public double Position
        {
            get { return position; }
            set
            {
                value = Math.Max(0.0, Math.Min(100.0, value));
                if (position == value)
                    return;
                position = value;
                Invalidate();
            }
        }

        private void FollowMouse(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                Position = 100.0 * (e.X - TrackMargin) / Math.Max(1, Width - 2 * TrackMargin);
        }

        protected override void RaiseMouseDown(int button, int x, int y)
        {
            OnMouseDown?.Invoke(this, new IiSliderXEvents_OnMouseDownEvent { button = button, x = x, y = y });
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(BackColor);
            int middle = Height / 2;
            e.Graphics.FillRectangle(SystemBrushes.ControlDark, TrackMargin, middle - 2, Width - 2 * TrackMargin, 4);
            int thumb = TrackMargin + (int)((Width - 2 * TrackMargin) * position / 100.0);
            Rectangle knob = new Rectangle(thumb - 5, middle - Height / 3, 10, 2 * Height / 3);
            ControlPaint.DrawButton(e.Graphics, knob, ButtonState.Normal);
        }
    }
}
