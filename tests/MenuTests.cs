/*
 * Checks MAIN's right-click handling and the menu actions that use it. A right click on a widget
 * stores a code in StripAssocData. In the codes used here, the high nibble is the widget kind (1
 * lamps, 2 keys, 3 readouts, 4 texts, 5 plot, 6 sliders) and the low nibble is the index, so 0x4c
 * is TEXT12. Bind, properties, hide and adjust read that code. Modal dialogs and message boxes are
 * answered by Ui timers armed before the menu handler runs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AxisAnalogLibrary;
using AxisDigitalLibrary;
using AxiPlotLibrary;
using CALROBEX;
using Xunit;

namespace Tests
{
    /// <summary>
    /// MAIN's context menus, the adjust frame and the form menu.
    /// </summary>
    public class MenuTests : IDisposable
    {
        private readonly MAIN main;

        public MenuTests()
        {
            Ui.NewWorkFolder();
            main = Ui.NewMain(1);
            // The form is shown because WinForms reports Visible as false for any child of a
            // hidden form, and the hide tests depend on Visible.
            main.Show();
        }

        public void Dispose()
        {
            main.Dispose();
        }

        /// <summary>
        /// The widget code that the menu items act on, read and written directly in the private
        /// field.
        /// </summary>
        private short Target
        {
            get { return Ui.Get<short>(main, "StripAssocData"); }
            set { Ui.Set(main, "StripAssocData", value); }
        }

        /// <summary>
        /// Calls the click handler whose name is the menu text followed by ToolStripMenuItem_Click.
        /// </summary>
        private void Menu(string item)
        {
            Ui.Raise(main, item + "ToolStripMenuItem_Click");
        }

        /// <summary>
        /// Right-clicks each kind of widget through its OnMouseDown handler.
        /// </summary>
        private void RightClickAll()
        {
            // In these event args, button 2 is the right button; button 1 is ignored for the menu.
            Ui.Call(main, "LED3_OnMouseDown", main.LED3, new IiLedRoundXEvents_OnMouseDownEvent { button = 2, x = 1, y = 1 });
            Ui.Call(main, "KEY4_OnMouseDown", main.KEY4, new IiSwitchLedXEvents_OnMouseDownEvent { button = 2, x = 1, y = 1 });
            Ui.Call(main, "Segment2_OnMouseDown_1", main.Segment2, new IiSevenSegmentAnalogXEvents_OnMouseDownEvent { button = 2, x = 1, y = 1 });
            Ui.Call(main, "TEXT6_OnMouseDown", main.TEXT6, new IiLabelXEvents_OnMouseDownEvent { button = 2, x = 1, y = 1 });
            Ui.Call(main, "Wave0_OnMouseDown", main.Wave0, new IiPlotXEvents_OnMouseDownEvent { button = 2, x = 1, y = 1 });
            Ui.Call(main, "Slider1_OnMouseDown", main.Slider1, new IiSliderXEvents_OnMouseDownEvent { button = 2, x = 1, y = 1 });
        }

        [Fact]
        public void RightClickRecordsTheWidgetForTheMenu()
        {
            Ui.Call(main, "KEY4_OnMouseDown", main.KEY4, new IiSwitchLedXEvents_OnMouseDownEvent { button = 1, x = 1, y = 1 });
            Assert.Equal(0, Target);
            Ui.Call(main, "KEY4_OnMouseDown", main.KEY4, new IiSwitchLedXEvents_OnMouseDownEvent { button = 2, x = 1, y = 1 });
            // KEY4 gives 0x24. CPublicVar also records the kind (1 for keys, 2 for readouts, 4 for
            // the plot) and the key index.
            Assert.Equal(0x24, Target);
            Assert.Equal(1, new CPublicVar().GetWhoOnRightButton());
            Assert.Equal(4, new CPublicVar().GetWhichKeyOnRightButton());
            Ui.Call(main, "Segment2_OnMouseDown_1", main.Segment2, new IiSevenSegmentAnalogXEvents_OnMouseDownEvent { button = 2, x = 1, y = 1 });
            Assert.Equal(2, new CPublicVar().GetWhoOnRightButton());
            Ui.Call(main, "Wave0_OnMouseDown", main.Wave0, new IiPlotXEvents_OnMouseDownEvent { button = 2, x = 1, y = 1 });
            Assert.Equal(0x50, Target);
            Assert.Equal(4, new CPublicVar().GetWhoOnRightButton());
        }

        [Theory]
        [InlineData(0x13, typeof(FormAssoc))]
        [InlineData(0x27, typeof(FormAssoc))]
        [InlineData(0x61, typeof(FormAssoc))]
        [InlineData(0x32, typeof(FormADVar))]
        [InlineData(0x50, typeof(FormADVar))]
        public void BindMenuOpensTheDialogOfTheWidgetKind(int code, Type dialog)
        {
            Target = (short)code;
            Type shown = null;
            // A single matcher accepts both dialog types, so the test records whichever one opens
            // and compares it with the expected type.
            Ui.WhenShown(form => form is FormAssoc || form is FormADVar, form => shown = form.GetType());
            Menu("关联");
            Assert.Equal(dialog, shown);
        }

        [Fact]
        public void BindMenuOnTextOnlyWarns()
        {
            // 0x46 is TEXT6. Texts cannot be bound, so a message box must appear instead of a
            // dialog. Its text is matched exactly as the program shows it.
            Target = 0x46;
            Func<string> message = Ui.WhenMessageBox(DialogResult.OK);
            Menu("关联");
            Assert.Contains("TEXT不能进行关联操作!", message());
        }

        [Fact]
        public void PropertiesMenuOpensTheEditorOfThatWidget()
        {
            Target = 0x23;
            object edited = null;
            // The property editor is recognised as a form whose only control is a PropertyGrid,
            // and it must be editing KEY3, the widget for 0x23.
            Ui.WhenShown(form => form.Controls.Count == 1 && form.Controls[0] is PropertyGrid, form => edited = ((PropertyGrid)form.Controls[0]).SelectedObject);
            Menu("属性");
            Assert.Same(main.KEY3, edited);
        }

        [Fact]
        public void HideMenuHidesTheRightWidget()
        {
            // Only the addressed widgets may be hidden: Segment5, TEXT12 and Slider1. Their
            // neighbours Segment4 and Slider0 stay visible.
            Target = 0x35;
            Menu("隐藏");
            Target = 0x4c;
            Menu("隐藏");
            Target = 0x61;
            Menu("隐藏");
            Assert.False(main.Segment5.Visible);
            Assert.True(main.Segment4.Visible);
            Assert.False(main.TEXT12.Visible);
            Assert.False(main.Slider1.Visible);
            Assert.True(main.Slider0.Visible);
        }

        [Fact]
        public void AdjustFrameMovesAndResizesTheWidgetUntilAFormClick()
        {
            Target = 0x13;
            Menu("调整");
            // The adjust frame is a control added to MAIN around LED3, and it stays there until a
            // click on the form.
            RectControl.CRectControl frame = Ui.Get<RectControl.CRectControl>(main, "CRectCtl");
            Assert.True(main.Controls.Contains(frame));
            Point start = main.LED3.Location;
            Size size = main.LED3.Size;
            Assert.True(frame.Bounds.Contains(main.LED3.Bounds));

            // Dragging from the middle moves LED3 by (30, 20) and keeps its size.
            Drag(frame, new Point(frame.Width / 2, frame.Height / 2), 30, 20);
            Assert.Equal(new Point(start.X + 30, start.Y + 20), main.LED3.Location);
            Assert.Equal(size, main.LED3.Size);

            // Dragging the bottom-right corner grows the widget by the drag, 15 and 25.
            Drag(frame, new Point(frame.Width - 2, frame.Height - 2), 15, 25);
            Assert.Equal(new Size(size.Width + 15, size.Height + 25), main.LED3.Size);
            // Dragging the top-left corner by 500 would shrink the widget to below nothing; the
            // width stops at 10, and the frame still encloses the widget.
            Drag(frame, new Point(1, 1), 500, 500);
            Assert.Equal(10, main.LED3.Width);
            Assert.True(frame.Bounds.Contains(main.LED3.Bounds));

            Ui.Call(main, "MAIN_MouseDown", main, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Assert.False(main.Controls.Contains(frame));
        }

        /// <summary>
        /// Drags from a point of the frame by dx, dy, giving each mouse event in the frame's
        /// coordinates as they are at that moment, since the frame follows the widget.
        /// </summary>
        private static void Drag(Control frame, Point from, int dx, int dy)
        {
            // The start point in form coordinates stays fixed while the frame moves, so each move
            // can be converted back to the frame's current position.
            Point start = new Point(frame.Left + from.X, frame.Top + from.Y);
            Ui.Call(frame, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, from.X, from.Y, 0));
            // Moves in two steps: half the distance, then all of it. With integer division, dx =
            // 15 gives 7 and then 15.
            foreach (int step in new[] { 2, 1 })
                Ui.Call(frame, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, start.X + dx / step - frame.Left, start.Y + dy / step - frame.Top, 0));
            Ui.Call(frame, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
        }

        [Fact]
        public void VisibilityDialogShowsAndHidesWidgetsAndPlotChannels()
        {
            // TEXT14 is made visible first, so the dialog must open with its box ticked and with
            // TEXT15's box clear.
            main.TEXT14.Visible = true;
            bool shownTicked = false;
            Ui.WhenShown<FormVisible>(form =>
            {
                shownTicked = Ui.Get<CheckBox>(form, "TEXT14").Checked && !Ui.Get<CheckBox>(form, "TEXT15").Checked;
                Ui.Get<CheckBox>(form, "LED2").Checked = false;
                Ui.Get<CheckBox>(form, "TEXT15").Checked = true;
                Ui.Get<CheckBox>(form, "WaveShowCH0").Checked = false;
                Ui.Get<CheckBox>(form, "WaveShowCH3").Checked = true;
                Ui.Get<Button>(form, "button_QUIT").PerformClick();
            });
            // The changes take effect when QUIT is clicked. LED1 is not touched and stays visible.
            Ui.Raise(main, "可见性ToolStripMenuItem_Click");
            Assert.True(shownTicked);
            Assert.False(main.LED2.Visible);
            Assert.True(main.LED1.Visible);
            Assert.True(main.TEXT15.Visible);
            Assert.False(main.WaveChShowFlag[0]);
            Assert.True(main.WaveChShowFlag[3]);
        }

        [Fact]
        public void ReleasedPanelIgnoresRightClicksAndFormClicks()
        {
            Target = 0x13;
            Menu("调整");
            // Once ReleaseFlag is set, right clicks must leave the code at 0, and a form click
            // must leave the adjust frame in place.
            Ui.Set(main, "ReleaseFlag", true);
            Target = 0;
            RightClickAll();
            Ui.Call(main, "MAIN_MouseDown", main, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Assert.Equal(0, Target);
            Assert.True(main.Controls.Contains(Ui.Get<Control>(main, "CRectCtl")));
        }

        [Fact]
        public void VersionMenuShowsTheVersionBox()
        {
            // The captured text starts with the caption, so the check tests the caption of the
            // box.
            Func<string> message = Ui.WhenMessageBox(DialogResult.OK);
            Ui.Raise(main, "toolStripMenuItem版本信息_Click");
            Assert.StartsWith("版本信息|", message());
        }

        [Fact]
        public void HelpWithoutTheManualShowsTheError()
        {
            // A fresh folder holds no manual, so pressing Help must show a message box; its text
            // is not checked.
            Func<string> message = Ui.WhenMessageBox(DialogResult.OK);
            Ui.Raise(main, "button_Help_Click");
            Assert.NotNull(message());
        }
    }
}
