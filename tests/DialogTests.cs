/*
 * Drives MAIN's bindings and scaling dialogs by calling its handlers directly, with no real mouse
 * input. A right-click handler is called with button code 2 for one widget, then the binding menu
 * handler is raised, and a callback edits the dialog that opens. The stored result is read back
 * through a CPublicVar created apart from MAIN, so every assertion expects bindings written by the
 * dialogs to be shared between instances. Later binds reopen a dialog to check that it shows what
 * was stored. The last tests run FormADVar's number reader and key filters on bare TextBoxes.
 */
using System;
using System.Windows.Forms;
using AxisAnalogLibrary;
using AxisDigitalLibrary;
using AxiPlotLibrary;
using CALROBEX;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The bindings dialog FormAssoc and the scaling dialog FormADVar, opened from MAIN's menu on
    /// the right-clicked widget.
    /// </summary>
    public class DialogTests : IDisposable
    {
        /// <summary>
        /// Created apart from MAIN. The assertions read through it what the dialogs stored, and
        /// some tests write through it first, so the dialog opens on those values.
        /// </summary>
        private readonly CPublicVar pv = new CPublicVar();
        private readonly MAIN main;

        /// <summary>
        /// xUnit builds this class anew for each test and calls Dispose after it, so every test
        /// starts with the MAIN made here.
        /// </summary>
        public DialogTests()
        {
            Ui.NewWorkFolder();
            main = Ui.NewMain(1);
        }

        public void Dispose()
        {
            main.Dispose();
        }

        /// <summary>
        /// The watcher is set up before the handler is raised, because raising the handler is what
        /// opens the dialog of type T. The check it returns must then report true.
        /// </summary>
        private void Bind<T>(Action<T> edit) where T : Form
        {
            Func<bool> done = Ui.WhenShown(edit);
            Ui.Raise(main, "关联ToolStripMenuItem_Click");
            Assert.True(done());
        }

        /// <summary>
        /// Calls MAIN's handler by name: n = 2 gives LED2_OnMouseDown. It passes code 2 for the
        /// right button and the lamp from GetWhichLed as sender; x and y stay 0. The right-click
        /// picks the widget that later Bind calls act on, even across several binds in a row.
        /// </summary>
        private void RightClickLed(int n)
        {
            Ui.Call(main, "LED" + n + "_OnMouseDown", main.GetWhichLed(n), new IiLedRoundXEvents_OnMouseDownEvent { button = 2 });
        }

        private void RightClickKey(int n)
        {
            Ui.Call(main, "KEY" + n + "_OnMouseDown", main.GetWhichKEY(n), new IiSwitchLedXEvents_OnMouseDownEvent { button = 2 });
        }

        private void RightClickSegment(int n)
        {
            Ui.Call(main, "Segment" + n + "_OnMouseDown", main.GetWhichSegment(n), new IiSevenSegmentAnalogXEvents_OnMouseDownEvent { button = 2 });
        }

        /// <summary>
        /// Checking a RadioButton from code also unchecks the others in its container, as a click
        /// would.
        /// </summary>
        private static void Check(Form form, string radio)
        {
            Ui.Get<RadioButton>(form, radio).Checked = true;
        }

        /// <summary>
        /// SelectedIndexChanged is raised only when the index changes. The tests expect an index to
        /// be stored as the same number: index 4 in comboBox_DO stores DO 4.
        /// </summary>
        private static void Pick(Form form, string combo, int index)
        {
            Ui.Get<ComboBox>(form, combo).SelectedIndex = index;
        }

        /// <summary>
        /// Setting Text raises TextChanged when the text differs, but never a KeyPress. Text put in
        /// this way skips the key filters tested at the end, which is how "-" and "" reach the
        /// dialogs.
        /// </summary>
        private static void Type(Form form, string box, string text)
        {
            Ui.Get<TextBox>(form, box).Text = text;
        }

        [Fact]
        public void LampBoundToAnInvertedDiBitIsFollowedByTheMainLoop()
        {
            RightClickLed(2);
            Bind<FormAssoc>(form =>
            {
                Check(form, "radioButton_DI");
                Pick(form, "comboBox_DI", 5);
                Ui.Get<CheckBox>(form, "checkBox_LedDIStatusINV").Checked = true;
            });
            // These assertions expect the status codes 0 for DI, 1 for DO and 2 for AD, and 4 for
            // a key's pulse.
            Assert.Equal(0, pv.GetLedAssocStatus(2));
            Assert.Equal(5, pv.GetLedAssocDataDI(2));
            Assert.True(pv.GetLedDIStatusINV(2));
            // 0x04 sets only bit 2, counting from 0, so input 5 is clear whether inputs count from
            // 0 or 1. Inverted, that clear input is expected to light LED2 after one main loop
            // tick.
            Ui.Set(main, "DIData", 0x04);
            Ui.Raise(main, "timer_MainLoop_Tick");
            Assert.True(Ui.Lit(main.LED2));
        }

        [Fact]
        public void LampDoAndAdBindingsAreStored()
        {
            RightClickLed(1);
            Bind<FormAssoc>(form =>
            {
                Check(form, "radioButton_DO");
                Pick(form, "comboBox_DO", 4);
                Ui.Get<CheckBox>(form, "checkBox_LedDOStatusINV").Checked = true;
            });
            Assert.Equal(1, pv.GetLedAssocStatus(1));
            Assert.Equal(4, pv.GetLedAssocDataDO(1));
            Assert.True(pv.GetLedDOStatusINV(1));

            RightClickLed(7);
            Bind<FormAssoc>(form =>
            {
                Check(form, "radioButton_AD");
                Pick(form, "comboBox_ADCH", 3);
                Pick(form, "comboBox_ADStatus", 1);
                // A lone "-" must not make the dialog throw, and it must not stick: the value
                // stored is the later 250.
                Type(form, "textBox_ADDATA", "-");
                Type(form, "textBox_ADDATA", "250");
            });
            Assert.Equal(2, pv.GetLedAssocStatus(7));
            Assert.Equal(3, pv.GetLedAssocADCH(7));
            Assert.Equal(1, pv.GetLedAssocStaAD(7));
            Assert.Equal(250, pv.GetLedAssocDataAD(7));
        }

        [Fact]
        public void DialogShowsTheStoredBindingOfTheLamp()
        {
            // These setters take the value first and the lamp last. Lamp 4 gets status 2 (AD),
            // channel 2, StaAD 2 and data 77.
            pv.SetLedAssocStatus(2, 4);
            pv.SetLedAssocADCH(2, 4);
            pv.SetLedAssocStaAD(2, 4);
            pv.SetLedAssocDataAD(77, 4);
            RightClickLed(4);
            string shown = null;
            Bind<FormAssoc>(form => shown = Ui.Get<RadioButton>(form, "radioButton_AD").Checked + " "
                + Ui.Get<ComboBox>(form, "comboBox_ADCH").SelectedIndex + " "
                + Ui.Get<ComboBox>(form, "comboBox_ADStatus").SelectedIndex + " "
                + Ui.Get<TextBox>(form, "textBox_ADDATA").Text);
            // The AD radio must be checked, both combo indices must equal the stored 2, and the
            // data must show as 77.
            Assert.Equal("True 2 2 77", shown);
        }

        [Fact]
        public void KeyBindsToAnInvertedDoBitOrAPulse()
        {
            // One-element arrays receive the four outputs of GetKeyAssocDataPWM. The second read
            // below reuses them and overwrites them.
            int[] ch = new int[1], mode = new int[1], data0 = new int[1], data1 = new int[1];
            // Key 6 starts as a pulse (status 4) on channel 1, mode 1, with data 20 and 30. Only
            // pData0 is changed, to 40, so the other three must come back exactly as the dialog
            // showed them: { 1, 1, 40, 30 }.
            pv.SetKeyAssocStatus(4, 6);
            pv.SetKeyAssocDataPWM(6, 1, 1, 20, 30);
            RightClickKey(6);
            Bind<FormAssoc>(form => Type(form, "textBox_pData0", "40"));
            pv.GetKeyAssocDataPWM(6, ch, mode, data0, data1);
            Assert.Equal(new[] { 1, 1, 40, 30 }, new[] { ch[0], mode[0], data0[0], data1[0] });

            RightClickKey(3);
            Bind<FormAssoc>(form =>
            {
                Check(form, "radioButton_DO");
                Pick(form, "comboBox_DO", 7);
                // The lamp-named checkBox_LedDOStatusINV also sets a key's inversion, as the
                // GetKeyDOStatusINV assertion expects.
                Ui.Get<CheckBox>(form, "checkBox_LedDOStatusINV").Checked = true;
            });
            Assert.Equal(1, pv.GetKeyAssocStatus(3));
            Assert.Equal(7, pv.GetKeyAssocDataDO(3));
            Assert.True(pv.GetKeyDOStatusINV(3));

            RightClickKey(5);
            Bind<FormAssoc>(form =>
            {
                Check(form, "radioButton_Pulse");
                Pick(form, "comboBox_PWM", 1);
                // radioButton_SP is expected to store mode 1, as the pulse data read below shows.
                Check(form, "radioButton_SP");
                Type(form, "textBox_pData0", "20");
                Type(form, "textBox_pData1", "30");
            });
            pv.GetKeyAssocDataPWM(5, ch, mode, data0, data1);
            Assert.Equal(4, pv.GetKeyAssocStatus(5));
            Assert.Equal(new[] { 1, 1, 20, 30 }, new[] { ch[0], mode[0], data0[0], data1[0] });
        }

        [Fact]
        public void OpeningAnotherKeyKeepsItsDoAndThePulseKeyShowsItsPulse()
        {
            // Key 2 is left in pulse mode just before key 3 is opened untouched. Key 3 must keep
            // its default of DO 3 with status 1, not take key 2's mode, and key 2 must show its
            // pulse again.
            RightClickKey(2);
            Bind<FormAssoc>(form =>
            {
                Check(form, "radioButton_Pulse");
                Pick(form, "comboBox_PWM", 1);
            });
            RightClickKey(3);
            Bind<FormAssoc>(form => { });
            Assert.Equal(1, pv.GetKeyAssocStatus(3));
            Assert.Equal(3, pv.GetKeyAssocDataDO(3));

            RightClickKey(2);
            string shown = null;
            Bind<FormAssoc>(form => shown = Ui.Get<RadioButton>(form, "radioButton_Pulse").Checked + " "
                + Ui.Get<ComboBox>(form, "comboBox_PWM").SelectedIndex);
            Assert.Equal("True 1", shown);
        }

        [Fact]
        public void SliderBindsToADaChannelAndGain()
        {
            Ui.Call(main, "Slider1_OnMouseDown", main.Slider1, new IiSliderXEvents_OnMouseDownEvent { button = 2 });
            pv.SetSliderAssocStatus(0, 1);
            Bind<FormAssoc>(form =>
            {
                Pick(form, "comboBox_DA", 0);
                Type(form, "textBox_dag", "3");
            });
            // For a slider saved with DA channel 0 and gain 3, the expected status is 3.
            Assert.Equal(3, pv.GetSliderAssocStatus(1));
            Assert.Equal(0, pv.GetSliderAssocDACh(1));
            Assert.Equal(3, pv.GetSliderAssocDAG(1));
        }

        [Fact]
        public void SegmentScalingIsSavedAndShownAgain()
        {
            RightClickSegment(3);
            Bind<FormADVar>(form =>
            {
                Check(form, "radioButton_AD");
                Type(form, "textBox_adch", "2");
                Type(form, "textBox_bi", "100");
                Type(form, "textBox_k", "1.25");
                Type(form, "textBox_offset", "5");
                // Each click of button_SAVE stores the fields shown at that moment. Later binds
                // click it more than once within one dialog.
                Ui.Get<Button>(form, "button_SAVE").PerformClick();
            });
            // For segments and waves, these assertions read status 2 as AD and 3 as DA.
            Assert.Equal(2, pv.GetSegmentAssocStatus(3));
            Assert.Equal(2, pv.GetSegmentAssocADCh(3));
            Assert.Equal(100, pv.GetSegmentAssocADVarBi(3));
            Assert.Equal(1.25, pv.GetSegmentAssocADVarK(3));
            Assert.Equal(5, pv.GetSegmentAssocADVarOffset(3));
            string k = null;
            // Reopened, the dialog must show k exactly as it was typed, 1.25.
            Bind<FormADVar>(form => k = Ui.Get<TextBox>(form, "textBox_k").Text);
            Assert.Equal("1.25", k);

            Bind<FormADVar>(form =>
            {
                Check(form, "radioButton_DA");
                Type(form, "textBox_DACH", "1");
                Type(form, "textBox_DAbi", "10");
                Type(form, "textBox_DAk", "2");
                Type(form, "textBox_DAoffset", "3");
                Ui.Get<Button>(form, "button_SAVE").PerformClick();
            });
            Assert.Equal(3, pv.GetSegmentAssocStatus(3));
            Assert.Equal(new double[] { 1, 10, 2, 3 }, new double[] { pv.GetSegmentAssocDACh(3), pv.GetSegmentAssocDAVarBi(3), pv.GetSegmentAssocDAVarK(3), pv.GetSegmentAssocDAVarOffset(3) });
            bool da = false;
            // A DA gain typed as 2 is expected back as "2.00", with two decimals.
            Bind<FormADVar>(form => da = Ui.Get<RadioButton>(form, "radioButton_DA").Checked && Ui.Get<TextBox>(form, "textBox_DAk").Text == "2.00");
            Assert.True(da);

            // Both saves run with an empty channel box. The stored channels must stay 2 (AD) and 1
            // (DA), while the status ends at 2 because AD is checked for the second save.
            Bind<FormADVar>(form =>
            {
                Type(form, "textBox_DACH", "");
                Ui.Get<Button>(form, "button_SAVE").PerformClick();
                Check(form, "radioButton_AD");
                Type(form, "textBox_adch", "");
                Ui.Get<Button>(form, "button_SAVE").PerformClick();
            });
            Assert.Equal(2, pv.GetSegmentAssocStatus(3));
            Assert.Equal(new[] { 2, 1 }, new[] { pv.GetSegmentAssocADCh(3), pv.GetSegmentAssocDACh(3) });
        }

        [Fact]
        public void WaveChannelScalingIsSavedPerChannel()
        {
            // One dialog serves every channel of Wave0, and textBox_WaveCH picks the channel each
            // SAVE writes to: channel 2 gets the DA scaling and channel 1 the AD one. The final
            // save, with the channel box empty, must leave both as asserted below.
            Ui.Call(main, "Wave0_OnMouseDown", main.Wave0, new IiPlotXEvents_OnMouseDownEvent { button = 2 });
            Bind<FormADVar>(form =>
            {
                Type(form, "textBox_WaveCH", "2");
                Check(form, "radioButton_DA");
                Type(form, "textBox_DACH", "1");
                Type(form, "textBox_DAbi", "7");
                Type(form, "textBox_DAk", "0.5");
                Type(form, "textBox_DAoffset", "9");
                Ui.Get<Button>(form, "button_SAVE").PerformClick();
                Type(form, "textBox_WaveCH", "1");
                Check(form, "radioButton_AD");
                Type(form, "textBox_adch", "4");
                Type(form, "textBox_bi", "6");
                Type(form, "textBox_k", "3");
                Type(form, "textBox_offset", "2");
                Ui.Get<Button>(form, "button_SAVE").PerformClick();
                Type(form, "textBox_WaveCH", "");
                Ui.Get<Button>(form, "button_SAVE").PerformClick();
            });
            Assert.Equal(3, pv.GetWaveAssocStatus(2));
            Assert.Equal(new double[] { 1, 7, 0.5, 9 }, new double[] { pv.GetWaveAssocDACh(2), pv.GetWaveAssocDAVarBi(2), pv.GetWaveAssocDAVarK(2), pv.GetWaveAssocDAVarOffset(2) });
            Assert.Equal(2, pv.GetWaveAssocStatus(1));
            Assert.Equal(new double[] { 4, 6, 3, 2 }, new double[] { pv.GetWaveAssocADCh(1), pv.GetWaveAssocADVarBi(1), pv.GetWaveAssocADVarK(1), pv.GetWaveAssocADVarOffset(1) });
            string shown = null;
            Bind<FormADVar>(form =>
            {
                // Typing channel 2 again is expected to load its saved DA values: bi as "7" and k
                // as "0.50".
                Type(form, "textBox_WaveCH", "2");
                shown = Ui.Get<TextBox>(form, "textBox_DAbi").Text + " " + Ui.Get<TextBox>(form, "textBox_DAk").Text;
            });
            Assert.Equal("7 0.50", shown);
        }

        [Theory]
        [InlineData("12.34", 12.34)]
        [InlineData("1.05", 1.05)]
        [InlineData("5.", 5.0)]
        [InlineData(".5", 0.5)]
        [InlineData("7", 7.0)]
        [InlineData("", 0.0)]
        public void GetKReadsDigitsAroundThePoint(string text, double k)
        {
            // The unboxing cast needs GetK to return exactly a double. The precision argument
            // rounds both sides to 10 decimals, so small binary errors pass. The cases show that a
            // lone leading or trailing point is read, and that "" reads as 0.
            using (FormADVar form = new FormADVar())
                Assert.Equal(k, (double)Ui.Call(form, "GetK", new TextBox { Text = text }), 10);
        }

        /// <summary>
        /// Whether the key filter lets a key through for a box holding text with the caret at
        /// caret and selected characters selected.
        /// </summary>
        private static bool Accepts(string filter, string text, int caret, int selected, char key)
        {
            using (FormADVar form = new FormADVar())
            using (TextBox box = new TextBox { Text = text })
            {
                // Puts the caret at caret and selects selected characters after it. For example,
                // (1, 1) on "1.2" selects the point.
                box.Select(caret, selected);
                KeyPressEventArgs e = new KeyPressEventArgs(key);
                // The filter takes the event first and the box second. It sees the box's text,
                // caret and selection as they are before the key goes in.
                Ui.Call(form, filter, e, box);
                // A KeyPress handler refuses a key by setting Handled, so the key is accepted when
                // Handled stays false.
                return !e.Handled;
            }
        }

        [Fact]
        public void IntegerFilterTakesDigitsUpToFiveCharactersAndBackspace()
        {
            // Five characters is the limit. "1234" takes a fifth digit, but "12345" takes no sixth
            // even with all five selected, so a selection does not make room. Backspace still
            // passes.
            Assert.True(Accepts("textBox_KeepInt", "1234", 4, 0, '5'));
            Assert.False(Accepts("textBox_KeepInt", "12345", 5, 0, '6'));
            Assert.False(Accepts("textBox_KeepInt", "12345", 0, 5, '6'));
            Assert.False(Accepts("textBox_KeepInt", "12", 2, 0, 'a'));
            Assert.True(Accepts("textBox_KeepInt", "12345", 5, 0, '\b'));
        }

        [Fact]
        public void DecimalFilterKeepsOnePointAndTwoFractionDigits()
        {
            // At most one point is allowed, unless the key replaces the selected point. A point is
            // refused where it would leave three digits after it ("1234" at caret 1 leaves "234")
            // and allowed at caret 2 ("34"). A third fraction digit is refused at the end of
            // "1.25", but allowed over the selected 5 or before the point.
            Assert.False(Accepts("textBox_KeepDec", "1", 1, 0, 'x'));
            Assert.True(Accepts("textBox_KeepDec", "", 0, 0, '.'));
            Assert.False(Accepts("textBox_KeepDec", "1.2", 3, 0, '.'));
            Assert.True(Accepts("textBox_KeepDec", "1.2", 1, 1, '.'));
            Assert.False(Accepts("textBox_KeepDec", "1234", 1, 0, '.'));
            Assert.True(Accepts("textBox_KeepDec", "1234", 2, 0, '.'));
            Assert.False(Accepts("textBox_KeepDec", "1.25", 4, 0, '6'));
            Assert.True(Accepts("textBox_KeepDec", "1.25", 3, 1, '6'));
            Assert.True(Accepts("textBox_KeepDec", "1.25", 0, 0, '6'));
            Assert.True(Accepts("textBox_KeepDec", "1.25", 4, 0, '\b'));
        }
    }
}
