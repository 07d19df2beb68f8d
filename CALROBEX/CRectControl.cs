using System;
using System.Drawing;
using System.Windows.Forms;

namespace RectControl
{
    /// <summary>
    /// Move and resize frame around one widget of MAIN. Dragging inside the frame moves the
    /// widget; dragging one of the eight grab handles resizes it. The frame covers the widget and
    /// paints the widget's image inside itself, so the widget stays in sight while it is adjusted.
    /// </summary>
    public class CRectControl : Control
    {
        private const int HandleSize = 6;
        private const int MinSize = 10;
        private readonly Control target;
        /// <summary>
        /// Handle being dragged: 0-7 clockwise from the top-left corner, 8 the whole frame, -1
        /// none.
        /// </summary>
        private int dragging = -1;
        private Point dragStart;
        private Rectangle startBounds;

        public CRectControl(Control widget)
        {
            target = widget;
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint, true);
        }

        /// <summary>
        /// Places the frame around the widget and paints it.
        /// </summary>
        public void Draw()
        {
            Rectangle frame = target.Bounds;
            frame.Inflate(HandleSize, HandleSize);
            Bounds = frame;
            Invalidate();
        }

        /// <summary>
        /// The handles' rectangles in this control's coordinates, in the order of dragging.
        /// </summary>
        private Rectangle[] GetHandles()
        {
            int right = Width - HandleSize, bottom = Height - HandleSize;
            int midX = (Width - HandleSize) / 2, midY = (Height - HandleSize) / 2;
            Point[] corners = { new Point(0, 0), new Point(midX, 0), new Point(right, 0), new Point(right, midY), new Point(right, bottom), new Point(midX, bottom), new Point(0, bottom), new Point(0, midY) };
            return Array.ConvertAll(corners, p => new Rectangle(p, new Size(HandleSize, HandleSize)));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(Parent != null ? Parent.BackColor : BackColor);
            if (target.Width > 0 && target.Height > 0)
            {
                using (Bitmap image = new Bitmap(target.Width, target.Height))
                {
                    target.DrawToBitmap(image, new Rectangle(Point.Empty, target.Size));
                    e.Graphics.DrawImage(image, HandleSize, HandleSize);
                }
            }
            using (Pen pen = new Pen(Color.Blue) { DashStyle = System.Drawing.Drawing2D.DashStyle.Dash })
                e.Graphics.DrawRectangle(pen, HandleSize / 2, HandleSize / 2, Width - HandleSize, Height - HandleSize);
            foreach (Rectangle handle in GetHandles())
            {
                e.Graphics.FillRectangle(Brushes.White, handle);
                e.Graphics.DrawRectangle(Pens.Blue, handle.X, handle.Y, handle.Width - 1, handle.Height - 1);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left)
                return;
            dragging = Array.FindIndex(GetHandles(), handle => handle.Contains(e.Location));
            if (dragging < 0)
                dragging = 8;
            // Parent coordinates, since the frame itself moves during the drag.
            dragStart = new Point(Left + e.X, Top + e.Y);
            startBounds = target.Bounds;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (dragging < 0 || e.Button != MouseButtons.Left)
                return;
            int dx = Left + e.X - dragStart.X, dy = Top + e.Y - dragStart.Y;
            int left = startBounds.Left, top = startBounds.Top, right = startBounds.Right, bottom = startBounds.Bottom;
            if (dragging == 8)
            {
                target.Location = new Point(left + dx, top + dy);
            }
            else
            {
                if (dragging == 0 || dragging == 6 || dragging == 7)
                    left = Math.Min(left + dx, right - MinSize);
                if (dragging >= 2 && dragging <= 4)
                    right = Math.Max(right + dx, left + MinSize);
                if (dragging <= 2)
                    top = Math.Min(top + dy, bottom - MinSize);
                if (dragging >= 4 && dragging <= 6)
                    bottom = Math.Max(bottom + dy, top + MinSize);
                target.Bounds = Rectangle.FromLTRB(left, top, right, bottom);
            }
            Draw();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            dragging = -1;
        }
    }
}
