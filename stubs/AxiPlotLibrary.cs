// Stand-in for the ActiveX widget library AxiPlotLibrary (line chart), which cannot be had
// here: a plain Windows Forms control with the members MAIN uses.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using StandIns;

namespace AxiPlotLibrary
{
    public class IiPlotXEvents_OnMouseDownEvent : MouseDownEvent
    {
    }

    public delegate void IiPlotXEvents_OnMouseDownEventHandler(object sender, IiPlotXEvents_OnMouseDownEvent e);

    /// <summary>
    /// One line of the chart. It keeps the newest MaxPoints points.
    /// </summary>
    public class iPlotChannelX
    {
        public const int MaxPoints = 2000;
        internal readonly List<PointF> Points = new List<PointF>();
        internal readonly Color Color;
        private readonly Control owner;

        internal iPlotChannelX(Control owner, Color color)
        {
            this.owner = owner;
            Color = color;
        }

        public void AddXY(double x, double y)
        {
            Points.Add(new PointF((float)x, (float)y));
            if (Points.Count > MaxPoints)
                Points.RemoveRange(0, Points.Count - MaxPoints);
            owner.Invalidate();
        }
    }

    /// <summary>
    /// Line chart: each channel is drawn in its own colour, the axes scaled to the points held.
    /// </summary>
    public class AxiPlotX : StandInWidget
    {
        private static readonly Color[] Colors = { Color.Yellow, Color.Cyan, Color.Magenta, Color.Lime, Color.Orange, Color.White };
        private readonly List<iPlotChannelX> channels = new List<iPlotChannelX>();

        public new event IiPlotXEvents_OnMouseDownEventHandler OnMouseDown;

        public AxiPlotX()
        {
            BackColor = Color.Black;
            ForeColor = Color.Silver;
        }

        /// <summary>
        /// This get_Channel works with no ActiveX control hosted. An AxHost wrapper generated by
        /// aximp instead throws InvalidActiveXStateException from such a call while its control is
        /// not created.
        /// </summary>
        public iPlotChannelX get_Channel(int index)
        {
            while (channels.Count <= index)
                channels.Add(new iPlotChannelX(this, Colors[channels.Count % Colors.Length]));
            return channels[index];
        }

        protected override void RaiseMouseDown(int button, int x, int y)
        {
            OnMouseDown?.Invoke(this, new IiPlotXEvents_OnMouseDownEvent { button = button, x = x, y = y });
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(BackColor);
            Rectangle area = new Rectangle(50, 10, Width - 60, Height - 30);
            if (area.Width < 2 || area.Height < 2)
                return;
            float minX = float.MaxValue, maxX = float.MinValue, minY = float.MaxValue, maxY = float.MinValue;
            foreach (iPlotChannelX channel in channels)
                foreach (PointF p in channel.Points)
                {
                    minX = Math.Min(minX, p.X); maxX = Math.Max(maxX, p.X);
                    minY = Math.Min(minY, p.Y); maxY = Math.Max(maxY, p.Y);
                }
            if (minX > maxX)
            {
                minX = minY = 0;
                maxX = maxY = 1;
            }
            if (maxX - minX < 1e-6f) maxX = minX + 1;
            if (maxY - minY < 1e-6f) { minY -= 1; maxY += 1; }
            using (Pen axis = new Pen(ForeColor))
                g.DrawRectangle(axis, area);
            TextRenderer.DrawText(g, maxY.ToString("0.##"), Font, new Point(2, area.Top), ForeColor);
            TextRenderer.DrawText(g, minY.ToString("0.##"), Font, new Point(2, area.Bottom - Font.Height), ForeColor);
            TextRenderer.DrawText(g, minX.ToString("0.##"), Font, new Point(area.Left, area.Bottom + 2), ForeColor);
            TextRenderer.DrawText(g, maxX.ToString("0.##"), Font, new Rectangle(area.Left, area.Bottom + 2, area.Width, Font.Height), ForeColor, TextFormatFlags.Right);
            foreach (iPlotChannelX channel in channels)
            {
                if (channel.Points.Count < 2)
                    continue;
                PointF[] line = new PointF[channel.Points.Count];
                for (int i = 0; i < line.Length; i++)
                    line[i] = new PointF(area.Left + (channel.Points[i].X - minX) / (maxX - minX) * area.Width,
                                         area.Bottom - (channel.Points[i].Y - minY) / (maxY - minY) * area.Height);
                using (Pen pen = new Pen(channel.Color))
                    g.DrawLines(pen, line);
            }
        }
    }
}
