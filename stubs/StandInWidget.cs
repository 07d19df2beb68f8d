// Stand-in: shared base of the plain Windows Forms controls that replace the ActiveX widgets of
// AxisDigitalLibrary, AxisAnalogLibrary, AxiPlotLibrary and AxiProfessionalLibrary, which cannot
// be had here (Mono hosts no ActiveX controls). It holds what every widget offers MAIN: OcxState,
// ISupportInitialize, the property editor and the property files.
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace StandIns
{
    /// <summary>
    /// Arguments of a widget's OnMouseDown event: the COM button code (1 left, 2 right,
    /// 4 middle) and the point pressed, inside the widget.
    /// </summary>
    public class MouseDownEvent
    {
        public int button;
        public int x;
        public int y;
    }

    public abstract class StandInWidget : Control, ISupportInitialize
    {
        protected StandInWidget()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            MouseDown += (sender, e) => RaiseMouseDown(ButtonCode(e.Button), e.X, e.Y);
        }

        /// <summary>
        /// The ActiveX control's saved state. The stand-ins keep their own defaults, so it is
        /// only held.
        /// </summary>
        [Browsable(false)]
        public AxHost.State OcxState { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>
        /// Raises the widget's typed OnMouseDown event.
        /// </summary>
        protected virtual void RaiseMouseDown(int button, int x, int y)
        {
        }

        private static int ButtonCode(MouseButtons button)
        {
            switch (button)
            {
                case MouseButtons.Left: return 1;
                case MouseButtons.Right: return 2;
                case MouseButtons.Middle: return 4;
            }
            return 0;
        }

        /// <summary>
        /// Modal editor of the widget's properties. A change shows on the widget at once.
        /// </summary>
        public void ShowPropertyEditor()
        {
            using (Form editor = new Form())
            {
                editor.Text = Name;
                editor.Size = new Size(360, 480);
                editor.StartPosition = FormStartPosition.CenterParent;
                editor.Controls.Add(new PropertyGrid { Dock = DockStyle.Fill, SelectedObject = this });
                editor.ShowDialog(FindForm());
            }
        }

        /// <summary>
        /// Writes the widget's appearance as GB2312 text, one Name=value line each.
        /// </summary>
        public void SavePropertiesToFile(string path)
        {
            using (StreamWriter writer = new StreamWriter(path, false, Encoding.GetEncoding("GB2312")))
            {
                writer.WriteLine("BackColor=" + BackColor.ToArgb());
                writer.WriteLine("ForeColor=" + ForeColor.ToArgb());
                writer.WriteLine("Font=" + TypeDescriptor.GetConverter(typeof(Font)).ConvertToInvariantString(Font));
                writer.WriteLine("Text=" + Text);
            }
        }

        /// <summary>
        /// Reads back what SavePropertiesToFile wrote. Lines with other names are skipped.
        /// </summary>
        public void LoadPropertiesFromFile(string path)
        {
            foreach (string line in File.ReadAllLines(path, Encoding.GetEncoding("GB2312")))
            {
                int split = line.IndexOf('=');
                if (split < 0)
                    continue;
                string value = line.Substring(split + 1);
                switch (line.Substring(0, split))
                {
                    case "BackColor": BackColor = Color.FromArgb(int.Parse(value)); break;
                    case "ForeColor": ForeColor = Color.FromArgb(int.Parse(value)); break;
                    case "Font": Font = (Font)TypeDescriptor.GetConverter(typeof(Font)).ConvertFromInvariantString(value); break;
                    case "Text": Text = value; break;
                }
            }
            Invalidate();
        }
    }
}
