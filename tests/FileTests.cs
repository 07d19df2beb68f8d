/*
 * Checks that what MAIN writes to its files comes back into MAIN: a published panel, the bindings
 * file AssocSta.shx and the Release.shx settings. It also covers MAIN's hand-written number reader
 * GetDotFromStr. Where two MAINs are used, the first is disposed before the second is made.
 * Bindings are set and checked through a CPublicVar created apart from MAIN, so the tests expect
 * binding state to be shared between instances.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using AxisDigitalLibrary;
using CALROBEX;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Publishing and the bindings, layout and release files.
    /// </summary>
    public class FileTests
    {
        private readonly CPublicVar pv = new CPublicVar();

        /// <summary>
        /// xUnit runs this before each test. There is no Dispose, so each test disposes its own
        /// MAIN through using.
        /// </summary>
        public FileTests()
        {
            Ui.NewWorkFolder();
        }

        [Fact]
        public void PublishedPanelComesBackLockedWithItsLayoutBindingsAndLooks()
        {
            using (MAIN main = Ui.NewMain(1))
            {
                main.Show();
                // Layout, colour, visibility, a wave flag and a key binding are all changed before
                // publishing, so the second MAIN can be checked on each.
                main.LED1.Bounds = new Rectangle(300, 200, 55, 45);
                main.LED1.BackColor = Color.Red;
                main.Segment2.Visible = false;
                main.WaveChShowFlag[2] = true;
                pv.SetKeyAssocDataDO(6, 2);
                Func<string> asked = Ui.WhenMessageBox(DialogResult.OK);
                Ui.Raise(main, "发布ToolStripMenuItem_Click");
                Assert.StartsWith("发布|", asked());
            }
            // The paths are relative, so the files are looked for in the current directory. The
            // second argument names the missing file in a failure.
            foreach (string file in new[] { "PosSzie.shx", "AssocSta.shx", "LED1.shx", "KEY7.shx", "TEXT15.shx", "Segment4.shx", "WAVE0.shx", "Release.shx" })
                Assert.True(File.Exists(file), file);

            // Made after the first MAIN is disposed, this one must come back with every change
            // made before publishing.
            using (MAIN main = Ui.NewMain(1))
            {
                main.Show();
                Assert.Equal(new Rectangle(300, 200, 55, 45), main.LED1.Bounds);
                Assert.Equal(Color.Red.ToArgb(), main.LED1.BackColor.ToArgb());
                Assert.False(main.Segment2.Visible);
                // Segment1 and wave flag 1 were left alone, so they must keep their defaults; only
                // the changed items may differ.
                Assert.True(main.Segment1.Visible);
                Assert.True(main.WaveChShowFlag[2]);
                Assert.False(main.WaveChShowFlag[1]);
                Assert.Equal(6, pv.GetKeyAssocDataDO(2));
                // A FixedSingle border, and a right-click that leaves StripAssocData at 0, are
                // what this test counts as a locked panel.
                Assert.Equal(FormBorderStyle.FixedSingle, main.FormBorderStyle);
                Ui.Call(main, "LED0_OnMouseDown", main.LED0, new IiLedRoundXEvents_OnMouseDownEvent { button = 2 });
                Assert.Equal(0, Ui.Get<short>(main, "StripAssocData"));
            }
        }

        /// <summary>
        /// Sets every binding that AssocSta.shx holds to 7.
        /// </summary>
        private void Clear()
        {
            // Covers eight lamps and keys, five segments and waves, and two sliders. As the loops
            // show, the slider setters take the index first (i, 7), while the others take the
            // value first (7, i).
            for (int i = 0; i < 8; i++)
            {
                pv.SetLedAssocDataDI(7, i); pv.SetLedDIStatusINV(false, i); pv.SetLedAssocDataDO(7, i); pv.SetLedDOStatusINV(false, i);
                pv.SetLedAssocStaAD(7, i); pv.SetLedAssocADCH(7, i); pv.SetLedAssocDataAD(7, i); pv.SetKeyAssocDataDO(7, i); pv.SetKeyDOStatusINV(false, i);
            }
            for (int i = 0; i < 5; i++)
            {
                pv.SetSegmentAssocADCh(7, i); pv.SetSegmentAssocADVarBi(7, i); pv.SetSegmentAssocADVarK(7, i); pv.SetSegmentAssocADVarOffset(7, i);
                pv.SetSegmentAssocDACh(7, i); pv.SetSegmentAssocDAVarBi(7, i); pv.SetSegmentAssocDAVarK(7, i); pv.SetSegmentAssocDAVarOffset(7, i);
                pv.SetWaveAssocADCh(7, i); pv.SetWaveAssocADVarBi(7, i); pv.SetWaveAssocADVarK(7, i); pv.SetWaveAssocADVarOffset(7, i);
                pv.SetWaveAssocDACh(7, i); pv.SetWaveAssocDAVarBi(7, i); pv.SetWaveAssocDAVarK(7, i); pv.SetWaveAssocDAVarOffset(7, i);
            }
            for (int i = 0; i < 2; i++)
            {
                pv.SetSliderAssocDACh(i, 7); pv.SetSliderAssocDAG(i, 7);
            }
        }

        [Fact]
        public void BindingsFileReadsBackWhatWasSaved()
        {
            using (MAIN main = Ui.NewMain(1))
            {
                // Values are set away from their defaults, including negative and fractional ones,
                // so the round trip has to keep signs and decimals.
                pv.SetLedDIStatusINV(true, 1);
                pv.SetLedAssocStatus(1, 2);
                pv.SetLedAssocDataDO(6, 2);
                pv.SetLedDOStatusINV(true, 2);
                pv.SetLedAssocStatus(2, 3);
                pv.SetLedAssocStaAD(1, 3);
                pv.SetLedAssocADCH(4, 3);
                pv.SetLedAssocDataAD(900, 3);
                pv.SetKeyAssocDataDO(5, 4);
                pv.SetKeyDOStatusINV(true, 4);
                pv.SetSegmentAssocADVarBi(-20, 1);
                pv.SetSegmentAssocADVarK(1.5, 1);
                pv.SetSegmentAssocADVarOffset(30, 1);
                pv.SetSegmentAssocStatus(3, 2);
                pv.SetSegmentAssocDACh(1, 2);
                pv.SetSegmentAssocDAVarBi(4, 2);
                pv.SetSegmentAssocDAVarK(0.25, 2);
                pv.SetSegmentAssocDAVarOffset(-6, 2);
                pv.SetWaveAssocADVarK(2.75, 0);
                pv.SetWaveAssocStatus(3, 4);
                pv.SetWaveAssocDACh(1, 4);
                pv.SetWaveAssocDAVarK(-1.5, 4);
                pv.SetSliderAssocDACh(1, 0);
                pv.SetSliderAssocDAG(1, 8);
                // Save, overwrite with 7, read back, save again. The second file must match the
                // first character for character, so any value that Clear overwrote and the read
                // then lost shows up as a difference.
                Ui.Call(main, "SaveAssocDataToTxt", "AssocSta.shx");
                Clear();
                Ui.Call(main, "ReadAssocDataFromTxt", "AssocSta.shx");
                Ui.Call(main, "SaveAssocDataToTxt", "again.shx");
                Assert.Equal(File.ReadAllText("AssocSta.shx"), File.ReadAllText("again.shx"));
                Assert.Equal(1.5, pv.GetSegmentAssocADVarK(1));
                Assert.True(pv.GetKeyDOStatusINV(4));
            }
        }

        [Fact]
        public void BindingsFileCutShortKeepsTheDefaultsAfterTheCut()
        {
            using (MAIN main = Ui.NewMain(1))
            {
                pv.SetLedAssocDataDI(6, 0);
                pv.SetKeyAssocDataDO(5, 0);
                Ui.Call(main, "SaveAssocDataToTxt", "AssocSta.shx");
            }
            Encoding gb2312 = Encoding.GetEncoding("GB2312");
            string[] lines = File.ReadAllLines("AssocSta.shx", gb2312);
            // Keeps every line before the first line that is exactly KEY0. If no such line
            // existed, Array.IndexOf would give -1 and Take would keep nothing. Reading and
            // writing both use GB2312, so the kept lines are written back in the encoding they
            // were read with.
            File.WriteAllLines("AssocSta.shx", lines.Take(Array.IndexOf(lines, "KEY0")), gb2312);
            // LED0's DI 6, saved before the cut, must survive. Key 0 must come back as DO 0 with
            // status 1 instead of the saved DO 5.
            using (MAIN main = Ui.NewMain(1))
            {
                Assert.Equal(6, pv.GetLedAssocDataDI(0));
                Assert.Equal(0, pv.GetKeyAssocDataDO(0));
                Assert.Equal(1, pv.GetKeyAssocStatus(0));
            }
        }

        [Fact]
        public void ReleaseFileTakesOnlyExactTrueOrFalse()
        {
            // Name and value sit on alternating lines. "yes" is neither True nor False, so
            // ReleaseFlag must stay false, while SizeAble False must give a fixed border.
            File.WriteAllLines("Release.shx", new[] { "ReleaseFlag", "yes", "SizeAble", "False", "BoardID", "1" });
            using (MAIN main = Ui.NewMain(1))
            {
                Ui.Raise(main, "MAIN_Load");
                Assert.False(Ui.Get<bool>(main, "ReleaseFlag"));
                Assert.Equal(FormBorderStyle.FixedSingle, main.FormBorderStyle);
            }
        }

        [Theory]
        [InlineData("-1.25", -1.25)]
        [InlineData("-0.5", -0.5)]
        [InlineData("1.05", 1.05)]
        [InlineData("3.", 3.0)]
        [InlineData("42", 42.0)]
        public void GetDotFromStrParsesByHand(string text, double value)
        {
            // The unboxing cast needs a double, and precision 10 rounds both sides to 10 decimals.
            // A leading minus and a trailing point are both accepted.
            using (MAIN main = Ui.NewMain(1))
                Assert.Equal(value, (double)Ui.Call(main, "GetDotFromStr", text), 10);
        }

        [Fact]
        public void GetDotFromStrRefusesALeadingPointAndAnOverlongFraction()
        {
            using (MAIN main = Ui.NewMain(1))
            {
                // Assert.Throws matches the exact exception type, not a derived one. ".5" must
                // fail here, although GetK in the dialog tests reads it as 0.5. "1.9999999999" has
                // ten fraction digits, and 9999999999 is above Int32.MaxValue (2147483647).
                Assert.Throws<FormatException>(() => Ui.Call(main, "GetDotFromStr", ".5"));
                Assert.Throws<OverflowException>(() => Ui.Call(main, "GetDotFromStr", "1.9999999999"));
            }
        }
    }
}
