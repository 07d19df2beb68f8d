/*
 * Exercises MAIN's live panel by calling its two timer handlers by hand. The I/O tick moves
 * outputs to the board and inputs back, and the main-loop tick maps DI, DO, AD and DA data onto
 * lamps, keys, sliders, readouts and plot channels. Widget bindings are set through CPublicVar,
 * and the tests rely on separate CPublicVar instances sharing those settings. Each test gets a
 * fresh working folder and a MAIN opened on board index 1. The data-logging test drives the modal
 * logging dialog and reads the file it writes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CALROBEX;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The live panel (timer_MainLoop_Tick) and data logging.
    /// </summary>
    public class LivePanelTests : IDisposable
    {
        /// <summary>
        /// Binding setters take the value first and the widget index last; for example,
        /// SetSliderAssocDACh(1, 0) binds slider 1 to DA channel 0.
        /// </summary>
        private readonly CPublicVar pv = new CPublicVar();
        private readonly MAIN main;

        public LivePanelTests()
        {
            // Each test gets its own current folder, so the log file and any settings files from
            // one test do not reach another.
            Ui.NewWorkFolder();
            main = Ui.NewMain(1);
        }

        public void Dispose()
        {
            main.Dispose();
        }

        /// <summary>
        /// Runs the panel logic once: it reads the I/O data fields and updates the widgets, and it
        /// writes the key and slider outputs.
        /// </summary>
        private void MainLoop()
        {
            Ui.Raise(main, "timer_MainLoop_Tick");
        }

        /// <summary>
        /// Runs one board I/O exchange; the first call also opens the board.
        /// </summary>
        private void IoCycle()
        {
            Ui.Raise(main, "timer_FunData_Tick");
        }

        [Fact]
        public void DefaultBindingsLinkKeysLampsSlidersAndReadouts()
        {
            // The first I/O tick only opens the board, so the key and slider have to be set after
            // it.
            IoCycle();
            main.KEY3.Active = true;
            main.Slider0.Position = 40;
            MainLoop();
            IoCycle();
            // One tick writes the outputs that the main loop produced, and a second one brings
            // them back as inputs. Only then can the lamp and readout see KEY3 and slider 0.
            IoCycle();
            MainLoop();
            Assert.True(Ui.Lit(main.LED3));
            Assert.False(Ui.Lit(main.LED2));
            // Slider 0 at 40 reaches Segment0 through its DA channel and the AD channel it loops
            // back to.
            Assert.Equal(40.0, main.Segment0.Value);
        }

        [Fact]
        public void LampFollowsDiBitWithAndWithoutInvert()
        {
            // 0x08 sets only DI bit 3, so lamp 3 lights and lamp 4 does not.
            Ui.Set(main, "DIData", 0x08);
            MainLoop();
            Assert.True(Ui.Lit(main.LED3));
            Assert.False(Ui.Lit(main.LED4));
            // Inverting swaps both lamps: LED3 goes dark on a set bit and LED4 lights on a clear
            // one.
            pv.SetLedDIStatusINV(true, 3);
            pv.SetLedDIStatusINV(true, 4);
            MainLoop();
            Assert.False(Ui.Lit(main.LED3));
            Assert.True(Ui.Lit(main.LED4));
        }

        [Fact]
        public void LampFollowsDoBitWithAndWithoutInvert()
        {
            // Lamp 0 is switched to follow a DO bit, bit 5, which KEY5 drives by default.
            pv.SetLedAssocStatus(1, 0);
            pv.SetLedAssocDataDO(5, 0);
            main.KEY5.Active = true;
            MainLoop();
            // Two ticks are run so that the lamp reads the DO bit after the key has set it.
            MainLoop();
            Assert.True(Ui.Lit(main.LED0));
            pv.SetLedDOStatusINV(true, 0);
            MainLoop();
            Assert.False(Ui.Lit(main.LED0));
        }

        [Theory]
        [InlineData(0, 150, true)]
        [InlineData(0, 100, false)]
        [InlineData(1, 50, true)]
        [InlineData(1, 100, false)]
        [InlineData(2, 100, true)]
        [InlineData(2, 101, false)]
        public void LampComparesAnAdChannelWithItsThreshold(int mode, int raw, bool lit)
        {
            // Lamp 6 compares AD channel 1 with the threshold 100. Compare mode 0 lights the lamp
            // above the threshold (150 lights, 100 does not), mode 1 lights it below (50 lights,
            // 100 does not) and mode 2 lights it on equality (100 lights, 101 does not).
            pv.SetLedAssocStatus(2, 6);
            pv.SetLedAssocStaAD(mode, 6);
            pv.SetLedAssocADCH(1, 6);
            pv.SetLedAssocDataAD(100, 6);
            // The lamp starts in the opposite state, so a pass proves that the tick changed it.
            main.LED6.SetActiveNoEvent(!lit);
            Ui.Get<int[]>(main, "ADData")[1] = raw;
            MainLoop();
            Assert.Equal(lit, Ui.Lit(main.LED6));
        }

        [Fact]
        public void KeyDrivesItsDoBitWithAndWithoutInvert()
        {
            pv.SetKeyAssocStatus(0, 6);
            pv.SetKeyAssocDataDO(6, 2);
            main.KEY2.Active = true;
            MainLoop();
            // 0x40 is DO bit 6, the bit that key 2 was bound to.
            Assert.Equal(0x40, Ui.Get<int>(main, "DOData"));
            // With invert on, a pressed key clears the bit; a released key sets it, as the last
            // check shows.
            pv.SetKeyDOStatusINV(true, 2);
            MainLoop();
            Assert.Equal(0, Ui.Get<int>(main, "DOData"));
            main.KEY2.Active = false;
            MainLoop();
            Assert.Equal(0x40, Ui.Get<int>(main, "DOData"));
        }

        [Fact]
        public void KeyInPulseModeRunsItsChannelWithTheStoredData()
        {
            pv.SetKeyAssocStatus(4, 2);
            // The mode, data 300 and data 400 must be copied to pulse channel 0 when the key is
            // pressed, and the channel stops when the key is released.
            pv.SetKeyAssocDataPWM(2, 0, 2, 300, 400);
            main.KEY2.Active = true;
            MainLoop();
            Assert.True(Ui.Get<bool[]>(main, "PRun")[0]);
            Assert.Equal(2, Ui.Get<int[]>(main, "PMode")[0]);
            Assert.Equal(300, Ui.Get<int[]>(main, "PData0")[0]);
            Assert.Equal(400, Ui.Get<int[]>(main, "PData1")[0]);
            main.KEY2.Active = false;
            MainLoop();
            Assert.False(Ui.Get<bool[]>(main, "PRun")[0]);
        }

        [Fact]
        public void SliderDrivesTheDaChannelItIsBoundTo()
        {
            pv.SetSliderAssocDACh(1, 0);
            main.Slider1.Position = 75.6;
            MainLoop();
            // The position 75.6 becomes 75, so the DA value is truncated, not rounded.
            Assert.Equal(75, Ui.Get<int[]>(main, "DAData")[0]);
        }

        [Fact]
        public void ReadoutsAndPlotScaleRawMinusBiTimesKPlusOffset()
        {
            // Readouts and plot channels compute (raw - Bi) * K + offset. For AD channel 2: (1500
            // - 1000) * 0.5 + 10 = 260. For DA channel 1 in mode 3: (200 - 100) * 2.0 - 5 = 195.
            Ui.Get<int[]>(main, "ADData")[2] = 1500;
            pv.SetSegmentAssocADCh(2, 1);
            pv.SetSegmentAssocADVarBi(1000, 1);
            pv.SetSegmentAssocADVarK(0.5, 1);
            pv.SetSegmentAssocADVarOffset(10, 1);
            pv.SetWaveAssocADCh(2, 2);
            pv.SetWaveAssocADVarBi(1000, 2);
            pv.SetWaveAssocADVarK(0.5, 2);
            pv.SetWaveAssocADVarOffset(10, 2);
            pv.SetSliderAssocStatus(0, 1);
            Ui.Get<int[]>(main, "DAData")[1] = 200;
            pv.SetSegmentAssocStatus(3, 4);
            pv.SetSegmentAssocDACh(1, 4);
            pv.SetSegmentAssocDAVarBi(100, 4);
            pv.SetSegmentAssocDAVarK(2.0, 4);
            pv.SetSegmentAssocDAVarOffset(-5, 4);
            pv.SetWaveAssocStatus(3, 3);
            pv.SetWaveAssocDACh(1, 3);
            pv.SetWaveAssocDAVarBi(100, 3);
            pv.SetWaveAssocDAVarK(2.0, 3);
            pv.SetWaveAssocDAVarOffset(-5, 3);
            MainLoop();
            Assert.Equal(260.0, main.Segment1.Value);
            Assert.Equal(195.0, main.Segment4.Value);
            Assert.Equal(260.0, Ui.Get<double[]>(main, "WaveShowData")[2]);
            Assert.Equal(195.0, Ui.Get<double[]>(main, "WaveShowData")[3]);
        }

        [Fact]
        public void PlotGetsPointsOnlyForShownChannels()
        {
            // Channel 0 is shown without being set here, and channel 1 is switched on. Channel 2
            // stays off and must get no points.
            main.WaveChShowFlag[1] = true;
            MainLoop();
            Assert.Equal(8, Points(0).Count);
            Assert.Equal(8, Points(1).Count);
            Assert.Empty(Points(2));
        }

        /// <summary>
        /// Reads the private point list of one plot channel.
        /// </summary>
        private List<PointF> Points(int channel)
        {
            return Ui.Get<List<PointF>>(main.Wave0.get_Channel(channel), "Points");
        }

        [Fact]
        public void DataLoggingAppendsOneLinePerTickWhileOn()
        {
            // The handler is armed before the click because the logging dialog is modal. It ticks
            // AD0, AD2 and the IO field, then starts logging.
            Func<bool> started = Ui.WhenShown<WriteTxtFlag>(form =>
            {
                Ui.Get<CheckBox>(form, "checkBox_AD0").Checked = true;
                Ui.Get<CheckBox>(form, "checkBox_AD2").Checked = true;
                Ui.Get<CheckBox>(form, "checkBox_IO").Checked = true;
                Ui.Get<Button>(form, "button_Start").PerformClick();
            });
            Ui.Raise(main, "button_SaveData_Click");
            Assert.True(started());
            int[] ad = Ui.Get<int[]>(main, "ADData");
            ad[0] = 11;
            ad[1] = 99;
            ad[2] = 22;
            Ui.Set(main, "DIData", 9);
            main.KEY0.Active = true;
            MainLoop();
            MainLoop();
            // Each line holds AD0 = 11 and AD2 = 22, then DI = 9, then 1 with KEY0 pressed. AD1's
            // 99 is left out because it was not ticked.
            Assert.Equal(new[] { "11    22    9    1", "11    22    9    1" }, File.ReadAllLines("baocun.txt"));

            bool ticked = false;
            // Reopening the dialog must show the earlier choices still ticked before Stop is
            // clicked.
            Ui.WhenShown<WriteTxtFlag>(form =>
            {
                ticked = Ui.Get<CheckBox>(form, "checkBox_AD2").Checked && !Ui.Get<CheckBox>(form, "checkBox_AD1").Checked;
                Ui.Get<Button>(form, "button_Stop").PerformClick();
            });
            Ui.Raise(main, "button_SaveData_Click");
            Assert.True(ticked);
            // After Stop, a further tick must not add a third line.
            MainLoop();
            Assert.Equal(2, File.ReadAllLines("baocun.txt").Length);
        }
    }
}
