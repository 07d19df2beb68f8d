/*
 * Covers choosing a board in FormInit, the board I/O tick in MAIN and the per-board rules in
 * CFunCALROBEX. Board settings and the open-handle flag go through CPublicVar, which the tests
 * read from new instances. The board tests open a device and write outputs, then read them back
 * through the inputs or the driver exports to check how each board splits or packs data.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using CALROBEX;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Board choice, the I/O cycle and CFunCALROBEX's rules, against the board stand-in.
    /// </summary>
    public class StartTests
    {
        /// <summary>
        /// The board stand-in serves every driver export under each DLL name, so port 0 of the
        /// USB501 copy, where its relays land, can be read back here.
        /// </summary>
        [DllImport("MP450.DLL")]
        private static extern int MP441_DI(IntPtr hDevice);

        /// <summary>
        /// Index 1 in the board list must give board type 412 with id 1.
        /// </summary>
        [Fact]
        public void BoardChosenInFormInitReachesCPublicVar()
        {
            Ui.NewWorkFolder();
            using (MAIN main = Ui.NewMain(1))
            {
                Assert.Equal(412, new CPublicVar().GetBoardType());
                Assert.Equal(1, new CPublicVar().GetBoardId());
            }
        }

        [Fact]
        public void NoBoardIsOpenedWhileFormInitIsShown()
        {
            Ui.NewWorkFolder();
            // The flag is cleared first, so a true value later can only come from a board that was
            // opened while FormInit is up.
            new CPublicVar().SetHandleIsOk(false);
            bool opened = true;
            Ui.WhenShown<FormInit>(form =>
            {
                // Pumps messages for 400 ms so that any enabled timer could fire while the dialog
                // is open.
                for (DateTime end = DateTime.Now.AddMilliseconds(400); DateTime.Now < end; )
                    Application.DoEvents();
                opened = new CPublicVar().GetHandleIsOk();
            });
            // MAIN is built without NewMain, so its timers keep their normal settings; FormInit is
            // closed without OK.
            new MAIN().Dispose();
            Assert.False(opened);
        }

        [Fact]
        public void ClosingFormInitWithoutOkKeepsTheBoard()
        {
            Ui.NewWorkFolder();
            // Closing FormInit without OK must keep the board set here, 6613.
            new CPublicVar().SetBoardType(6613, 15);
            using (MAIN main = Ui.NewMain())
                Assert.Equal(6613, new CPublicVar().GetBoardType());
        }

        [Fact]
        public void IoCycleOpensThenLoopsOutputsBackToInputs()
        {
            Ui.NewWorkFolder();
            using (MAIN main = Ui.NewMain(1))
            {
                // The first tick opens the board, sets the title and the handle flag, and turns on
                // the main-loop timer.
                Ui.Raise(main, "timer_FunData_Tick");
                Assert.Equal("WTAS  V1.0 1504(C)", main.Text);
                Assert.True(new CPublicVar().GetHandleIsOk());
                Ui.Set(main, "DOData", 0x5A);
                Ui.Get<int[]>(main, "DAData")[1] = 321;
                // Two more ticks: one writes DO 0x5A and DA channel 1 = 321, and the next reads
                // them back on DI and AD channel 1.
                Ui.Raise(main, "timer_FunData_Tick");
                Ui.Raise(main, "timer_FunData_Tick");
                Assert.True(Ui.Get<Timer>(main, "timer_MainLoop").Enabled);
                Assert.Equal(0x5A, Ui.Get<int>(main, "DIData"));
                Assert.Equal(321, Ui.Get<int[]>(main, "ADData")[1]);
            }
        }

        [Fact]
        public void BoardNotInstalledLeavesTheErrorTitleAndRetries()
        {
            Ui.NewWorkFolder();
            // Set only for this test and cleared in finally so that later tests do not see it.
            // With it set and board index 0 chosen, the first tick fails to open.
            Environment.SetEnvironmentVariable("CALROBEX_BOARD", "412");
            try
            {
                using (MAIN main = Ui.NewMain(0))
                {
                    Ui.Raise(main, "timer_FunData_Tick");
                    Assert.StartsWith("板卡打开错误", main.Text);
                    Assert.False(new CPublicVar().GetHandleIsOk());
                    // After a valid board is set, the next tick tries again and succeeds.
                    new CPublicVar().SetBoardType(412, 1);
                    Ui.Raise(main, "timer_FunData_Tick");
                    Assert.Equal("WTAS  V1.0 1504(C)", main.Text);
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("CALROBEX_BOARD", null);
            }
        }

        [Fact]
        public void Board6652PacksItsTwoPortsBothWays()
        {
            new CPublicVar().SetBoardType(6652, 19);
            CFunCALROBEX fun = new CFunCALROBEX();
            IntPtr h = fun.CalroBex_OpenDevice(0);
            // 0x51234 is split into port 0 = 0x34 and port 1 = 0x12; the bits above 16 go nowhere.
            fun.CalroBex_DO(h, 0x51234);
            Assert.Equal(0x34, CFunCALROBEX.AC6652_DI(h, 0));
            Assert.Equal(0x12, CFunCALROBEX.AC6652_DI(h, 1));
            CFunCALROBEX.AC6652_DO(h, 0, 0x78);
            CFunCALROBEX.AC6652_DO(h, 1, 0x56);
            // Reading packs the ports as port 1 << 8 | port 0, so 0x56 and 0x78 give 0x5678.
            Assert.Equal(0x5678, fun.CalroBex_DI(h));
        }

        [Fact]
        public void Board450DrivesOneRelayPerLowBit()
        {
            new CPublicVar().SetBoardType(450, 8);
            CFunCALROBEX fun = new CFunCALROBEX();
            IntPtr h = fun.CalroBex_OpenDevice(0);
            // The second write replaces the first. 0x105 leaves only 0x05 on port 0, because bit 8
            // drives no relay there.
            fun.CalroBex_DO(h, 0xFF);
            fun.CalroBex_DO(h, 0x105);
            Assert.Equal(0x05, MP441_DI(h));
        }

        [Fact]
        public void Board411KeepsTheOtherChannelsGainWhenWritingDA()
        {
            new CPublicVar().SetBoardType(411, 0);
            CFunCALROBEX fun = new CFunCALROBEX();
            IntPtr h = fun.CalroBex_OpenDevice(0);
            // Each DA write passes a gain for its channel. Writing channel 2 must keep 5 and 7
            // stored for channels 0 and 1, and the values 100 and 300 read back on the matching AD
            // channels.
            fun.CalroBex_DA(h, 0, 5, 100);
            fun.CalroBex_DA(h, 1, 7, 200);
            fun.CalroBex_DA(h, 2, 9, 300);
            Assert.Equal(5, Ui.Get<int>(fun, "dag0"));
            Assert.Equal(7, Ui.Get<int>(fun, "dag1"));
            Assert.Equal(100, fun.CalroBex_AD(h, 0, 0, 0, 1));
            Assert.Equal(300, fun.CalroBex_AD(h, 2, 0, 0, 1));
        }

        [Theory]
        [InlineData(66101, 13)]
        [InlineData(6612, 14)]
        [InlineData(6613, 15)]
        public void BoardWithTwoArgumentDaWritesTheValueToItsChannel(int board, int index)
        {
            new CPublicVar().SetBoardType(board, index);
            CFunCALROBEX fun = new CFunCALROBEX();
            IntPtr h = fun.CalroBex_OpenDevice(0);
            // These boards ignore the gain argument 2; the value 250 must still come back on AD
            // channel 1.
            fun.CalroBex_DA(h, 1, 2, 250);
            Assert.Equal(250, fun.CalroBex_AD(h, 1, 0, 0, 1));
        }
    }
}
