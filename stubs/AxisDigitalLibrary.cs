// Stand-in for the ActiveX widget library AxisDigitalLibrary (round lamp and key with lamp),
// which cannot be had here: plain Windows Forms controls with the members MAIN uses.
using System;
using System.Drawing;
using System.Windows.Forms;
using StandIns;

namespace AxisDigitalLibrary
{
    public class IiLedRoundXEvents_OnMouseDownEvent : MouseDownEvent
    {
    }

    public delegate void IiLedRoundXEvents_OnMouseDownEventHandler(object sender, IiLedRoundXEvents_OnMouseDownEvent e);

    public class IiSwitchLedXEvents_OnMouseDownEvent : MouseDownEvent
    {
    }

    public delegate void IiSwitchLedXEvents_OnMouseDownEventHandler(object sender, IiSwitchLedXEvents_OnMouseDownEvent e);

    /// <summary>
    /// Round lamp, lit in ForeColor or dark.
    /// </summary>
    public class AxiLedRoundX : StandInWidget
    {
        private bool active;

        public new event IiLedRoundXEvents_OnMouseDownEventHandler OnMouseDown;
        public new event EventHandler OnClick;

        public AxiLedRoundX()
        {
            ForeColor = Color.Lime;
            Click += (sender, e) => OnClick?.Invoke(this, e);
        }

        public void SetActiveNoEvent(bool value)
        {
            if (active == value)
                return;
            active = value;
            Invalidate();
        }

        protected override void RaiseMouseDown(int button, int x, int y)
        {
            OnMouseDown?.Invoke(this, new IiLedRoundXEvents_OnMouseDownEvent { button = button, x = x, y = y });
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(BackColor);
            DrawLamp(e.Graphics, ClientRectangle, ForeColor, active);
        }

        internal static void DrawLamp(Graphics g, Rectangle area, Color lit, bool active)
        {
            int size = Math.Max(1, Math.Min(area.Width, area.Height) - 4);
            Rectangle lamp = new Rectangle(area.X + (area.Width - size) / 2, area.Y + (area.Height - size) / 2, size, size);
            using (Brush brush = new SolidBrush(active ? lit : ControlPaint.Dark(lit, 0.6f)))
                g.FillEllipse(brush, lamp);
            g.DrawEllipse(Pens.DimGray, lamp);
        }
    }

    /// <summary>
    /// Push-on/push-off key with a lamp. A left click toggles Active and raises OnChange.
    /// </summary>
    public class AxiSwitchLedX : StandInWidget
    {
        private bool active;

        public new event IiSwitchLedXEvents_OnMouseDownEventHandler OnMouseDown;
        public event EventHandler OnChange;

        public AxiSwitchLedX()
        {
            ForeColor = Color.Lime;
            MouseDown += (sender, e) =>
            {
                if (e.Button != MouseButtons.Left)
                    return;
                Active = !Active;
                OnChange?.Invoke(this, EventArgs.Empty);
            };
        }

        public bool Active
        {
            get { return active; }
            set
            {
                if (active == value)
                    return;
                active = value;
                Invalidate();
            }
        }

        protected override void RaiseMouseDown(int button, int x, int y)
        {
            OnMouseDown?.Invoke(this, new IiSwitchLedXEvents_OnMouseDownEvent { button = button, x = x, y = y });
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(BackColor);
            ControlPaint.DrawButton(e.Graphics, ClientRectangle, active ? ButtonState.Pushed : ButtonState.Normal);
            Rectangle lamp = new Rectangle(0, 0, Width, Height / 2);
            lamp.Inflate(-Width / 4, -2);
            AxiLedRoundX.DrawLamp(e.Graphics, lamp, ForeColor, active);
            TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(0, Height / 2, Width, Height / 2), SystemColors.ControlText);
        }
    }
}
