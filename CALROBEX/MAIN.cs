/*
 * Runs the main window of a configurable panel for a data-acquisition board: eight LEDs, eight
 * keys, eight seven-segment displays, sixteen labels, one plot and two sliders, each tied to board
 * channels by binding settings kept in CPublicVar. timer_FunData first opens the board through
 * CFunCALROBEX, then on each tick reads DI and AD, writes DO, DA and PWM, and enables
 * timer_MainLoop. timer_MainLoop turns those values into LED states, DO bits, DA values, scaled
 * display and plot values, and a row appended to baocun.txt. Right-clicks store a control code in
 * StripAssocData, which the context-menu items switch on. Layout, bindings and control properties
 * come from .shx files at start, and the publish item writes them back and sets ReleaseFlag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace CALROBEX
{
	/// <summary>
	/// One form holds every control, both timers and all file handling, so the hardware loop and
	/// the editor share the fields below.
	/// </summary>
	public class MAIN : Form
	{
        /// <summary>
        /// The single resize frame shown by the adjust menu item; each *_Move method replaces it,
        /// and a left click on the form removes it.
        /// </summary>
        private RectControl.CRectControl CRectCtl;
        /// <summary>
        /// Store of every binding and scaling setting; the constructor fills defaults,
        /// ReadAssocDataFromTxt overrides them, and both timers read them on every tick.
        /// </summary>
        private CPublicVar PublicFun;
		/// <summary>
		/// DA output values indexed by DA channel; sliders with binding 3 write them, timer_FunData
		/// sends entries 0 and 1 to the board, and segment or wave binding 3 reads them back.
		/// </summary>
		private int[] DAData;
		/// <summary>
		/// Latest AD readings indexed by channel; timer_FunData writes entries 0 to 7 on each board
		/// tick, and the LED, segment, wave and log code read them.
		/// </summary>
		private int[] ADData;
		/// <summary>
		/// Scaled value per wave slot, indexed like the loop in timer_MainLoop; slots 0 to 4 are
		/// plotted as channels of Wave0.
		/// </summary>
		private double[] WaveShowData;
		/// <summary>
		/// Public so other forms can switch plot channels; entry n decides whether channel n of
		/// Wave0 receives points.
		/// </summary>
		public bool[] WaveChShowFlag;
		private FormAssoc frmAssoc;
		private FormADVar frmADVar;
		private FormInit frmInit;
        private FormVisible frmVisible;
		/// <summary>
		/// Bit mask of AD channels to log: bit i set writes ADData[i]. For example 0x05 logs
		/// channels 0 and 2.
		/// </summary>
		private int ADDataWriteToTxtFlag;
		/// <summary>
		/// When false, WriteDataToTxt still opens and closes the log file but adds no row.
		/// </summary>
		private bool WriteToTxtEnable;
		/// <summary>
		/// When true, each log row ends with DIData and DOData after the selected AD values.
		/// </summary>
		private bool IoWriteToTxtEnable;
		/// <summary>
		/// Board handle from CalroBex_OpenDevice; a value of -1 means the open failed, and every
		/// later board call passes this handle.
		/// </summary>
		private IntPtr hDevice;
		/// <summary>
		/// When true, every right-click handler and MAIN_MouseDown return at once, so no menu or
		/// resize frame can be opened; it is saved to and read from Release.shx.
		/// </summary>
		private bool ReleaseFlag = false;
		/// <summary>
		/// Code of the last right-clicked control: the high nibble is the kind (0x10 LED, 0x20 KEY,
		/// 0x30 Segment, 0x40 TEXT, 0x50 Wave, 0x60 Slider) and the low nibble the index, so 0x23
		/// means KEY3.
		/// </summary>
		private short StripAssocData = 0;
		/// <summary>
		/// DI bit mask read from the board; bit n holds DI channel n.
		/// </summary>
		private int DIData = 0;
		/// <summary>
		/// DO bit mask that key bindings build in timer_MainLoop and timer_FunData writes to the
		/// board on each tick.
		/// </summary>
		private int DOData = 0;
		/// <summary>
		/// X coordinate for the next plot point, shared by all plot channels and only ever
		/// increased.
		/// </summary>
		private double WaveShow_X = 0.0;
		private int[] PCh = new int[16];
		/// <summary>
		/// PMode, PData0, PData1 and PRun are indexed by PWM channel; key binding 4 fills them, and
		/// timer_FunData uses indexes 0 and 1.
		/// </summary>
		private int[] PMode = new int[16];
		private int[] PData0 = new int[16];
		private int[] PData1 = new int[16];
		private bool[] PRun = new bool[16];
		private bool[] PValid = new bool[16];
		/// <summary>
		/// Value shown on each segment display, kept between ticks so a display whose binding
		/// computes nothing keeps its last value.
		/// </summary>
		private double[] SegmentShowValue = new double[16];
		[DllImport("user32.dll", EntryPoint = "SendMessageA")]
		private static extern int SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);
		[DllImport("user32.dll", EntryPoint = "ReleaseCapture")]
		private static extern int ReleaseCapture();
		/// <summary>
		/// Modal dialog opened by the save-data button; one instance is reused for every opening.
		/// </summary>
		private WriteTxtFlag frmWriteTxt = new WriteTxtFlag();
		/// <summary>
		/// Wrapper through which every board call goes, always paired with hDevice.
		/// </summary>
		private CFunCALROBEX wwlabfun = new CFunCALROBEX();
		public const int WM_SYSCOMMAND = 0x112;
		public const int SC_MOVE = 0xf010;
		public const int HTCAPTION = 2;

        /// <summary>
        /// Shared reader: each load method opens and closes it itself, and GetControlNumFromTxt
        /// reads from whatever reader ReadPosSizeTxt has open, so it must only run inside that
        /// method.
        /// </summary>
        System.IO.StreamReader _rstream = null;
        /// <summary>
        /// Shared writer, reassigned by each save method and by WriteDataToTxt, each of which
        /// closes it before returning.
        /// </summary>
        System.IO.StreamWriter _wstream = null;

		/// <summary>
		/// Builds the dialogs and default bindings, blocks on the init dialog, then loads saved
		/// bindings; MAIN_Load runs after this, so bindings are in place before layout is read.
		/// </summary>
		public MAIN()
		{
            // Set before InitializeComponent so the designer code can still change it afterwards.
            this.StartPosition = FormStartPosition.CenterScreen;
			InitializeComponent();
			PublicFun = new CPublicVar();
            frmVisible = new FormVisible(this);   
			frmAssoc = new FormAssoc();
			frmADVar = new FormADVar();
			frmInit = new FormInit();
			// ADData and WaveShowData get 32 slots, though the loop below and all board reads
			// touch at most the first 16.
			ADData = new int[32];
			WaveShowData = new double[32];
			DAData = new int[8];
			WaveChShowFlag = new bool[16];
			// Gives AD channels 0 to 15 neutral scaling: offset 0 and K 1.0, so a segment shows
			// the raw reading until a file or dialog changes it.
			for (int num = 0; num < 16; num++)
			{
				ADData[num] = 0;
				WaveChShowFlag[num] = false;
				PublicFun.SetSegmentAssocADVarBi(0, num);
				PublicFun.SetSegmentAssocADVarK(1.0, num);
				PublicFun.SetSegmentAssocADVarOffset(0, num);
				PublicFun.SetADVarGain(0, num);
				PublicFun.SetADVarGain(0, num);
				PublicFun.SetADVarNaver(1, num);
			}
			// Only plot channel 0 is drawn by default; PosSzie.shx can change all five flags.
			WaveChShowFlag[0] = true;
            frmInit.StartPosition = FormStartPosition.CenterScreen;
			// The board timer waits while the dialog's own message loop runs, so no board is
			// opened before one is chosen. It next ticks after the bindings below are set.
			timer_FunData.Enabled = false;
			frmInit.ShowDialog();
			timer_FunData.Enabled = true;
			// Marks the board as not open, so the first timer_FunData tick tries to open it.
			PublicFun.SetHandleIsOk(false);
			// LED default is binding 0, so LED n follows DI bit n, as set below with inversion
			// off.
			PublicFun.SetLedAssocStatus(0, 0);
			PublicFun.SetLedAssocStatus(0, 1);
			PublicFun.SetLedAssocStatus(0, 2);
			PublicFun.SetLedAssocStatus(0, 3);
			PublicFun.SetLedAssocStatus(0, 4);
			PublicFun.SetLedAssocStatus(0, 5);
			PublicFun.SetLedAssocStatus(0, 6);
			PublicFun.SetLedAssocStatus(0, 7);
			PublicFun.SetLedAssocDataDI(0, 0);
			PublicFun.SetLedAssocDataDI(1, 1);
			PublicFun.SetLedAssocDataDI(2, 2);
			PublicFun.SetLedAssocDataDI(3, 3);
			PublicFun.SetLedAssocDataDI(4, 4);
			PublicFun.SetLedAssocDataDI(5, 5);
			PublicFun.SetLedAssocDataDI(6, 6);
			PublicFun.SetLedAssocDataDI(7, 7);
			// Key default is binding 1, so key n drives DO bit n, as set by the SetKeyAssocDataDO
			// calls below.
			PublicFun.SetKeyAssocStatus(1, 0);
			PublicFun.SetKeyAssocStatus(1, 1);
			PublicFun.SetKeyAssocStatus(1, 2);
			PublicFun.SetKeyAssocStatus(1, 3);
			PublicFun.SetKeyAssocStatus(1, 4);
			PublicFun.SetKeyAssocStatus(1, 5);
			PublicFun.SetKeyAssocStatus(1, 6);
			PublicFun.SetKeyAssocStatus(1, 7);
			PublicFun.SetKeyAssocDataDO(0, 0);
			PublicFun.SetKeyAssocDataDO(1, 1);
			PublicFun.SetKeyAssocDataDO(2, 2);
			PublicFun.SetKeyAssocDataDO(3, 3);
			PublicFun.SetKeyAssocDataDO(4, 4);
			PublicFun.SetKeyAssocDataDO(5, 5);
			PublicFun.SetKeyAssocDataDO(6, 6);
			PublicFun.SetKeyAssocDataDO(7, 7);
			// PWM status flags start false; the first board tick with PRun off calls PEnd and sets
			// them true, which allows the next start.
			PublicFun.SetPWMStatus(0, false);
			PublicFun.SetPWMStatus(1, false);
			// Default PWM settings for keys 0 and 1 on PWM channels 0 and 1; they take effect only
			// if a key is switched to binding 4.
			PublicFun.SetKeyAssocDataPWM(0, 0, 0, 1000, 500);
			PublicFun.SetKeyAssocDataPWM(1, 1, 0, 1000, 500);
			// Sliders default to binding 3, so slider n writes DA channel n.
			PublicFun.SetSliderAssocStatus(3, 0);
			PublicFun.SetSliderAssocStatus(3, 1);
			PublicFun.SetSliderAssocDACh(0, 0);
			PublicFun.SetSliderAssocDACh(1, 1);
			// With inversion off, a set DI or DO bit lights the LED and an active key sets its DO
			// bit.
			PublicFun.SetLedDIStatusINV(false, 0);
			PublicFun.SetLedDIStatusINV(false, 1);
			PublicFun.SetLedDIStatusINV(false, 2);
			PublicFun.SetLedDIStatusINV(false, 3);
			PublicFun.SetLedDIStatusINV(false, 4);
			PublicFun.SetLedDIStatusINV(false, 5);
			PublicFun.SetLedDIStatusINV(false, 6);
			PublicFun.SetLedDIStatusINV(false, 7);
			PublicFun.SetLedDOStatusINV(false, 0);
			PublicFun.SetLedDOStatusINV(false, 1);
			PublicFun.SetLedDOStatusINV(false, 2);
			PublicFun.SetLedDOStatusINV(false, 3);
			PublicFun.SetLedDOStatusINV(false, 4);
			PublicFun.SetLedDOStatusINV(false, 5);
			PublicFun.SetLedDOStatusINV(false, 6);
			PublicFun.SetLedDOStatusINV(false, 7);
			PublicFun.SetKeyDOStatusINV(false, 0);
			PublicFun.SetKeyDOStatusINV(false, 1);
			PublicFun.SetKeyDOStatusINV(false, 2);
			PublicFun.SetKeyDOStatusINV(false, 3);
			PublicFun.SetKeyDOStatusINV(false, 4);
			PublicFun.SetKeyDOStatusINV(false, 5);
			PublicFun.SetKeyDOStatusINV(false, 6);
			PublicFun.SetKeyDOStatusINV(false, 7);
			// Segments 0 to 7 default to binding 2 on AD channel n, using the neutral scaling set
			// in the loop above.
			PublicFun.SetSegmentAssocStatus(2, 0);
			PublicFun.SetSegmentAssocStatus(2, 1);
			PublicFun.SetSegmentAssocStatus(2, 2);
			PublicFun.SetSegmentAssocStatus(2, 3);
			PublicFun.SetSegmentAssocStatus(2, 4);
			PublicFun.SetSegmentAssocStatus(2, 5);
			PublicFun.SetSegmentAssocStatus(2, 6);
			PublicFun.SetSegmentAssocStatus(2, 7);
			PublicFun.SetSegmentAssocADCh(0, 0);
			PublicFun.SetSegmentAssocADCh(1, 1);
			PublicFun.SetSegmentAssocADCh(2, 2);
			PublicFun.SetSegmentAssocADCh(3, 3);
			PublicFun.SetSegmentAssocADCh(4, 4);
			PublicFun.SetSegmentAssocADCh(5, 5);
			PublicFun.SetSegmentAssocADCh(6, 6);
			PublicFun.SetSegmentAssocADCh(7, 7);
			// Wave slots 0 to 4 default to binding 2 on AD channel n with K 1.0, so each plot
			// channel draws the raw reading.
			PublicFun.SetWaveAssocStatus(2, 0);
			PublicFun.SetWaveAssocStatus(2, 1);
			PublicFun.SetWaveAssocStatus(2, 2);
			PublicFun.SetWaveAssocStatus(2, 3);
			PublicFun.SetWaveAssocStatus(2, 4);
			PublicFun.SetWaveAssocADCh(0, 0);
			PublicFun.SetWaveAssocADCh(1, 1);
			PublicFun.SetWaveAssocADCh(2, 2);
			PublicFun.SetWaveAssocADCh(3, 3);
			PublicFun.SetWaveAssocADCh(4, 4);
			PublicFun.SetWaveAssocADVarK(1.0, 0);
			PublicFun.SetWaveAssocADVarK(1.0, 1);
			PublicFun.SetWaveAssocADVarK(1.0, 2);
			PublicFun.SetWaveAssocADVarK(1.0, 3);
			PublicFun.SetWaveAssocADVarK(1.0, 4);
			// Must come after the defaults: the reader stops at the first unexpected line, and
			// every control it has not reached keeps the defaults above.
			ReadAssocDataFromTxt("AssocSta.shx");
			// Log settings are copied once here and again at the end of each timer_MainLoop tick.
			ADDataWriteToTxtFlag = PublicFun.GetADCHWriteTxtEnableFlag();
			WriteToTxtEnable = PublicFun.GetTxtWriteEndFlag();
			IoWriteToTxtEnable = PublicFun.GetIODataWriteFlag();
		}

		/// <summary>
		/// Right-click handler that opens the control menu at TEXT0's position and selects code
		/// 0x30, the first segment display.
		/// </summary>
		private void TmpterData_MouseClick(object sender, MouseEventArgs e)
		{
			if (ReleaseFlag)
				return;
			if (e.Button == MouseButtons.Right)
			{
				// The menu position is the sum of the form location, the control location and the
				// click offset.
				contextMenuStrip.Show(Location.X + TEXT0.Location.X + e.X, Location.Y + TEXT0.Location.Y + e.Y);
				StripAssocData = 0x30;
			}
		}

		private void 关联ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// LED, KEY and Slider codes open the association dialog. Segment codes and the Wave
			// code 0x50 open the AD-variable dialog. TEXT codes only show a warning.
			switch (StripAssocData)
			{
				case 0x10:
				case 0x11:
				case 0x12:
				case 0x13:
				case 0x14:
				case 0x15:
				case 0x16:
				case 0x17:
				case 0x20:
				case 0x21:
				case 0x22:
				case 0x23:
				case 0x24:
				case 0x25:
				case 0x26:
				case 0x27:
				case 0x60:
				case 0x61:
					// LED, KEY and Slider codes open frmAssoc; the chosen index was stored in
					// PublicFun by the right-click handler.
					frmAssoc.ShowDialog();
					break;

				case 0x30:
				case 0x31:
				case 0x32:
				case 0x33:
				case 0x34:
				case 0x35:
				case 0x36:
				case 0x37:
				case 0x50:
					frmADVar.ShowDialog();
					break;

				case 0x40:
				case 0x41:
				case 0x42:
				case 0x43:
				case 0x44:
				case 0x45:
				case 0x46:
				case 0x47:
				case 0x48:
				case 0x49:
				case 0x4a:
				case 0x4b:
				case 0x4c:
				case 0x4d:
				case 0x4e:
				case 0x4f:
					// Labels carry no binding, matching the fixed line SaveAssocDataToTxt writes
					// for each TEXT control.
					MessageBox.Show("TEXT不能进行关联操作!");
					break;
			}
		}

		/// <summary>
		/// Subtracts the kind's base code to get the control index and opens that control's own
		/// property editor; for example 0x47 - 0x40 = 7 selects TEXT7.
		/// </summary>
		private void 属性ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			switch (StripAssocData)
			{
				case 0x10:
				case 0x11:
				case 0x12:
				case 0x13:
				case 0x14:
				case 0x15:
				case 0x16:
				case 0x17:
					LEDShowPropertyEditor(StripAssocData - 0x10);
					break;

				case 0x20:
				case 0x21:
				case 0x22:
				case 0x23:
				case 0x24:
				case 0x25:
				case 0x26:
				case 0x27:
					KEYShowPropertyEditor(StripAssocData - 0x20);
					break;

				case 0x30:
				case 0x31:
				case 0x32:
				case 0x33:
				case 0x34:
				case 0x35:
				case 0x36:
				case 0x37:
					SegmentShowPropertyEditor(StripAssocData - 0x30);
					break;

				case 0x40:
				case 0x41:
				case 0x42:
				case 0x43:
				case 0x44:
				case 0x45:
				case 0x46:
				case 0x47:
				case 0x48:
				case 0x49:
				case 0x4a:
				case 0x4b:
				case 0x4c:
				case 0x4d:
				case 0x4e:
				case 0x4f:
					TEXTShowPropertyEditor(StripAssocData - 0x40);
					break;

				case 0x50:
					// Gives index 0, and GetWhichWave returns Wave0 for any index.
					WaveShowPropertyEditor(StripAssocData - 0x50);
					break;

				case 0x60:
				case 0x61:
					SliderShowPropertyEditor(StripAssocData - 0x60);
					break;
			}
		}

		/// <summary>
		/// Each of these helpers looks up the control by index and opens the control library's own
		/// property editor.
		/// </summary>
		private void LEDShowPropertyEditor(int LEDNum)
		{
            this.GetWhichLed(LEDNum).ShowPropertyEditor();
		}

		private void KEYShowPropertyEditor(int KEYNum)
		{
            this.GetWhichKEY(KEYNum).ShowPropertyEditor();
		}

		private void SegmentShowPropertyEditor(int SegmentNum)
		{
            this.GetWhichSegment(SegmentNum).ShowPropertyEditor();
		}

		private void TEXTShowPropertyEditor(int TEXTNum)
		{
            this.GetWhichTEXT(TEXTNum).ShowPropertyEditor();
		}

		private void WaveShowPropertyEditor(int WaveNum)
		{
            this.GetWhichWave(WaveNum).ShowPropertyEditor();
		}

		private void SliderShowPropertyEditor(int SliderNum)
		{
            this.GetWhichSlider(SliderNum).ShowPropertyEditor();
		}

		/// <summary>
		/// Puts a resize frame around the selected control, using the same code-to-index mapping as
		/// the properties item.
		/// </summary>
		private void 调整ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			switch (StripAssocData)
			{
				case 0x10:
				case 0x11:
				case 0x12:
				case 0x13:
				case 0x14:
				case 0x15:
				case 0x16:
				case 0x17:
					LED_Move(GetWhichLed(StripAssocData - 0x10));
					break;

				case 0x20:
				case 0x21:
				case 0x22:
				case 0x23:
				case 0x24:
				case 0x25:
				case 0x26:
				case 0x27:
					KEY_Move(GetWhichKEY(StripAssocData - 0x20));
					break;

				case 0x30:
				case 0x31:
				case 0x32:
				case 0x33:
				case 0x34:
				case 0x35:
				case 0x36:
				case 0x37:
					Segment_Move(GetWhichSegment(StripAssocData - 0x30));
					break;

				case 0x40:
				case 0x41:
				case 0x42:
				case 0x43:
				case 0x44:
				case 0x45:
				case 0x46:
				case 0x47:
				case 0x48:
				case 0x49:
				case 0x4a:
				case 0x4b:
				case 0x4c:
				case 0x4d:
				case 0x4e:
				case 0x4f:
					TEXT_Move(GetWhichTEXT(StripAssocData - 0x40));
					break;

				case 0x50:
					WAVE_Move(GetWhichWave(StripAssocData - 0x50));
					break;

				case 0x60:
				case 0x61:
					Slider_Move(GetWhichSlider(StripAssocData - 0x60));
					break;
			}
		}

		/// <summary>
		/// Hides the selected control; the change lasts past a restart only if publish saves it to
		/// PosSzie.shx.
		/// </summary>
		private void 隐藏ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			switch (StripAssocData)
			{
				case 0x10:
				case 0x11:
				case 0x12:
				case 0x13:
				case 0x14:
				case 0x15:
				case 0x16:
				case 0x17:
					LED_Hide(GetWhichLed(StripAssocData - 0x10));
					break;

				case 0x20:
				case 0x21:
				case 0x22:
				case 0x23:
				case 0x24:
				case 0x25:
				case 0x26:
				case 0x27:
					KEY_Hide(GetWhichKEY(StripAssocData - 0x20));
					break;

				case 0x30:
				case 0x31:
				case 0x32:
				case 0x33:
				case 0x34:
				case 0x35:
				case 0x36:
				case 0x37:
					Segment_Hide(GetWhichSegment(StripAssocData - 0x30));
					break;

				case 0x40:
				case 0x41:
				case 0x42:
				case 0x43:
				case 0x44:
				case 0x45:
				case 0x46:
				case 0x47:
				case 0x48:
				case 0x49:
				case 0x4a:
				case 0x4b:
				case 0x4c:
				case 0x4d:
				case 0x4e:
				case 0x4f:
					TEXT_Hide(GetWhichTEXT(StripAssocData - 0x40));
					break;

				case 0x50:
					WAVE_Hide(GetWhichWave(StripAssocData - 0x50));
					break;

				case 0x60:
				case 0x61:
					Slider_Hide(GetWhichSlider(StripAssocData - 0x60));
					break;
			}
		}

		/// <summary>
		/// Left click on empty form area drops any resize frame; right click opens the form menu
		/// with visibility, publish and version items.
		/// </summary>
		private void MAIN_MouseDown(object sender, MouseEventArgs e)
		{
			if (ReleaseFlag)
				return;
			if (e.Button == MouseButtons.Left)
			{
				if (Controls.Contains(CRectCtl))
					Controls.Remove(CRectCtl);
			}
			if (e.Button == MouseButtons.Right)
			{
				contextMenuStrip_Form.Show(Location.X + e.X, Location.Y + e.Y);
			}
		}

		/// <summary>
		/// Raises the control and releases its mouse capture, then replaces any existing frame with
		/// a new CRectControl around it, so only one frame exists at a time.
		/// </summary>
		private void LED_Move(AxisDigitalLibrary.AxiLedRoundX Led)
		{
			Led.BringToFront();
			Led.Capture = false;
            // Removing the old frame first keeps one frame on the form even when adjust is chosen
            // twice.
            if (this.Controls.Contains(this.CRectCtl))
                this.Controls.Remove(this.CRectCtl);
            this.CRectCtl = new RectControl.CRectControl(Led);
            this.Controls.Add(this.CRectCtl);
            this.CRectCtl.BringToFront();
            this.CRectCtl.Draw();
		}

		/// <summary>
		/// Same steps as LED_Move for a key; the other *_Move methods below differ only in control
		/// type.
		/// </summary>
		private void KEY_Move(AxisDigitalLibrary.AxiSwitchLedX KEY)
		{
			KEY.BringToFront();
			KEY.Capture = false;
            if (this.Controls.Contains(this.CRectCtl))
                this.Controls.Remove(this.CRectCtl);
            this.CRectCtl = new RectControl.CRectControl(KEY);
            this.Controls.Add(this.CRectCtl);
            this.CRectCtl.BringToFront();
            this.CRectCtl.Draw();
		}

		private void Segment_Move(AxisAnalogLibrary.AxiSevenSegmentAnalogX Segment)
		{
			Segment.BringToFront();
			Segment.Capture = false;
            if (this.Controls.Contains(this.CRectCtl))
                this.Controls.Remove(this.CRectCtl);
            this.CRectCtl = new RectControl.CRectControl(Segment);
            this.Controls.Add(this.CRectCtl);
            this.CRectCtl.BringToFront();
            this.CRectCtl.Draw();
		}

		private void TEXT_Move(AxisAnalogLibrary.AxiLabelX TEXT)
		{
			TEXT.BringToFront();
			TEXT.Capture = false;
            if (this.Controls.Contains(this.CRectCtl))
                this.Controls.Remove(this.CRectCtl);
            this.CRectCtl = new RectControl.CRectControl(TEXT);
            this.Controls.Add(this.CRectCtl);
            this.CRectCtl.BringToFront();
            this.CRectCtl.Draw();
		}

		private void WAVE_Move(AxiPlotLibrary.AxiPlotX Wave)
		{
			Wave.BringToFront();
			Wave.Capture = false;
            if (this.Controls.Contains(this.CRectCtl))
                this.Controls.Remove(this.CRectCtl);
            this.CRectCtl = new RectControl.CRectControl(Wave);
            this.Controls.Add(this.CRectCtl);
            this.CRectCtl.BringToFront();
            this.CRectCtl.Draw();
		}

		private void Slider_Move(AxisAnalogLibrary.AxiSliderX Slider)
		{
			Slider.BringToFront();
			Slider.Capture = false;
            if (this.Controls.Contains(this.CRectCtl))
                this.Controls.Remove(this.CRectCtl);
            this.CRectCtl = new RectControl.CRectControl(Slider);
            this.Controls.Add(this.CRectCtl);
            this.CRectCtl.BringToFront();
            this.CRectCtl.Draw();
		}

		/// <summary>
		/// Only Visible changes; bindings keep running, so a hidden LED still has its state updated
		/// each tick.
		/// </summary>
		private void LED_Hide(AxisDigitalLibrary.AxiLedRoundX Led)
		{
			Led.Visible = false;
		}

		private void KEY_Hide(AxisDigitalLibrary.AxiSwitchLedX KEY)
		{
			KEY.Visible = false;
		}

		private void Segment_Hide(AxisAnalogLibrary.AxiSevenSegmentAnalogX Segment)
		{
			Segment.Visible = false;
		}

		private void TEXT_Hide(AxisAnalogLibrary.AxiLabelX TEXT)
		{
			TEXT.Visible = false;
		}

		private void WAVE_Hide(AxiPlotLibrary.AxiPlotX WAVE)
		{
			WAVE.Visible = false;
		}

		private void Slider_Hide(AxisAnalogLibrary.AxiSliderX Slider)
		{
			Slider.Visible = false;
		}

		private void LED0_OnClick(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Each LED handler passes its control and its code 0x10 plus the LED index to the shared
		/// right-click handler.
		/// </summary>
		private void LED0_OnMouseDown(object sender, AxisDigitalLibrary.IiLedRoundXEvents_OnMouseDownEvent e)
		{
			LED_OnRightMouseDown(e, LED0, 0x10);
		}

		private void LED1_OnMouseDown(object sender, AxisDigitalLibrary.IiLedRoundXEvents_OnMouseDownEvent e)
		{
			LED_OnRightMouseDown(e, LED1, 0x11);
		}

		private void LED2_OnMouseDown(object sender, AxisDigitalLibrary.IiLedRoundXEvents_OnMouseDownEvent e)
		{
			LED_OnRightMouseDown(e, LED2, 0x12);
		}

		private void LED3_OnMouseDown(object sender, AxisDigitalLibrary.IiLedRoundXEvents_OnMouseDownEvent e)
		{
			LED_OnRightMouseDown(e, LED3, 0x13);
		}

		private void LED4_OnMouseDown(object sender, AxisDigitalLibrary.IiLedRoundXEvents_OnMouseDownEvent e)
		{
			LED_OnRightMouseDown(e, LED4, 0x14);
		}

		private void LED5_OnMouseDown(object sender, AxisDigitalLibrary.IiLedRoundXEvents_OnMouseDownEvent e)
		{
			LED_OnRightMouseDown(e, LED5, 0x15);
		}

		private void LED6_OnMouseDown(object sender, AxisDigitalLibrary.IiLedRoundXEvents_OnMouseDownEvent e)
		{
			LED_OnRightMouseDown(e, LED6, 0x16);
		}

		private void LED7_OnMouseDown(object sender, AxisDigitalLibrary.IiLedRoundXEvents_OnMouseDownEvent e)
		{
			LED_OnRightMouseDown(e, LED7, 0x17);
		}

		/// <summary>
		/// Shared right-click handler for LEDs: records the code for the menu items and the index
		/// for PublicFun, then opens the control menu.
		/// </summary>
		private void LED_OnRightMouseDown(AxisDigitalLibrary.IiLedRoundXEvents_OnMouseDownEvent e, AxisDigitalLibrary.AxiLedRoundX LED, short LEDNum)
		{
			if (ReleaseFlag)
				return;
			// Button value 2 is taken as the right button; any other button does nothing here.
			if (e.button == 2)
			{
				contextMenuStrip.Show(Location.X + LED.Location.X + e.x, Location.Y + LED.Location.Y + e.y);
				StripAssocData = LEDNum;
				// Stores the index 0 to 7, so 0x13 gives LED 3.
				PublicFun.SetWhichLedOnRightButton(LEDNum - 0x10);
			}
		}

		/// <summary>
		/// Label version of the right-click handler; no index is stored in PublicFun, since labels
		/// have no binding.
		/// </summary>
		private void TEXT_OnRightMouseDown(AxisAnalogLibrary.IiLabelXEvents_OnMouseDownEvent e, AxisAnalogLibrary.AxiLabelX TEXT, short TEXTNum)
		{
			if (ReleaseFlag)
				return;
			if (e.button == 2)
			{
				contextMenuStrip.Show(Location.X + TEXT.Location.X + e.x, Location.Y + TEXT.Location.Y + e.y);
				StripAssocData = TEXTNum;
			}
		}

		/// <summary>
		/// Every 50 ms, once enabled by timer_FunData, applies the bindings of all controls to the
		/// values the board tick left behind, then appends a log row.
		/// </summary>
		private void timer_MainLoop_Tick(object sender, EventArgs e)
		{
			// Pass i handles LED i, KEY i, Slider i, Segment i and wave slot i; the segment and
			// plot updates sit inside the loop, so each tick sets the displays eight times and
			// adds eight points per shown channel.
			for (int i = 0; i < 8; i++)
			{
				bool status = false;
                // These arrays serve as one-element out parameters for GetKeyAssocDataPWM in
                // binding 4.
                int[] ch, mode, data0, data1;
				int adsta = 0;
				int assocStatus = PublicFun.GetLedAssocStatus(i);
				switch (assocStatus)
				{
					// Binding 0: the LED follows its DI bit, and inversion swaps on and off. With
					// DIData 0b0100 and DI channel 2 the bit is 1, so the LED lights unless
					// inverted.
					case 0:
						if (((DIData >> PublicFun.GetLedAssocDataDI(i)) & 1) == 1)
						{
							status = PublicFun.GetLedDIStatusINV(i) ? false : true;
							LED_Active(i, status);
						}
						else
						{
							status = PublicFun.GetLedDIStatusINV(i) ? true : false;
							LED_Active(i, status);
						}
						break;

					// Binding 1 follows a DO bit; DOData here already holds key changes made
					// earlier in this tick by lower indexes, while keys at i or above act on the
					// next tick.
					case 1:
						if (((DOData >> PublicFun.GetLedAssocDataDO(i)) & 1) == 1)
						{
							status = PublicFun.GetLedDOStatusINV(i) ? false : true;
							LED_Active(i, status);
						}
						else
						{
							status = PublicFun.GetLedDOStatusINV(i) ? true : false;
							LED_Active(i, status);
						}
						break;

					// Binding 2 compares one AD reading with a threshold: sub-status 0 lights
					// above it, 1 below it, 2 only when equal. Reading 2100 with threshold 2048
					// and sub-status 0 lights the LED.
					case 2:
						adsta = PublicFun.GetLedAssocStaAD(i);
						switch (adsta)
						{
							case 0:
								status = ADData[PublicFun.GetLedAssocADCH(i)] > PublicFun.GetLedAssocDataAD(i) ? true : false;
								LED_Active(i, status);
								break;

							case 1:
								status = ADData[PublicFun.GetLedAssocADCH(i)] < PublicFun.GetLedAssocDataAD(i) ? true : false;
								LED_Active(i, status);
								break;

							case 2:
								status = ADData[PublicFun.GetLedAssocADCH(i)] == PublicFun.GetLedAssocDataAD(i) ? true : false;
								LED_Active(i, status);
								break;
						}
						break;
				}
				// Key binding 0 and bindings 2 and 3 do nothing in this loop.
				assocStatus = PublicFun.GetKeyAssocStatus(i);
				switch (assocStatus)
				{
					case 0:
						break;

					// Binding 1 sets or clears one DO bit from the key state, with inversion
					// swapping the two. An active key on DO channel 3, not inverted, does DOData
					// |= 8.
					case 1:
						if (KEY_Status(i))
						{
							if (PublicFun.GetKeyDOStatusINV(i))
							{
								DOData &= ~(1 << PublicFun.GetKeyAssocDataDO(i));
							}
							else
							{
								DOData |= 1 << PublicFun.GetKeyAssocDataDO(i);
							}
						}
						else if (PublicFun.GetKeyDOStatusINV(i))
						{
							// An inactive inverted key sets its bit, so the output is on while the
							// key is off.
							DOData |= 1 << PublicFun.GetKeyAssocDataDO(i);
						}
						else
						{
							DOData &= ~(1 << PublicFun.GetKeyAssocDataDO(i));
						}
						break;

					case 2:
						break;

					case 3:
						break;

					// Binding 4 stores the PWM settings and sets PRun under the channel that
					// GetKeyAssocDataPWM reports. timer_FunData_Tick reads PRun[0] and PRun[1].
					case 4:
						ch = new int[] {0};
						mode = new int[1];
						data0 = new int[1];
						data1 = new int[1];
						PublicFun.GetKeyAssocDataPWM(i, ch, mode, data0, data1);
						if (KEY_Status(i))
						{
							PMode[ch[0]] = mode[0];
							PData0[ch[0]] = data0[0];
							PData1[ch[0]] = data1[0];
							PRun[ch[0]] = true;
						}
						else
						{
							PRun[ch[0]] = false;
						}
						break;
				}
				// Only slider binding 3 acts; the others leave DAData alone.
				assocStatus = PublicFun.GetSliderAssocStatus(i);
				switch (assocStatus)
				{
					case 0:
						break;

					case 1:
						break;

					case 2:
						break;

					// Slider position is cast to int, dropping any fraction: 1234.7 becomes 1234
					// in the chosen DA channel.
					case 3:
						DAData[PublicFun.GetSliderAssocDACh(i)] = (int) GetWhichSlider(i).Position;
						break;
				}
				// Segment value is (raw - Bi) * K + Offset; bindings 0, 1 and 4 leave the previous
				// value shown.
				assocStatus = PublicFun.GetSegmentAssocStatus(i);
				switch (assocStatus)
				{
					case 0:
						break;

					case 1:
						break;

					// From an AD reading: raw 3000, Bi 2048, K 0.5 and offset 10 give (952 * 0.5)
					// + 10 = 486.
					case 2:
						SegmentShowValue[i] = ((ADData[PublicFun.GetSegmentAssocADCh(i)] - PublicFun.GetSegmentAssocADVarBi(i)) * PublicFun.GetSegmentAssocADVarK(i)) + PublicFun.GetSegmentAssocADVarOffset(i);
						break;

					// The same formula applied to the DA value the sliders set.
					case 3:
						SegmentShowValue[i] = ((DAData[PublicFun.GetSegmentAssocDACh(i)] - PublicFun.GetSegmentAssocDAVarBi(i)) * PublicFun.GetSegmentAssocDAVarK(i)) + PublicFun.GetSegmentAssocDAVarOffset(i);
						break;

					case 4:
						break;
				}
				// All eight displays are copied on every pass, so a value computed for slot i
				// shows at once.
				Segment0.Value = SegmentShowValue[0];
				Segment1.Value = SegmentShowValue[1];
				Segment2.Value = SegmentShowValue[2];
				Segment3.Value = SegmentShowValue[3];
				Segment4.Value = SegmentShowValue[4];
				Segment5.Value = SegmentShowValue[5];
				Segment6.Value = SegmentShowValue[6];
				Segment7.Value = SegmentShowValue[7];
				// Wave slots use the same scaling formula as segments, stored in WaveShowData[i].
				assocStatus = PublicFun.GetWaveAssocStatus(i);
				switch (assocStatus)
				{
					case 0:
						break;

					case 1:
						break;

					case 2:
						WaveShowData[i] = ((ADData[PublicFun.GetWaveAssocADCh(i)] - PublicFun.GetWaveAssocADVarBi(i)) * PublicFun.GetWaveAssocADVarK(i)) + PublicFun.GetWaveAssocADVarOffset(i);
						break;

					case 3:
						WaveShowData[i] = ((DAData[PublicFun.GetWaveAssocDACh(i)] - PublicFun.GetWaveAssocDAVarBi(i)) * PublicFun.GetWaveAssocDAVarK(i)) + PublicFun.GetWaveAssocDAVarOffset(i);
						break;

					case 4:
						break;
				}
				// Only flagged channels get a point, and all of them share the same x value on
				// this pass.
				if (WaveChShowFlag[0])
				{
					Wave0.get_Channel(0).AddXY(WaveShow_X, WaveShowData[0]);
				}
				if (WaveChShowFlag[1])
				{
					Wave0.get_Channel(1).AddXY(WaveShow_X, WaveShowData[1]);
				}
				if (WaveChShowFlag[2])
				{
					Wave0.get_Channel(2).AddXY(WaveShow_X, WaveShowData[2]);
				}
				if (WaveChShowFlag[3])
				{
					Wave0.get_Channel(3).AddXY(WaveShow_X, WaveShowData[3]);
				}
				if (WaveChShowFlag[4])
				{
					Wave0.get_Channel(4).AddXY(WaveShow_X, WaveShowData[4]);
				}
				// X grows 0.01 per pass, so 0.08 per tick.
				WaveShow_X += 0.01;
			}
			// Log settings are read again so changes made since the last tick apply to this row.
			ADDataWriteToTxtFlag = PublicFun.GetADCHWriteTxtEnableFlag();
			WriteToTxtEnable = PublicFun.GetTxtWriteEndFlag();
			IoWriteToTxtEnable = PublicFun.GetIODataWriteFlag();
			// One row is appended per tick, about every 50 ms while the board is open.
			WriteDataToTxt("baocun.txt");
		}

		/// <summary>
		/// Appends one log row in GB2312. With mask 0x03, AD 100 and 200, I/O logging on, DI 5 and
		/// DO 2 the row is "100    200    5    2".
		/// </summary>
		private void WriteDataToTxt(string StrSaveName)
		{
			// Append mode creates the file when it is missing and writes after any existing
			// content, so rows build up across runs.
			System.IO.FileStream constr = new System.IO.FileStream(StrSaveName, System.IO.FileMode.Append, System.IO.FileAccess.Write);
			_wstream = new System.IO.StreamWriter(constr, System.Text.Encoding.GetEncoding("GB2312")); 
			// Disabled logging still opens the file, so it is created empty but gets no row.
			if (WriteToTxtEnable)
			{
				for (int i = 0; i < 8; i++)
				{
					// Only channels 0 to 7 of the mask are checked, each value followed by four
					// spaces.
					if (((ADDataWriteToTxtFlag >> i) & 1) == 1)
					{
						_wstream.Write(ADData[i].ToString());
                        _wstream.Write("    ");
					}
				}
				// DI and DO are logged only inside an enabled row, after the AD values.
				if (IoWriteToTxtEnable)
				{
					_wstream.Write(DIData.ToString());
					_wstream.Write("    ");
					_wstream.Write(DOData.ToString());
				}
				_wstream.WriteLine();
			}
			// Closing on every call releases the file between ticks.
			_wstream.Flush();
			_wstream.Close();
		}

		/// <summary>
		/// Sets the state of LED 0 to 7 through the control's no-event setter; any other index does
		/// nothing.
		/// </summary>
		private void LED_Active(int lednum, bool ledstatus)
		{
			switch (lednum)
			{
				case 0:
					LED0.SetActiveNoEvent(ledstatus);
					break;

				case 1:
					LED1.SetActiveNoEvent(ledstatus);
					break;

				case 2:
					LED2.SetActiveNoEvent(ledstatus);
					break;

				case 3:
					LED3.SetActiveNoEvent(ledstatus);
					break;

				case 4:
					LED4.SetActiveNoEvent(ledstatus);
					break;

				case 5:
					LED5.SetActiveNoEvent(ledstatus);
					break;

				case 6:
					LED6.SetActiveNoEvent(ledstatus);
					break;

				case 7:
					LED7.SetActiveNoEvent(ledstatus);
					break;
			}
		}

		/// <summary>
		/// Board tick at the designer's interval: opens and calibrates the board until that
		/// succeeds, then exchanges all I/O each tick.
		/// </summary>
		private void timer_FunData_Tick(object sender, EventArgs e)
		{
			// The handle flag starts false and becomes true only after a successful open and
			// calibration.
			if (PublicFun.GetHandleIsOk())
			{
				// DI is read before DO is written, and DOData holds what timer_MainLoop last
				// built.
				DIData = wwlabfun.CalroBex_DI(hDevice);
				wwlabfun.CalroBex_DO(hDevice, DOData);
				// Each PWM channel is started once per off-to-on change. PEnd sets its PWMStatus
				// true, and the first run clears it, so PRun is not reissued while the output stays on.
				if (PRun[0])
				{
					if (PublicFun.GetPWMStatus(0))
					{
						wwlabfun.CalroBex_PRun(hDevice, 0, PMode[0], PData0[0], PData1[0]);
						PublicFun.SetPWMStatus(0, false);
					}
				}
				else
				{
					wwlabfun.CalroBex_PEnd(hDevice, 0);
					PublicFun.SetPWMStatus(0, true);
				}
				if (PRun[1])
				{
					if (PublicFun.GetPWMStatus(1))
					{
						wwlabfun.CalroBex_PRun(hDevice, 1, PMode[1], PData0[1], PData1[1]);
						PublicFun.SetPWMStatus(1, false);
					}
				}
				else
				{
					wwlabfun.CalroBex_PEnd(hDevice, 1);
					PublicFun.SetPWMStatus(1, true);
				}
				// Each AD channel is read with its own gain, Sidi and Naver settings from
				// PublicFun; only channels 0 to 7 are read.
				ADData[0] = wwlabfun.CalroBex_AD(hDevice, 0, PublicFun.GetADVarGain(0), PublicFun.GetADVarSidi(0), PublicFun.GetADVarNaver(0));
				ADData[1] = wwlabfun.CalroBex_AD(hDevice, 1, PublicFun.GetADVarGain(1), PublicFun.GetADVarSidi(1), PublicFun.GetADVarNaver(1));
				ADData[2] = wwlabfun.CalroBex_AD(hDevice, 2, PublicFun.GetADVarGain(2), PublicFun.GetADVarSidi(2), PublicFun.GetADVarNaver(2));
				ADData[3] = wwlabfun.CalroBex_AD(hDevice, 3, PublicFun.GetADVarGain(3), PublicFun.GetADVarSidi(3), PublicFun.GetADVarNaver(3));
				ADData[4] = wwlabfun.CalroBex_AD(hDevice, 4, PublicFun.GetADVarGain(4), PublicFun.GetADVarSidi(4), PublicFun.GetADVarNaver(4));
				ADData[5] = wwlabfun.CalroBex_AD(hDevice, 5, PublicFun.GetADVarGain(5), PublicFun.GetADVarSidi(5), PublicFun.GetADVarNaver(5));
				ADData[6] = wwlabfun.CalroBex_AD(hDevice, 6, PublicFun.GetADVarGain(6), PublicFun.GetADVarSidi(6), PublicFun.GetADVarNaver(6));
				ADData[7] = wwlabfun.CalroBex_AD(hDevice, 7, PublicFun.GetADVarGain(7), PublicFun.GetADVarSidi(7), PublicFun.GetADVarNaver(7));
				// Only DA channels 0 and 1 are sent, each with the gain of the slider at the same
				// index.
				wwlabfun.CalroBex_DA(hDevice, 0, PublicFun.GetSliderAssocDAG(0), DAData[0]);
				wwlabfun.CalroBex_DA(hDevice, 1, PublicFun.GetSliderAssocDAG(1), DAData[1]);
				// timer_MainLoop starts only here, after a full exchange with an open board, so
				// with no board no LED update, plot point or log row happens.
				timer_MainLoop.Enabled = true;
			}
			else
			{
				// Board 0 is opened again on every tick until it succeeds.
				hDevice = wwlabfun.CalroBex_OpenDevice(0);
				// On -1 the title shows an error and the next tick retries.
				if (hDevice.ToInt32() == -1)
				{
					this.Text = "板卡打开错误，请检查板卡是否正常安装，驱动是否正常";
				}
				else
				{
					// Calibration runs once, right after a successful open and before any I/O.
					wwlabfun.CalroBex_CAL(hDevice);
					PublicFun.SetHandleIsOk(true);
                    this.Text = "WTAS  V1.0 1504(C)";
				}
			}
		}

		private void TmpterData_DoubleClick(object sender, EventArgs e)
		{
		}

		private void TmpterData_Leave(object sender, EventArgs e)
		{
		}

		private void TmpterData_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
		}

		private void textBox_Modify_Leave(object sender, EventArgs e)
		{
		}

		private void textBox_Modify_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
		}

		/// <summary>
		/// Each key handler passes its control and its code 0x20 plus the key index.
		/// </summary>
		private void KEY0_OnMouseDown(object sender, AxisDigitalLibrary.IiSwitchLedXEvents_OnMouseDownEvent e)
		{
			KEY_OnMouseDown(e, KEY0, 0x20);
		}

		private void KEY1_OnMouseDown(object sender, AxisDigitalLibrary.IiSwitchLedXEvents_OnMouseDownEvent e)
		{
			KEY_OnMouseDown(e, KEY1, 0x21);
		}

		private void KEY2_OnMouseDown(object sender, AxisDigitalLibrary.IiSwitchLedXEvents_OnMouseDownEvent e)
		{
			KEY_OnMouseDown(e, KEY2, 0x22);
		}

		private void KEY3_OnMouseDown(object sender, AxisDigitalLibrary.IiSwitchLedXEvents_OnMouseDownEvent e)
		{
			KEY_OnMouseDown(e, KEY3, 0x23);
		}

		private void KEY4_OnMouseDown(object sender, AxisDigitalLibrary.IiSwitchLedXEvents_OnMouseDownEvent e)
		{
			KEY_OnMouseDown(e, KEY4, 0x24);
		}

		private void KEY5_OnMouseDown(object sender, AxisDigitalLibrary.IiSwitchLedXEvents_OnMouseDownEvent e)
		{
			KEY_OnMouseDown(e, KEY5, 0x25);
		}

		private void KEY6_OnMouseDown(object sender, AxisDigitalLibrary.IiSwitchLedXEvents_OnMouseDownEvent e)
		{
			KEY_OnMouseDown(e, KEY6, 0x26);
		}

		private void KEY7_OnMouseDown(object sender, AxisDigitalLibrary.IiSwitchLedXEvents_OnMouseDownEvent e)
		{
			KEY_OnMouseDown(e, KEY7, 0x27);
		}

		/// <summary>
		/// Shared right-click handler for keys: records the code and the key index, then opens the
		/// control menu.
		/// </summary>
		private void KEY_OnMouseDown(AxisDigitalLibrary.IiSwitchLedXEvents_OnMouseDownEvent e, AxisDigitalLibrary.AxiSwitchLedX KEY, short KEYNum)
		{
			if (ReleaseFlag)
				return;
			if (e.button == 2)
			{
				contextMenuStrip.Show(Location.X + KEY.Location.X + e.x, Location.Y + KEY.Location.Y + e.y);
				StripAssocData = KEYNum;
				// Stores the index 0 to 7 derived from the code.
				PublicFun.SetWhichKeyOnRightButton(KEYNum - 0x20);
			}
		}

		/// <summary>
		/// Returns the Active state of key 0 to 7; other indexes give false, so a binding never
		/// sees an active key outside that range.
		/// </summary>
		private bool KEY_Status(int keynum)
		{
			switch (keynum)
			{
				case 0:
					return KEY0.Active;

				case 1:
					return KEY1.Active;

				case 2:
					return KEY2.Active;

				case 3:
					return KEY3.Active;

				case 4:
					return KEY4.Active;

				case 5:
					return KEY5.Active;

				case 6:
					return KEY6.Active;

				case 7:
					return KEY7.Active;
			}
			return false;
		}

		/// <summary>
		/// Segment handlers pass code 0x30 plus the display index to the shared handler.
		/// </summary>
		private void axiSevenSegmentAnalogX_Segment_OnMouseDown(object sender, AxisAnalogLibrary.IiSevenSegmentAnalogXEvents_OnMouseDownEvent e)
		{
			Segment_OnRightMouseDown(e, Segment0, 0x30);
		}

		private void Segment1_OnMouseDown(object sender, AxisAnalogLibrary.IiSevenSegmentAnalogXEvents_OnMouseDownEvent e)
		{
			Segment_OnRightMouseDown(e, Segment1, 0x31);
		}

		private void Segment2_OnMouseDown(object sender, AxisAnalogLibrary.IiSevenSegmentAnalogXEvents_OnMouseDownEvent e)
		{
			Segment_OnRightMouseDown(e, Segment2, 0x32);
		}

		private void Segment3_OnMouseDown(object sender, AxisAnalogLibrary.IiSevenSegmentAnalogXEvents_OnMouseDownEvent e)
		{
			Segment_OnRightMouseDown(e, Segment3, 0x33);
		}

		private void Segment4_OnMouseDown(object sender, AxisAnalogLibrary.IiSevenSegmentAnalogXEvents_OnMouseDownEvent e)
		{
			Segment_OnRightMouseDown(e, Segment4, 0x34);
		}

		private void Segment5_OnMouseDown(object sender, AxisAnalogLibrary.IiSevenSegmentAnalogXEvents_OnMouseDownEvent e)
		{
			Segment_OnRightMouseDown(e, Segment5, 0x35);
		}

		private void Segment6_OnMouseDown(object sender, AxisAnalogLibrary.IiSevenSegmentAnalogXEvents_OnMouseDownEvent e)
		{
			Segment_OnRightMouseDown(e, Segment6, 0x36);
		}

		private void Segment7_OnMouseDown(object sender, AxisAnalogLibrary.IiSevenSegmentAnalogXEvents_OnMouseDownEvent e)
		{
			Segment_OnRightMouseDown(e, Segment7, 0x37);
		}

		/// <summary>
		/// Shared right-click handler for segments: records the code and index, then opens the
		/// control menu.
		/// </summary>
		private void Segment_OnRightMouseDown(AxisAnalogLibrary.IiSevenSegmentAnalogXEvents_OnMouseDownEvent e, AxisAnalogLibrary.AxiSevenSegmentAnalogX Segment, short SegmentNum)
		{
			if (ReleaseFlag)
				return;
			if (e.button == 2)
			{
				contextMenuStrip.Show(Location.X + Segment.Location.X + e.x, Location.Y + Segment.Location.Y + e.y);
				StripAssocData = SegmentNum;
				PublicFun.SetWhichSegmentOnRightButton(SegmentNum - 0x30);
			}
		}

		/// <summary>
		/// Restores the saved form in order: layout and visibility, then each control's own
		/// property file, then the release lock and border style.
		/// </summary>
		private void MAIN_Load(object sender, EventArgs e)
		{
			// A missing file keeps the designer layout.
			ReadPosSizeTxt("PosSzie.shx");
            ALLControlGetPropertiesFromFile();
			// Read last, so the border style it sets wins over anything earlier.
			ReadReleaseFlagFromTxt("Release.shx");
		}

		/// <summary>
		/// Writes the layout file that ReadPosSizeTxt reads in the same order. Each control block
		/// is its name line, then "Show=", "Width=", "Height=", "X=" and "Y=" lines, such as
		/// "LED0", "Show=True", "Width=39".
		/// </summary>
		private void SavePosSizeTxt(string StrSaveName)
		{
            // Create mode replaces any earlier file.
            System.IO.FileStream constr = new System.IO.FileStream(StrSaveName, System.IO.FileMode.Create, System.IO.FileAccess.Write);
            _wstream = new System.IO.StreamWriter(constr, System.Text.Encoding.GetEncoding("GB2312"));

			int i = 0;
			string ControlStr = "";
			for (i = 0; i < 8; i++)
			{
				ControlStr = "LED" + i.ToString();
                _wstream.Write(ControlStr);
                _wstream.WriteLine();
                _wstream.Write("Show=");
                _wstream.Write(GetWhichLed(i).Visible.ToString());
                _wstream.WriteLine();
                _wstream.Write("Width=");
                _wstream.Write(GetWhichLed(i).Width.ToString());
                _wstream.WriteLine();
                _wstream.Write("Height=");
                _wstream.Write(GetWhichLed(i).Height.ToString());
                _wstream.WriteLine();
                _wstream.Write("X=");
                _wstream.Write(GetWhichLed(i).Location.X.ToString());
                _wstream.WriteLine();
                _wstream.Write("Y=");
                _wstream.Write(GetWhichLed(i).Location.Y.ToString());
                _wstream.WriteLine();
			}
			for (i = 0; i < 8; i++)
			{
				ControlStr = "KEY" + i.ToString();
                _wstream.Write(ControlStr);
                _wstream.WriteLine();
                _wstream.Write("Show=");
                _wstream.Write(GetWhichKEY(i).Visible.ToString());
                _wstream.WriteLine();
                _wstream.Write("Width=");
                _wstream.Write(GetWhichKEY(i).Width.ToString());
                _wstream.WriteLine();
                _wstream.Write("Height=");
                _wstream.Write(GetWhichKEY(i).Height.ToString());
                _wstream.WriteLine();
                _wstream.Write("X=");
                _wstream.Write(GetWhichKEY(i).Location.X.ToString());
                _wstream.WriteLine();
                _wstream.Write("Y=");
                _wstream.Write(GetWhichKEY(i).Location.Y.ToString());
                _wstream.WriteLine();
			}
			// Only segments 0 to 4 are saved, so segments 5 to 7 keep the designer layout.
			for (i = 0; i < 5; i++)
			{
				ControlStr = "Segment" + i.ToString();
                _wstream.Write(ControlStr);
                _wstream.WriteLine();
                _wstream.Write("Show=");
                _wstream.Write(GetWhichSegment(i).Visible.ToString());
                _wstream.WriteLine();
                _wstream.Write("Width=");
                _wstream.Write(GetWhichSegment(i).Width.ToString());
                _wstream.WriteLine();
                _wstream.Write("Height=");
                _wstream.Write(GetWhichSegment(i).Height.ToString());
                _wstream.WriteLine();
                _wstream.Write("X=");
                _wstream.Write(GetWhichSegment(i).Location.X.ToString());
                _wstream.WriteLine();
                _wstream.Write("Y=");
                _wstream.Write(GetWhichSegment(i).Location.Y.ToString());
                _wstream.WriteLine();
			}
			for (i = 0; i < 16; i++)
			{
				ControlStr = "TEXT" + i.ToString();
                _wstream.Write(ControlStr);
                _wstream.WriteLine();
                _wstream.Write("Show=");
                _wstream.Write(GetWhichTEXT(i).Visible.ToString());
                _wstream.WriteLine();
                _wstream.Write("Width=");
                _wstream.Write(GetWhichTEXT(i).Width.ToString());
                _wstream.WriteLine();
                _wstream.Write("Height=");
                _wstream.Write(GetWhichTEXT(i).Height.ToString());
                _wstream.WriteLine();
                _wstream.Write("X=");
                _wstream.Write(GetWhichTEXT(i).Location.X.ToString());
                _wstream.WriteLine();
                _wstream.Write("Y=");
                _wstream.Write(GetWhichTEXT(i).Location.Y.ToString());
                _wstream.WriteLine();
			}
			// There is one plot, so one Wave block.
			for (i = 0; i < 1; i++)
			{
				ControlStr = "Wave" + i.ToString();
                _wstream.Write(ControlStr);
                _wstream.WriteLine();
                _wstream.Write("Show=");
                _wstream.Write(GetWhichWave(i).Visible.ToString());
                _wstream.WriteLine();
                _wstream.Write("Width=");
                _wstream.Write(GetWhichWave(i).Width.ToString());
                _wstream.WriteLine();
                _wstream.Write("Height=");
                _wstream.Write(GetWhichWave(i).Height.ToString());
                _wstream.WriteLine();
                _wstream.Write("X=");
                _wstream.Write(GetWhichWave(i).Location.X.ToString());
                _wstream.WriteLine();
                _wstream.Write("Y=");
                _wstream.Write(GetWhichWave(i).Location.Y.ToString());
                _wstream.WriteLine();
			}
			// The five plot-channel flags are written as blocks holding only a "Show=" line.
			for (i = 0; i < 5; i++)
			{
				ControlStr = "WaveCHshow" + i.ToString();
                _wstream.Write(ControlStr);
                _wstream.WriteLine();
                _wstream.Write("Show=");
                _wstream.Write(WaveChShowFlag[i]);
                _wstream.WriteLine();
			}
			// Slider blocks come last, after the channel flags.
			for (i = 0; i < 2; i++)
			{
				ControlStr = "Slider" + i.ToString();
                _wstream.Write(ControlStr);
                _wstream.WriteLine();
                _wstream.Write("Show=");
                _wstream.Write(GetWhichSlider(i).Visible.ToString());
                _wstream.WriteLine();
                _wstream.Write("Width=");
                _wstream.Write(GetWhichSlider(i).Width.ToString());
                _wstream.WriteLine();
                _wstream.Write("Height=");
                _wstream.Write(GetWhichSlider(i).Height.ToString());
                _wstream.WriteLine();
                _wstream.Write("X=");
                _wstream.Write(GetWhichSlider(i).Location.X.ToString());
                _wstream.WriteLine();
                _wstream.Write("Y=");
                _wstream.Write(GetWhichSlider(i).Location.Y.ToString());
                _wstream.WriteLine();
			}
			_wstream.Flush();
			_wstream.Close();
		}

		/// <summary>
		/// Reads PosSizeTxt blocks in save order and applies each to its control; blocks read short
		/// leave 0 in the arrays, so that control is hidden and gets zero size and position.
		/// </summary>
		private void ReadPosSizeTxt(string StrSaveName)
		{
			int i = 0;
			// Without the file every control keeps its designer layout.
			if (!System.IO.File.Exists(StrSaveName))
				return;
			_rstream = new System.IO.StreamReader(StrSaveName, System.Text.Encoding.GetEncoding("GB2312"));
			// Each kind gets 16-slot arrays filled only at the index being read.
			int[] LedShow = new int[16];
			int[] LedWidth = new int[16];
			int[] LedHeight = new int[16];
			int[] LedX = new int[16];
			int[] LedY = new int[16];
			for (i = 0; i < 8; i++)
			{
				GetControlNumFromTxt(i, "LED", LedShow, LedWidth, LedHeight, LedX, LedY);
				// Any Show value other than 0 means visible.
				GetWhichLed(i).Visible = (LedShow[i] == 0) ? false : true;
				GetWhichLed(i).Width = LedWidth[i];
				GetWhichLed(i).Height = LedHeight[i];
				GetWhichLed(i).Location = new Point(LedX[i], LedY[i]);
			}
			int[] KeyShow = new int[16];
			int[] KeyWidth = new int[16];
			int[] KeyHeight = new int[16];
			int[] KeyX = new int[16];
			int[] KeyY = new int[16];
			for (i = 0; i < 8; i++)
			{
				GetControlNumFromTxt(i, "KEY", KeyShow, KeyWidth, KeyHeight, KeyX, KeyY);
				GetWhichKEY(i).Visible = (KeyShow[i] == 0) ? false : true;
				GetWhichKEY(i).Width = KeyWidth[i];
				GetWhichKEY(i).Height = KeyHeight[i];
				GetWhichKEY(i).Location = new Point(KeyX[i], KeyY[i]);
			}
			int[] SegmentShow = new int[16];
			int[] SegmentWidth = new int[16];
			int[] SegmentHeight = new int[16];
			int[] SegmentX = new int[16];
			int[] SegmentY = new int[16];
			for (i = 0; i < 5; i++)
			{
				GetControlNumFromTxt(i, "Segment", SegmentShow, SegmentWidth, SegmentHeight, SegmentX, SegmentY);
				GetWhichSegment(i).Visible = (SegmentShow[i] == 0) ? false : true;
				GetWhichSegment(i).Width = SegmentWidth[i];
				GetWhichSegment(i).Height = SegmentHeight[i];
				GetWhichSegment(i).Location = new Point(SegmentX[i], SegmentY[i]);
			}
			int[] TEXTShow = new int[16];
			int[] TEXTWidth = new int[16];
			int[] TEXTHeight = new int[16];
			int[] TEXTX = new int[16];
			int[] TEXTY = new int[16];
			for (i = 0; i < 16; i++)
			{
				GetControlNumFromTxt(i, "TEXT", TEXTShow, TEXTWidth, TEXTHeight, TEXTX, TEXTY);
				GetWhichTEXT(i).Visible = (TEXTShow[i] == 0) ? false : true;
				GetWhichTEXT(i).Width = TEXTWidth[i];
				GetWhichTEXT(i).Height = TEXTHeight[i];
				GetWhichTEXT(i).Location = new Point(TEXTX[i], TEXTY[i]);
			}
			int[] WaveShow = new int[16];
			int[] WaveWidth = new int[16];
			int[] WaveHeight = new int[16];
			int[] WaveX = new int[16];
			int[] WaveY = new int[16];
			for (i = 0; i < 1; i++)
			{
				GetControlNumFromTxt(i, "Wave", WaveShow, WaveWidth, WaveHeight, WaveX, WaveY);
				GetWhichWave(i).Visible = (WaveShow[i] == 0) ? false : true;
				GetWhichWave(i).Width = WaveWidth[i];
				GetWhichWave(i).Height = WaveHeight[i];
				GetWhichWave(i).Location = new Point(WaveX[i], WaveY[i]);
			}
			// Channel flags are read inline; an unexpected line closes the reader and returns,
			// leaving the sliders at their designer layout.
			for (i = 0; i < 5; i++)
			{
				string content = _rstream.ReadLine();
				string ControlName = "WaveCHshow" + i.ToString();
				if (ControlName != content)
					{ _rstream.Close(); return; }
				content = _rstream.ReadLine();
				if (!content.Contains("Show="))
					{ _rstream.Close(); return; }
				// A line containing "True" sets the flag, and any other value clears it.
				if (content.Contains("True"))
				{
					WaveChShowFlag[i] = true;
				}
				else
				{
					WaveChShowFlag[i] = false;
				}
			}
			int[] SliderShow = new int[16];
			int[] SliderWidth = new int[16];
			int[] SliderHeight = new int[16];
			int[] SliderX = new int[16];
			int[] SliderY = new int[16];
			for (i = 0; i < 2; i++)
			{
				GetControlNumFromTxt(i, "Slider", SliderShow, SliderWidth, SliderHeight, SliderX, SliderY);
				GetWhichSlider(i).Visible = (SliderShow[i] == 0) ? false : true;
				GetWhichSlider(i).Width = SliderWidth[i];
				GetWhichSlider(i).Height = SliderHeight[i];
				GetWhichSlider(i).Location = new Point(SliderX[i], SliderY[i]);
			}
			// Reached only when every block was present.
			_rstream.Close();
		}

		/// <summary>
		/// Writes the bindings file that ReadAssocDataFromTxt reads. Each block is a name line, a
		/// "绑定状态=" line with the binding code, then the fields that code uses; bools are written as
		/// True or False.
		/// </summary>
		private void SaveAssocDataToTxt(string StrSaveName)
		{
            // Create mode replaces any earlier file.
            System.IO.FileStream constr = new System.IO.FileStream(StrSaveName, System.IO.FileMode.Create, System.IO.FileAccess.Write);
            _wstream = new System.IO.StreamWriter(constr, System.Text.Encoding.GetEncoding("GB2312"));
			int i = 0;
			string ControlStr = "";
			for (i = 0; i < 8; i++)
			{
				ControlStr = "LED" + i.ToString();
                _wstream.Write(ControlStr);
                _wstream.WriteLine();
                _wstream.Write("绑定状态=");
                _wstream.Write(PublicFun.GetLedAssocStatus(i));
                _wstream.WriteLine();
				// LED binding 0 writes DI channel and inversion, 1 writes DO channel and
				// inversion, 2 writes AD sub-status, channel and threshold; 3 and 4 write nothing
				// more.
				switch (PublicFun.GetLedAssocStatus(i))
				{
					case 0:
                        _wstream.Write("DI通道=");
                        _wstream.Write(PublicFun.GetLedAssocDataDI(i));
                        _wstream.WriteLine();
                        _wstream.Write("DI反相=");
                        _wstream.Write(PublicFun.GetLedDIStatusINV(i));
                        _wstream.WriteLine();
						break;

					case 1:
                        _wstream.Write("DO通道=");
                        _wstream.Write(PublicFun.GetLedAssocDataDO(i));
                        _wstream.WriteLine();
                        _wstream.Write("DO反相=");
                        _wstream.Write(PublicFun.GetLedDOStatusINV(i));
                        _wstream.WriteLine();
						break;

					case 2:
                        _wstream.Write("AD状态=");
                        _wstream.Write(PublicFun.GetLedAssocStaAD(i));
                        _wstream.WriteLine();
                        _wstream.Write("AD通道=");
                        _wstream.Write(PublicFun.GetLedAssocADCH(i));
                        _wstream.WriteLine();
                        _wstream.Write("AD值=");
                        _wstream.Write(PublicFun.GetLedAssocDataAD(i));
                        _wstream.WriteLine();
						break;

					case 3:
						break;

					case 4:
						break;
				}
			}
			for (i = 0; i < 8; i++)
			{
				ControlStr = "KEY" + i.ToString();
                _wstream.Write(ControlStr);
                _wstream.WriteLine();
                _wstream.Write("绑定状态=");
                _wstream.Write(PublicFun.GetKeyAssocStatus(i));
                _wstream.WriteLine();
				switch (PublicFun.GetKeyAssocStatus(i))
				{
					case 0:
						break;

					case 1:
                        _wstream.Write("DO通道=");
                        _wstream.Write(PublicFun.GetKeyAssocDataDO(i));
                        _wstream.WriteLine();
                        _wstream.Write("DO反相=");
                        _wstream.Write(PublicFun.GetKeyDOStatusINV(i));
                        _wstream.WriteLine();
						break;

					case 2:
						break;

					case 3:
						break;

					case 4:
						break;
				}
			}
			// Only segments 0 to 4 are saved, matching the five blocks the reader expects.
			for (i = 0; i < 5; i++)
			{
				ControlStr = "Segment" + i.ToString();
                _wstream.Write(ControlStr);
                _wstream.WriteLine();
                _wstream.Write("绑定状态=");
                _wstream.Write(PublicFun.GetSegmentAssocStatus(i));
                _wstream.WriteLine();
				switch (PublicFun.GetSegmentAssocStatus(i))
				{
					case 0:
						break;

					case 1:
						break;

					case 2:
                        _wstream.Write("AD通道=");
                        _wstream.Write(PublicFun.GetSegmentAssocADCh(i));
                        _wstream.WriteLine();
                        _wstream.Write("ADbi=");
                        _wstream.Write(PublicFun.GetSegmentAssocADVarBi(i));
                        _wstream.WriteLine();
                        _wstream.Write("ADk=");
                        // K is the only double here, and the reader parses it with GetDotFromStr.
                        _wstream.Write(PublicFun.GetSegmentAssocADVarK(i));
                        _wstream.WriteLine();
                        _wstream.Write("ADoffset=");
                        _wstream.Write(PublicFun.GetSegmentAssocADVarOffset(i));
                        _wstream.WriteLine();
						break;

					case 3:
                        _wstream.Write("DA通道=");
                        _wstream.Write(PublicFun.GetSegmentAssocDACh(i));
                        _wstream.WriteLine();
                        _wstream.Write("DAbi=");
                        _wstream.Write(PublicFun.GetSegmentAssocDAVarBi(i));
                        _wstream.WriteLine();
                        _wstream.Write("DAk=");
                        _wstream.Write(PublicFun.GetSegmentAssocDAVarK(i));
                        _wstream.WriteLine();
                        _wstream.Write("DAoffset=");
                        _wstream.Write(PublicFun.GetSegmentAssocDAVarOffset(i));
                        _wstream.WriteLine();
						break;

					case 4:
						break;
				}
			}
			// Each label gets a fixed second line that the reader checks for.
			for (i = 0; i < 16; i++)
			{
				ControlStr = "TEXT" + i.ToString();
                _wstream.Write(ControlStr);
                _wstream.WriteLine();
                _wstream.Write("没有绑定任何状态");
                _wstream.WriteLine();
			}
			// Five wave blocks, one per plot channel, with the same fields as segments.
			for (i = 0; i < 5; i++)
			{
				ControlStr = "Wave" + i.ToString();
                _wstream.Write(ControlStr);
                _wstream.WriteLine();
                _wstream.Write("绑定状态=");
                _wstream.Write(PublicFun.GetWaveAssocStatus(i));
                _wstream.WriteLine();
				switch (PublicFun.GetWaveAssocStatus(i))
				{
					case 0:
						break;

					case 1:
						break;

					case 2:
                        _wstream.Write("AD通道=");
                        _wstream.Write(PublicFun.GetWaveAssocADCh(i));
                        _wstream.WriteLine();
                        _wstream.Write("ADbi=");
                        _wstream.Write(PublicFun.GetWaveAssocADVarBi(i));
                        _wstream.WriteLine();
                        _wstream.Write("ADk=");
                        _wstream.Write(PublicFun.GetWaveAssocADVarK(i));
                        _wstream.WriteLine();
                        _wstream.Write("ADoffset=");
                        _wstream.Write(PublicFun.GetWaveAssocADVarOffset(i));
                        _wstream.WriteLine();
						break;

					case 3:
                        _wstream.Write("DA通道=");
                        _wstream.Write(PublicFun.GetWaveAssocDACh(i));
                        _wstream.WriteLine();
                        _wstream.Write("DAbi=");
                        _wstream.Write(PublicFun.GetWaveAssocDAVarBi(i));
                        _wstream.WriteLine();
                        _wstream.Write("DAk=");
                        _wstream.Write(PublicFun.GetWaveAssocDAVarK(i));
                        _wstream.WriteLine();
                        _wstream.Write("DAoffset=");
                        _wstream.Write(PublicFun.GetWaveAssocDAVarOffset(i));
                        _wstream.WriteLine();
						break;

					case 4:
						break;
				}
			}
			// Sliders save DA channel and gain only for binding 3.
			for (i = 0; i < 2; i++)
			{
				ControlStr = "Slider" + i.ToString();
                _wstream.Write(ControlStr);
                _wstream.WriteLine();
                _wstream.Write("绑定状态=");
                _wstream.Write(PublicFun.GetSliderAssocStatus(i));
                _wstream.WriteLine();
				switch (PublicFun.GetSliderAssocStatus(i))
				{
					case 0:
						break;

					case 1:
						break;

					case 2:
						break;

					case 3:
                        _wstream.Write("DA通道=");
                        _wstream.Write(PublicFun.GetSliderAssocDACh(i));
                        _wstream.WriteLine();
                        _wstream.Write("DA增益=");
                        _wstream.Write(PublicFun.GetSliderAssocDAG(i));
                        _wstream.WriteLine();
						break;

					case 4:
						break;
				}
			}
			_wstream.Flush();
			_wstream.Close();
		}

		/// <summary>
		/// Reads the bindings file block by block in save order. An unexpected header closes the
		/// reader and stops, so later controls keep their earlier settings. A missing field line
		/// ends that control's fields, and the line it consumed then fails the next header check.
		/// </summary>
		private void ReadAssocDataFromTxt(string StrSaveName)
		{
			// Without the file the constructor defaults stay.
			if (!System.IO.File.Exists(StrSaveName))
				return;
			_rstream = new System.IO.StreamReader(StrSaveName, System.Text.Encoding.GetEncoding("GB2312"));
			for (int i = 0; i < 8; i++)
			{
				string content = _rstream.ReadLine();
				string ControlName = "LED" + i.ToString();
				if (ControlName != content)
					{ _rstream.Close(); return; }
				content = _rstream.ReadLine();
				if (!content.Contains("绑定状态="))
					{ _rstream.Close(); return; }
				// Takes the text after the key as the number, so "绑定状态=2" gives 2; a non-numeric
				// value makes int.Parse throw.
				int assocsta = int.Parse(content.Substring("绑定状态=".Length, content.Length - "绑定状态=".Length));
				// The binding code is stored before its fields are read, so a block cut short
				// leaves the new code with old fields.
				PublicFun.SetLedAssocStatus(assocsta, i);
				switch (assocsta)
				{
					case 0:
						// Each field line is checked for its key before use; when missing, break
						// leaves the rest of this LED unchanged.
						content = _rstream.ReadLine();
						if (!content.Contains("DI通道="))
						{
							break;
						}
						else
						{
							int DINum = int.Parse(content.Substring("DI通道=".Length, content.Length - "DI通道=".Length));
							PublicFun.SetLedAssocDataDI(DINum, i);
						}
						content = _rstream.ReadLine();
						if (!content.Contains("DI反相="))
						{
							break;
						}
						else if (content.Contains("False"))
						{
							// Inversion is false only when the line contains "False"; any other
							// value turns it on.
							PublicFun.SetLedDIStatusINV(false, i);
						}
						else
						{
							PublicFun.SetLedDIStatusINV(true, i);
						}
						break;

					case 1:
						content = _rstream.ReadLine();
						if (!content.Contains("DO通道="))
						{
							break;
						}
						else
						{
							int DONum = int.Parse(content.Substring("DO通道=".Length, content.Length - "DO通道=".Length));
							PublicFun.SetLedAssocDataDO(DONum, i);
						}
						content = _rstream.ReadLine();
						if (!content.Contains("DO反相="))
						{
							break;
						}
						else if (content.Contains("False"))
						{
							PublicFun.SetLedDOStatusINV(false, i);
						}
						else
						{
							PublicFun.SetLedDOStatusINV(true, i);
						}
						break;

					case 2:
						content = _rstream.ReadLine();
						if (!content.Contains("AD状态="))
						{
							break;
						}
						else
						{
							int ADSta = int.Parse(content.Substring("AD状态=".Length, content.Length - "AD状态=".Length));
							PublicFun.SetLedAssocStaAD(ADSta, i);
						}
						content = _rstream.ReadLine();
						if (!content.Contains("AD通道="))
						{
							break;
						}
						else
						{
							int ADCH = int.Parse(content.Substring("AD通道=".Length, content.Length - "AD通道=".Length));
							PublicFun.SetLedAssocADCH(ADCH, i);
						}
						content = _rstream.ReadLine();
						if (!content.Contains("AD值="))
						{
							break;
						}
						else
						{
							int AD = int.Parse(content.Substring("AD值=".Length, content.Length - "AD值=".Length));
							PublicFun.SetLedAssocDataAD(AD, i);
						}
						break;

					case 3:
						break;

					case 4:
						break;
				}
			}
			// Key blocks follow the LED blocks; only binding 1 has fields.
			for (int j = 0; j < 8; j++)
			{
				string content = _rstream.ReadLine();
				string ControlName = "KEY" + j.ToString();
				if (ControlName != content)
					{ _rstream.Close(); return; }
				content = _rstream.ReadLine();
				if (!content.Contains("绑定状态="))
					{ _rstream.Close(); return; }
				int assocsta = int.Parse(content.Substring("绑定状态=".Length, content.Length - "绑定状态=".Length));
				PublicFun.SetKeyAssocStatus(assocsta, j);
				switch (assocsta)
				{
					case 0:
						break;

					case 1:
						content = _rstream.ReadLine();
						if (!content.Contains("DO通道="))
						{
							break;
						}
						else
						{
							int DONum = int.Parse(content.Substring("DO通道=".Length, content.Length - "DO通道=".Length));
							PublicFun.SetKeyAssocDataDO(DONum, j);
						}
						content = _rstream.ReadLine();
						if (!content.Contains("DO反相="))
						{
							break;
						}
						else if (content.Contains("False"))
						{
							PublicFun.SetKeyDOStatusINV(false, j);
						}
						else
						{
							PublicFun.SetKeyDOStatusINV(true, j);
						}
						break;

					case 2:
						break;

					case 3:
						break;

					case 4:
						break;
				}
			}
			// Five segment blocks with AD or DA scaling fields, matching the writer.
			for (int k = 0; k < 5; k++)
			{
				string content = _rstream.ReadLine();
				string ControlName = "Segment" + k.ToString();
				if (ControlName != content)
					{ _rstream.Close(); return; }
				content = _rstream.ReadLine();
				if (!content.Contains("绑定状态="))
					{ _rstream.Close(); return; }
				int assocsta = int.Parse(content.Substring("绑定状态=".Length, content.Length - "绑定状态=".Length));
				PublicFun.SetSegmentAssocStatus(assocsta, k);
				switch (assocsta)
				{
					case 0:
						break;

					case 1:
						break;

					case 2:
						content = _rstream.ReadLine();
						if (!content.Contains("AD通道="))
						{
							break;
						}
						else
						{
							int ADCH = int.Parse(content.Substring("AD通道=".Length, content.Length - "AD通道=".Length));
							PublicFun.SetSegmentAssocADCh(ADCH, k);
						}
						content = _rstream.ReadLine();
						if (!content.Contains("ADbi="))
						{
							break;
						}
						else
						{
							int Bi = int.Parse(content.Substring("ADbi=".Length, content.Length - "ADbi=".Length));
							PublicFun.SetSegmentAssocADVarBi(Bi, k);
						}
						content = _rstream.ReadLine();
						if (!content.Contains("ADk="))
						{
							break;
						}
						else
						{
							// K uses GetDotFromStr, so "0.25" becomes 0.25 whatever the culture
							// setting.
							PublicFun.SetSegmentAssocADVarK(GetDotFromStr(content.Substring("ADk=".Length, content.Length - "ADk=".Length)), k);
						}
						content = _rstream.ReadLine();
						if (!content.Contains("ADoffset="))
						{
							break;
						}
						else
						{
							int ADOffset = int.Parse(content.Substring("ADoffset=".Length, content.Length - "ADoffset=".Length));
							PublicFun.SetSegmentAssocADVarOffset(ADOffset, k);
						}
						break;

					case 3:
						content = _rstream.ReadLine();
						if (!content.Contains("DA通道="))
						{
							break;
						}
						else
						{
							int DACH = int.Parse(content.Substring("DA通道=".Length, content.Length - "DA通道=".Length));
							PublicFun.SetSegmentAssocDACh(DACH, k);
						}
						content = _rstream.ReadLine();
						if (!content.Contains("DAbi="))
						{
							break;
						}
						else
						{
							int DABi = int.Parse(content.Substring("DAbi=".Length, content.Length - "DAbi=".Length));
							PublicFun.SetSegmentAssocDAVarBi(DABi, k);
						}
						content = _rstream.ReadLine();
						if (!content.Contains("DAk="))
						{
							break;
						}
						else
						{
							PublicFun.SetSegmentAssocDAVarK(GetDotFromStr(content.Substring("DAk=".Length, content.Length - "DAk=".Length)), k);
						}
						content = _rstream.ReadLine();
						if (!content.Contains("DAoffset="))
						{
							break;
						}
						else
						{
							int DAOffset = int.Parse(content.Substring("DAoffset=".Length, content.Length - "DAoffset=".Length));
							PublicFun.SetSegmentAssocDAVarOffset(DAOffset, k);
						}
						break;

					case 4:
						break;
				}
			}
			// Label blocks are only checked, never stored.
			for (int m = 0; m < 16; m++)
			{
				string content = _rstream.ReadLine();
				string ControlName = "TEXT" + m.ToString();
				if (ControlName != content)
					{ _rstream.Close(); return; }
				content = _rstream.ReadLine();
				if (!content.Contains("没有绑定任何状态"))
					{ _rstream.Close(); return; }
			}
			// Wave blocks mirror the segment fields and store them per plot channel.
			for (int n = 0; n < 5; n++)
			{
				string content = _rstream.ReadLine();
				string ControlName = "Wave" + n.ToString();
				if (ControlName != content)
					{ _rstream.Close(); return; }
				content = _rstream.ReadLine();
				if (!content.Contains("绑定状态="))
					{ _rstream.Close(); return; }
				int assocsta = int.Parse(content.Substring("绑定状态=".Length, content.Length - "绑定状态=".Length));
				PublicFun.SetWaveAssocStatus(assocsta, n);
				switch (assocsta)
				{
					case 0:
						break;

					case 1:
						break;

					case 2:
						content = _rstream.ReadLine();
						if (!content.Contains("AD通道="))
						{
							break;
						}
						else
						{
							int ADCH = int.Parse(content.Substring("AD通道=".Length, content.Length - "AD通道=".Length));
							PublicFun.SetWaveAssocADCh(ADCH, n);
						}
						content = _rstream.ReadLine();
						if (!content.Contains("ADbi="))
						{
							break;
						}
						else
						{
							int ADBi = int.Parse(content.Substring("ADbi=".Length, content.Length - "ADbi=".Length));
							PublicFun.SetWaveAssocADVarBi(ADBi, n);
						}
						content = _rstream.ReadLine();
						if (!content.Contains("ADk="))
						{
							break;
						}
						else
						{
							PublicFun.SetWaveAssocADVarK(GetDotFromStr(content.Substring("ADk=".Length, content.Length - "ADk=".Length)), n);
						}
						content = _rstream.ReadLine();
						if (!content.Contains("ADoffset="))
						{
							break;
						}
						else
						{
							int ADOffset = int.Parse(content.Substring("ADoffset=".Length, content.Length - "ADoffset=".Length));
							PublicFun.SetWaveAssocADVarOffset(ADOffset, n);
						}
						break;

					case 3:
						content = _rstream.ReadLine();
						if (!content.Contains("DA通道="))
						{
							break;
						}
						else
						{
							int DACH = int.Parse(content.Substring("DA通道=".Length, content.Length - "DA通道=".Length));
							PublicFun.SetWaveAssocDACh(DACH, n);
						}
						content = _rstream.ReadLine();
						if (!content.Contains("DAbi="))
						{
							break;
						}
						else
						{
							int DABi = int.Parse(content.Substring("DAbi=".Length, content.Length - "DAbi=".Length));
							PublicFun.SetWaveAssocDAVarBi(DABi, n);
						}
						content = _rstream.ReadLine();
						if (!content.Contains("DAk="))
						{
							break;
						}
						else
						{
							PublicFun.SetWaveAssocDAVarK(GetDotFromStr(content.Substring("DAk=".Length, content.Length - "DAk=".Length)), n);
						}
						content = _rstream.ReadLine();
						if (!content.Contains("DAoffset="))
						{
							break;
						}
						else
						{
							int DAOffset = int.Parse(content.Substring("DAoffset=".Length, content.Length - "DAoffset=".Length));
							PublicFun.SetWaveAssocDAVarOffset(DAOffset, n);
						}
						break;

					case 4:
						break;
				}
			}
			// Slider blocks come last; only binding 3 has DA channel and gain lines.
			for (int sliderNum = 0; sliderNum < 2; sliderNum++)
			{
				string content = _rstream.ReadLine();
				string ControlName = "Slider" + sliderNum.ToString();
				if (ControlName != content)
					{ _rstream.Close(); return; }
				content = _rstream.ReadLine();
				if (!content.Contains("绑定状态="))
					{ _rstream.Close(); return; }
				int assocsta = int.Parse(content.Substring("绑定状态=".Length, content.Length - "绑定状态=".Length));
				PublicFun.SetSliderAssocStatus(assocsta, sliderNum);
				switch (assocsta)
				{
					case 0:
						break;

					case 1:
						break;

					case 2:
						break;

					case 3:
						content = _rstream.ReadLine();
						if (!content.Contains("DA通道="))
						{
							break;
						}
						else
						{
							int ch = int.Parse(content.Substring("DA通道=".Length, content.Length - "DA通道=".Length));
							PublicFun.SetSliderAssocDACh(sliderNum, ch);
						}
						content = _rstream.ReadLine();
						if (!content.Contains("DA增益="))
						{
							break;
						}
						else
						{
							int DAG = int.Parse(content.Substring("DA增益=".Length, content.Length - "DA增益=".Length));
							PublicFun.SetSliderAssocDAG(sliderNum, DAG);
						}
						break;

					case 4:
						break;
				}
			}
			// Reached only when every block was present.
			_rstream.Close();
		}

		/// <summary>
		/// Writes three name/value pairs: ReleaseFlag, SizeAble as its opposite, and the board id
		/// from PublicFun.
		/// </summary>
		private void SaveReleaseFlagToTxt(string StrSaveName)
		{
            System.IO.FileStream constr = new System.IO.FileStream(StrSaveName, System.IO.FileMode.Create, System.IO.FileAccess.Write);
            _wstream = new System.IO.StreamWriter(constr, System.Text.Encoding.GetEncoding("GB2312"));
            _wstream.Write("ReleaseFlag");
            _wstream.WriteLine();
			// Called after publish sets the flag, so the file normally records True.
			if (ReleaseFlag)
			{
                _wstream.Write("True");
			}
			else
			{
                _wstream.Write("False");
			}
            _wstream.WriteLine();
            _wstream.Write("SizeAble");
            _wstream.WriteLine();
            // A released form is saved as not resizable.
            if (!ReleaseFlag)
			{
                _wstream.Write("True");
			}
			else
			{
                _wstream.Write("False");
			}
            _wstream.WriteLine();
            // The board id is written here but not read by ReadReleaseFlagFromTxt.
            _wstream.Write("BoardID");
            _wstream.WriteLine();
			_wstream.Write(PublicFun.GetBoardId());
			_wstream.WriteLine();
			_wstream.Flush();
			_wstream.Close();
		}

		/// <summary>
		/// Reads the lock and border style; each pair is checked on its own, and values other than
		/// True or False change nothing.
		/// </summary>
		private void ReadReleaseFlagFromTxt(string StrSaveName)
		{
			if (!System.IO.File.Exists(StrSaveName))
				return;
			_rstream = new System.IO.StreamReader(StrSaveName, System.Text.Encoding.GetEncoding("GB2312")); 
			string content = _rstream.ReadLine();
			// A wrong first name line skips the flag but still moves on to the SizeAble pair.
			if (content == "ReleaseFlag")
			{
				content = _rstream.ReadLine();
				if (content == "True")
				{
					ReleaseFlag = true;
				}
				if (content == "False")
				{
					ReleaseFlag = false;
				}
			}
			content = _rstream.ReadLine();
			if (content == "SizeAble")
			{
				content = _rstream.ReadLine();
				if (content == "True")
				{
					// Sizable when not released and FixedSingle when released, applied only here
					// at load.
					FormBorderStyle = FormBorderStyle.Sizable;
				}
				if (content == "False")
				{
					FormBorderStyle = FormBorderStyle.FixedSingle;
				}
			}
			_rstream.Close();
		}

		/// <summary>
		/// Reads one layout block from the open _rstream into slot ControlNum of the arrays. A
		/// wrong name line or a missing key returns early and leaves the remaining slots at 0; for
		/// "Width=39" the substring after "Width=" gives 39.
		/// </summary>
		private void GetControlNumFromTxt(int ControlNum, string ControlStr, int[] ControlShow, int[] ControlWidth, int[] ControlHeight, int[] ControlX, int[] ControlY)
		{
			string content;
			string valueStr;
			string ControlName = ControlStr + ControlNum.ToString();
			content = _rstream.ReadLine();
			// The name line is consumed even when it does not match, so the next call starts one
			// line further on.
			if (content == ControlName)
			{
				content = _rstream.ReadLine();
				// Show is 1 for "True" and 0 for "False"; any other text leaves the slot
				// unchanged.
				if (!content.Contains("Show"))
					return;
				if (content.Contains("True"))
				{
					ControlShow[ControlNum] = 1;
				}
				if (content.Contains("False"))
				{
					ControlShow[ControlNum] = 0;
				}
				content = _rstream.ReadLine();
				if (!content.Contains("Width"))
					return;
				valueStr = content.Substring("Width=".Length, content.Length - "Width=".Length);
				ControlWidth[ControlNum] = int.Parse(valueStr);
				content = _rstream.ReadLine();
				if (!content.Contains("Height"))
					return;
				valueStr = content.Substring("Height=".Length, content.Length - "Height=".Length);
				ControlHeight[ControlNum] = int.Parse(valueStr);
				content = _rstream.ReadLine();
				// Only checks that the line contains "X", then takes the text after "X=".
				if (!content.Contains("X"))
					return;
				valueStr = content.Substring("X=".Length, content.Length - "X=".Length);
				ControlX[ControlNum] = int.Parse(valueStr);
				content = _rstream.ReadLine();
				if (!content.Contains("Y"))
					return;
				valueStr = content.Substring("Y=".Length, content.Length - "Y=".Length);
				ControlY[ControlNum] = int.Parse(valueStr);
			}
		}

        /// <summary>
        /// Maps index 0 to 7 to an LED field; any other index returns LED0, so callers never get
        /// null.
        /// </summary>
        public AxisDigitalLibrary.AxiLedRoundX GetWhichLed(int LedNum)
		{
			switch (LedNum)
			{
				case 0:
					return LED0;

				case 1:
					return LED1;

				case 2:
					return LED2;

				case 3:
					return LED3;

				case 4:
					return LED4;

				case 5:
					return LED5;

				case 6:
					return LED6;

				case 7:
					return LED7;
			}
			return LED0;
		}

		/// <summary>
		/// Maps index 0 to 7 to a key; other indexes return KEY0.
		/// </summary>
		public AxisDigitalLibrary.AxiSwitchLedX GetWhichKEY(int KEYNum)
		{
			switch (KEYNum)
			{
				case 0:
					return KEY0;

				case 1:
					return KEY1;

				case 2:
					return KEY2;

				case 3:
					return KEY3;

				case 4:
					return KEY4;

				case 5:
					return KEY5;

				case 6:
					return KEY6;

				case 7:
					return KEY7;
			}
			return KEY0;
		}

		/// <summary>
		/// Maps index 0 to 7 to a segment display; other indexes return Segment0.
		/// </summary>
		public AxisAnalogLibrary.AxiSevenSegmentAnalogX GetWhichSegment(int SegmentNum)
		{
			switch (SegmentNum)
			{
				case 0:
					return Segment0;

				case 1:
					return Segment1;

				case 2:
					return Segment2;

				case 3:
					return Segment3;

				case 4:
					return Segment4;

				case 5:
					return Segment5;

				case 6:
					return Segment6;

				case 7:
					return Segment7;
			}
			return Segment0;
		}

		/// <summary>
		/// Maps index 0 to 15 to a label; other indexes return TEXT0.
		/// </summary>
		public AxisAnalogLibrary.AxiLabelX GetWhichTEXT(int TEXTNum)
		{
			switch (TEXTNum)
			{
				case 0:
					return TEXT0;

				case 1:
					return TEXT1;

				case 2:
					return TEXT2;

				case 3:
					return TEXT3;

				case 4:
					return TEXT4;

				case 5:
					return TEXT5;

				case 6:
					return TEXT6;

				case 7:
					return TEXT7;

				case 8:
					return TEXT8;

				case 9:
					return TEXT9;

				case 10:
					return TEXT10;

				case 11:
					return TEXT11;

				case 12:
					return TEXT12;

				case 13:
					return TEXT13;

				case 14:
					return TEXT14;

				case 15:
					return TEXT15;
			}
			return TEXT0;
		}

		/// <summary>
		/// Every index returns Wave0, so wave slots are channels of one plot and all wave menu
		/// actions act on it.
		/// </summary>
		public AxiPlotLibrary.AxiPlotX GetWhichWave(int WaveNum)
		{
			switch (WaveNum)
			{
				case 0:
					return Wave0;

				case 1:
					return Wave0;

				case 2:
					return Wave0;

				case 3:
					return Wave0;

				case 4:
					return Wave0;

				case 5:
					return Wave0;

				case 6:
					return Wave0;

				case 7:
					return Wave0;
			}
			return Wave0;
		}

		/// <summary>
		/// Index 1 returns Slider1 and every other index returns Slider0.
		/// </summary>
		public AxisAnalogLibrary.AxiSliderX GetWhichSlider(int SliderNum)
		{
			switch (SliderNum)
			{
				case 0:
					return Slider0;

				case 1:
					return Slider1;

				case 2:
					return Slider0;

				case 3:
					return Slider0;

				case 4:
					return Slider0;

				case 5:
					return Slider0;

				case 6:
					return Slider0;

				case 7:
					return Slider0;
			}
			return Slider0;
		}

		/// <summary>
		/// Each control's own properties go to a file named by kind and index, such as "LED3.shx",
		/// through the control library's save call.
		/// </summary>
		private void LEDSavePropertiesToFile(AxisDigitalLibrary.AxiLedRoundX LED, int LEDNum)
		{
			string fileName = "LED" + LEDNum.ToString() + ".shx";
			LED.SavePropertiesToFile(fileName);
		}

		/// <summary>
		/// Loading is skipped when the file is missing, so the control keeps its designer
		/// properties.
		/// </summary>
		private void LEDGetPropertiesFromFile(AxisDigitalLibrary.AxiLedRoundX LED, int LEDNum)
		{
			string fileName = "LED" + LEDNum.ToString() + ".shx";
			if (!System.IO.File.Exists(fileName))
				return;
			LED.LoadPropertiesFromFile(fileName);
		}

		private void KeySavePropertiesToFile(AxisDigitalLibrary.AxiSwitchLedX KEY, int KEYNum)
		{
			string fileName = "KEY" + KEYNum.ToString() + ".shx";
			KEY.SavePropertiesToFile(fileName);
		}

		private void KeyGetPropertiesFromFile(AxisDigitalLibrary.AxiSwitchLedX KEY, int KEYNum)
		{
			string fileName = "KEY" + KEYNum.ToString() + ".shx";
			if (!System.IO.File.Exists(fileName))
				return;
			KEY.LoadPropertiesFromFile(fileName);
		}

		private void SegmentSavePropertiesToFile(AxisAnalogLibrary.AxiSevenSegmentAnalogX Segment, int SegmentNum)
		{
			string fileName = "Segment" + SegmentNum.ToString() + ".shx";
			Segment.SavePropertiesToFile(fileName);
		}

		private void SegmentGetPropertiesFromFile(AxisAnalogLibrary.AxiSevenSegmentAnalogX Segment, int SegmentNum)
		{
			string fileName = "Segment" + SegmentNum.ToString() + ".shx";
			if (!System.IO.File.Exists(fileName))
				return;
			Segment.LoadPropertiesFromFile(fileName);
		}

		private void TEXTSavePropertiesToFile(AxisAnalogLibrary.AxiLabelX TEXT, int TEXTNum)
		{
			string fileName = "TEXT" + TEXTNum.ToString() + ".shx";
			TEXT.SavePropertiesToFile(fileName);
		}

		private void TEXTGetPropertiesFromFile(AxisAnalogLibrary.AxiLabelX TEXT, int TEXTNum)
		{
			string fileName = "TEXT" + TEXTNum.ToString() + ".shx";
			if (!System.IO.File.Exists(fileName))
				return;
			TEXT.LoadPropertiesFromFile(fileName);
		}

		/// <summary>
		/// The plot uses the uppercase prefix "WAVE", so its file is "WAVE0.shx".
		/// </summary>
		private void WAVESavePropertiesToFile(AxiPlotLibrary.AxiPlotX WAVE, int WAVENum)
		{
			string fileName = "WAVE" + WAVENum.ToString() + ".shx";
			WAVE.SavePropertiesToFile(fileName);
		}

		private void WAVEGetPropertiesFromFile(AxiPlotLibrary.AxiPlotX WAVE, int WAVENum)
		{
			string fileName = "WAVE" + WAVENum.ToString() + ".shx";
			if (!System.IO.File.Exists(fileName))
				return;
			WAVE.LoadPropertiesFromFile(fileName);
		}

		/// <summary>
		/// Saves LEDs, keys, labels, segments 0 to 4 and Wave0; sliders and segments 5 to 7 get no
		/// property file.
		/// </summary>
		private void ALLControlSavePropertiesToFile()
		{
			int i = 0;
			for (i = 0; i < 8; i++)
			{
				LEDSavePropertiesToFile(GetWhichLed(i), i);
			}
			for (i = 0; i < 8; i++)
			{
				KeySavePropertiesToFile(GetWhichKEY(i), i);
			}
			for (i = 0; i < 16; i++)
			{
				TEXTSavePropertiesToFile(GetWhichTEXT(i), i);
			}
			for (i = 0; i < 5; i++)
			{
				SegmentSavePropertiesToFile(GetWhichSegment(i), i);
			}
			for (i = 0; i < 1; i++)
			{
				WAVESavePropertiesToFile(GetWhichWave(i), i);
			}
		}

		/// <summary>
		/// Loads the same set of files in the same order, skipping any that are missing.
		/// </summary>
		private void ALLControlGetPropertiesFromFile()
		{
			int i = 0;
			for (i = 0; i < 8; i++)
			{
				LEDGetPropertiesFromFile(GetWhichLed(i), i);
			}
			for (i = 0; i < 8; i++)
			{
				KeyGetPropertiesFromFile(GetWhichKEY(i), i);
			}
			for (i = 0; i < 16; i++)
			{
				TEXTGetPropertiesFromFile(GetWhichTEXT(i), i);
			}
			for (i = 0; i < 5; i++)
			{
				SegmentGetPropertiesFromFile(GetWhichSegment(i), i);
			}
			for (i = 0; i < 1; i++)
			{
				WAVEGetPropertiesFromFile(GetWhichWave(i), i);
			}
		}

		/// <summary>
		/// Opens the manual PDF from the working directory through the shell; any failure, such as
		/// a missing file, shows its message instead of closing the form.
		/// </summary>
		private void button_Help_Click(object sender, EventArgs e)
		{
			try
			{
				System.Diagnostics.Process.Start("WTAS使用说明书.pdf");
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Opens the logging dialog modally; the main loop reads its settings from PublicFun on
		/// each tick.
		/// </summary>
		private void button_SaveData_Click(object sender, EventArgs e)
		{
			frmWriteTxt.ShowDialog();
		}

		/// <summary>
		/// Each label handler passes its control and its code 0x40 plus the label index.
		/// </summary>
		private void TEXT0_OnMouseDown(object sender, AxisAnalogLibrary.IiLabelXEvents_OnMouseDownEvent e)
		{
			TEXT_OnRightMouseDown(e, TEXT0, 0x40);
		}

		private void TEXT1_OnMouseDown(object sender, AxisAnalogLibrary.IiLabelXEvents_OnMouseDownEvent e)
		{
			TEXT_OnRightMouseDown(e, TEXT1, 0x41);
		}

		private void TEXT2_OnMouseDown(object sender, AxisAnalogLibrary.IiLabelXEvents_OnMouseDownEvent e)
		{
			TEXT_OnRightMouseDown(e, TEXT2, 0x42);
		}

		private void TEXT3_OnMouseDown(object sender, AxisAnalogLibrary.IiLabelXEvents_OnMouseDownEvent e)
		{
			TEXT_OnRightMouseDown(e, TEXT3, 0x43);
		}

		private void TEXT4_OnMouseDown(object sender, AxisAnalogLibrary.IiLabelXEvents_OnMouseDownEvent e)
		{
			TEXT_OnRightMouseDown(e, TEXT4, 0x44);
		}

		private void TEXT5_OnMouseDown(object sender, AxisAnalogLibrary.IiLabelXEvents_OnMouseDownEvent e)
		{
			TEXT_OnRightMouseDown(e, TEXT5, 0x45);
		}

		private void TEXT6_OnMouseDown(object sender, AxisAnalogLibrary.IiLabelXEvents_OnMouseDownEvent e)
		{
			TEXT_OnRightMouseDown(e, TEXT6, 0x46);
		}

		private void TEXT7_OnMouseDown(object sender, AxisAnalogLibrary.IiLabelXEvents_OnMouseDownEvent e)
		{
			TEXT_OnRightMouseDown(e, TEXT7, 0x47);
		}

		private void TEXT8_OnMouseDown(object sender, AxisAnalogLibrary.IiLabelXEvents_OnMouseDownEvent e)
		{
			TEXT_OnRightMouseDown(e, TEXT8, 0x48);
		}

		private void TEXT9_OnMouseDown(object sender, AxisAnalogLibrary.IiLabelXEvents_OnMouseDownEvent e)
		{
			TEXT_OnRightMouseDown(e, TEXT9, 0x49);
		}

		private void TEXT10_OnMouseDown(object sender, AxisAnalogLibrary.IiLabelXEvents_OnMouseDownEvent e)
		{
			TEXT_OnRightMouseDown(e, TEXT10, 0x4a);
		}

		private void TEXT11_OnMouseDown(object sender, AxisAnalogLibrary.IiLabelXEvents_OnMouseDownEvent e)
		{
			TEXT_OnRightMouseDown(e, TEXT11, 0x4b);
		}

		private void TEXT12_OnMouseDown(object sender, AxisAnalogLibrary.IiLabelXEvents_OnMouseDownEvent e)
		{
			TEXT_OnRightMouseDown(e, TEXT12, 0x4c);
		}

		private void TEXT13_OnMouseDown(object sender, AxisAnalogLibrary.IiLabelXEvents_OnMouseDownEvent e)
		{
			TEXT_OnRightMouseDown(e, TEXT13, 0x4d);
		}

		private void TEXT14_OnMouseDown(object sender, AxisAnalogLibrary.IiLabelXEvents_OnMouseDownEvent e)
		{
			TEXT_OnRightMouseDown(e, TEXT14, 0x4e);
		}

		private void TEXT15_OnMouseDown(object sender, AxisAnalogLibrary.IiLabelXEvents_OnMouseDownEvent e)
		{
			TEXT_OnRightMouseDown(e, TEXT15, 0x4f);
		}

		/// <summary>
		/// Right-click handler for the plot: records code 0x50 and passes 4 to SetWhoOnRightButton
		/// instead of an index.
		/// </summary>
		private void Wave_OnRightMouseDown(AxiPlotLibrary.IiPlotXEvents_OnMouseDownEvent e, AxiPlotLibrary.AxiPlotX Wave, short WaveNum)
		{
			if (ReleaseFlag)
				return;
			if (e.button == 2)
			{
				contextMenuStrip.Show(Location.X + Wave.Location.X + e.x, Location.Y + Wave.Location.Y + e.y);
				StripAssocData = WaveNum;
				PublicFun.SetWhoOnRightButton(4);
			}
		}

		/// <summary>
		/// The only plot, so its code is always 0x50.
		/// </summary>
		private void Wave0_OnMouseDown(object sender, AxiPlotLibrary.IiPlotXEvents_OnMouseDownEvent e)
		{
			Wave_OnRightMouseDown(e, Wave0, 0x50);
		}

		/// <summary>
		/// Opens the visibility dialog, which got this form in its constructor.
		/// </summary>
		private void 可见性ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			frmVisible.ShowDialog();
		}

		/// <summary>
		/// After confirmation, locks editing and saves layout, bindings, control properties and the
		/// lock.
		/// </summary>
		private void 发布ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			DialogResult result = MessageBox.Show(this, "发布后，界面上所有控件的属性将会被确定，不能再更改。如果确认，请点击“确定”，否则点击“取消”", "发布", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
			if (result == DialogResult.OK)
			{
				// Set before SaveReleaseFlagToTxt so the file records True; menus stop at once,
				// but the border style changes only at the next start.
				ReleaseFlag = true;
				SavePosSizeTxt("PosSzie.shx");
				SaveAssocDataToTxt("AssocSta.shx");
				ALLControlSavePropertiesToFile();
				SaveReleaseFlagToTxt("Release.shx");
			}
		}

		/// <summary>
		/// Each slider handler passes its control and its code 0x60 plus the slider index.
		/// </summary>
		private void Slider0_OnMouseDown(object sender, AxisAnalogLibrary.IiSliderXEvents_OnMouseDownEvent e)
		{
			Slider_OnRightMouseDown(e, Slider0, 0x60);
		}

		private void Slider1_OnMouseDown(object sender, AxisAnalogLibrary.IiSliderXEvents_OnMouseDownEvent e)
		{
			Slider_OnRightMouseDown(e, Slider1, 0x61);
		}

		/// <summary>
		/// Shared right-click handler for sliders: records the code and slider index, then opens
		/// the control menu.
		/// </summary>
		private void Slider_OnRightMouseDown(AxisAnalogLibrary.IiSliderXEvents_OnMouseDownEvent e, AxisAnalogLibrary.AxiSliderX Slider, short SliderNum)
		{
			if (ReleaseFlag)
				return;
			if (e.button == 2)
			{
				contextMenuStrip.Show(Location.X + Slider.Location.X + e.x, Location.Y + Slider.Location.Y + e.y);
				StripAssocData = SliderNum;
				PublicFun.SetWhichSliderOnRightButton(SliderNum - 0x60);
			}
		}

		private void KEY0_OnChange(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Parses a decimal string with "." as separator, whatever the culture. "-1.25" gives -1
		/// from the integer part plus fraction 25 * 10^-2 = 0.25 with the sign of "-", so -1.25;
		/// "1.05" gives 1 + 5 * 10^-2 = 1.05; "3." gives 3.0; "" gives 0.0.
		/// </summary>
		private double GetDotFromStr(string sStr)
		{
			bool HaveDot = false;
			int DotPosition = -1;
			double Value = 0.0;
			string sSub;
			// Only the first dot counts; the digits after it must all parse as one int.
			if (sStr.Contains("."))
			{
				HaveDot = true;
				DotPosition = sStr.IndexOf(".");
			}
			else
			{
				HaveDot = false;
			}
			if (HaveDot)
			{
				sSub = sStr.Substring(0, DotPosition);
				// The integer part goes through int.Parse, so an empty part as in ".5" throws.
				Value = int.Parse(sSub);
				if (sStr.Length - DotPosition != 1)
				{
					// The sign comes from the text, so "-0.5" keeps its minus even though
					// int.Parse("-0") is 0.
					bool Negative = sSub.StartsWith("-");
					sSub = sStr.Substring(DotPosition + 1, sStr.Length - DotPosition - 1);
					// Dividing by 10 to the number of fraction digits keeps leading zeros, so "05"
					// means 0.05.
					double Fraction = int.Parse(sSub) * (1.0 / Math.Pow(10.0, sStr.Length - DotPosition - 1));
					Value += Negative ? -Fraction : Fraction;
				}
			}
			else if ((sStr != "") && (sStr != null))
			{
				// Without a dot the whole string is an integer.
				Value = 1.0 * int.Parse(sStr);
			}
			return Value;
		}

		private void Tempter4_OnMouseDown(object sender, AxisAnalogLibrary.IiSevenSegmentAnalogXEvents_OnMouseDownEvent e)
		{
		}

		private void axiSevenSegmentAnalogX_Tempter_OnMouseDown(object sender, AxisAnalogLibrary.IiSevenSegmentAnalogXEvents_OnMouseDownEvent e)
		{
		}

		private void Tempter3_OnMouseDown(object sender, AxisAnalogLibrary.IiSevenSegmentAnalogXEvents_OnMouseDownEvent e)
		{
		}

		private void Tempter2_OnMouseDown(object sender, AxisAnalogLibrary.IiSevenSegmentAnalogXEvents_OnMouseDownEvent e)
		{
		}

		private void Tempter1_OnMouseDown(object sender, AxisAnalogLibrary.IiSevenSegmentAnalogXEvents_OnMouseDownEvent e)
		{
		}

		private void Segment2_OnValueChange(object sender, EventArgs e)
		{
		}

		private void Segment0_OnValueChange(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Designer-wired handler for Segment0, passing the same code as the handler above.
		/// </summary>
		private void Segment0_OnMouseDown(object sender, AxisAnalogLibrary.IiSevenSegmentAnalogXEvents_OnMouseDownEvent e)
		{
			Segment_OnRightMouseDown(e, Segment0, 0x30);
		}

		/// <summary>
		/// Segments 1 to 4 are wired to these handlers in InitializeComponent.
		/// </summary>
		private void Segment1_OnMouseDown_1(object sender, AxisAnalogLibrary.IiSevenSegmentAnalogXEvents_OnMouseDownEvent e)
		{
			Segment_OnRightMouseDown(e, Segment1, 0x31);
		}

		private void Segment2_OnMouseDown_1(object sender, AxisAnalogLibrary.IiSevenSegmentAnalogXEvents_OnMouseDownEvent e)
		{
			Segment_OnRightMouseDown(e, Segment2, 0x32);
		}

		private void Segment3_OnMouseDown_1(object sender, AxisAnalogLibrary.IiSevenSegmentAnalogXEvents_OnMouseDownEvent e)
		{
			Segment_OnRightMouseDown(e, Segment3, 0x33);
		}

		private void Segment4_OnMouseDown_1(object sender, AxisAnalogLibrary.IiSevenSegmentAnalogXEvents_OnMouseDownEvent e)
		{
			Segment_OnRightMouseDown(e, Segment4, 0x34);
		}

		private void contextMenuStrip_Form_Opening(object sender, CancelEventArgs e)
		{
		}

		private void toolStripMenuItem版本信息_Click(object sender, EventArgs e)
		{
			MessageBox.Show(this, "双诺Mini组态V1.0 1504(C)  研发部 分机号000 qq100000000", "版本信息");
		}

        private void KEY2_OnChange(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Holds the menus and timers created with it, so Dispose releases them with the form.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Disposes the component container before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup: timer_MainLoop gets a 50 ms interval but starts only when timer_FunData
        /// enables it; timer_FunData starts enabled, which the constructor holds off until the init
        /// dialog closes; each control's mouse-down is wired to its right-click handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MAIN));
            this.contextMenuStrip = new ContextMenuStrip(this.components);
            this.关联ToolStripMenuItem = new ToolStripMenuItem();
            this.属性ToolStripMenuItem = new ToolStripMenuItem();
            this.调整ToolStripMenuItem = new ToolStripMenuItem();
            this.隐藏ToolStripMenuItem = new ToolStripMenuItem();
            this.fontDialog = new FontDialog();
            this.colorDialog = new ColorDialog();
            this.timer_MainLoop = new Timer(this.components);
            this.timer_FunData = new Timer(this.components);
            this.button_Help = new Button();
            this.button_SaveData = new Button();
            this.contextMenuStrip_Form = new ContextMenuStrip(this.components);
            this.可见性ToolStripMenuItem = new ToolStripMenuItem();
            this.发布ToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem版本信息 = new ToolStripMenuItem();
            this.TEXT15 = new AxisAnalogLibrary.AxiLabelX();
            this.TEXT14 = new AxisAnalogLibrary.AxiLabelX();
            this.TEXT13 = new AxisAnalogLibrary.AxiLabelX();
            this.Slider1 = new AxisAnalogLibrary.AxiSliderX();
            this.Slider0 = new AxisAnalogLibrary.AxiSliderX();
            this.Wave0 = new AxiPlotLibrary.AxiPlotX();
            this.TEXT12 = new AxisAnalogLibrary.AxiLabelX();
            this.TEXT11 = new AxisAnalogLibrary.AxiLabelX();
            this.TEXT10 = new AxisAnalogLibrary.AxiLabelX();
            this.TEXT9 = new AxisAnalogLibrary.AxiLabelX();
            this.TEXT8 = new AxisAnalogLibrary.AxiLabelX();
            this.TEXT7 = new AxisAnalogLibrary.AxiLabelX();
            this.TEXT6 = new AxisAnalogLibrary.AxiLabelX();
            this.TEXT5 = new AxisAnalogLibrary.AxiLabelX();
            this.TEXT4 = new AxisAnalogLibrary.AxiLabelX();
            this.TEXT3 = new AxisAnalogLibrary.AxiLabelX();
            this.TEXT2 = new AxisAnalogLibrary.AxiLabelX();
            this.TEXT1 = new AxisAnalogLibrary.AxiLabelX();
            this.KEY6 = new AxisDigitalLibrary.AxiSwitchLedX();
            this.TEXT0 = new AxisAnalogLibrary.AxiLabelX();
            this.Segment4 = new AxisAnalogLibrary.AxiSevenSegmentAnalogX();
            this.KEY7 = new AxisDigitalLibrary.AxiSwitchLedX();
            this.Segment0 = new AxisAnalogLibrary.AxiSevenSegmentAnalogX();
            this.KEY5 = new AxisDigitalLibrary.AxiSwitchLedX();
            this.Segment3 = new AxisAnalogLibrary.AxiSevenSegmentAnalogX();
            this.Segment2 = new AxisAnalogLibrary.AxiSevenSegmentAnalogX();
            this.KEY4 = new AxisDigitalLibrary.AxiSwitchLedX();
            this.Segment1 = new AxisAnalogLibrary.AxiSevenSegmentAnalogX();
            this.KEY3 = new AxisDigitalLibrary.AxiSwitchLedX();
            this.KEY2 = new AxisDigitalLibrary.AxiSwitchLedX();
            this.LED2 = new AxisDigitalLibrary.AxiLedRoundX();
            this.LED7 = new AxisDigitalLibrary.AxiLedRoundX();
            this.KEY1 = new AxisDigitalLibrary.AxiSwitchLedX();
            this.LED6 = new AxisDigitalLibrary.AxiLedRoundX();
            this.LED5 = new AxisDigitalLibrary.AxiLedRoundX();
            this.LED4 = new AxisDigitalLibrary.AxiLedRoundX();
            this.LED3 = new AxisDigitalLibrary.AxiLedRoundX();
            this.KEY0 = new AxisDigitalLibrary.AxiSwitchLedX();
            this.LED1 = new AxisDigitalLibrary.AxiLedRoundX();
            this.LED0 = new AxisDigitalLibrary.AxiLedRoundX();
            this.Segment5 = new AxisAnalogLibrary.AxiSevenSegmentAnalogX();
            this.Segment6 = new AxisAnalogLibrary.AxiSevenSegmentAnalogX();
            this.Segment7 = new AxisAnalogLibrary.AxiSevenSegmentAnalogX();
            this.axiImageDisplayX1 = new AxiProfessionalLibrary.AxiImageDisplayX();
            this.contextMenuStrip.SuspendLayout();
            this.contextMenuStrip_Form.SuspendLayout();
            ((ISupportInitialize)(this.TEXT15)).BeginInit();
            ((ISupportInitialize)(this.TEXT14)).BeginInit();
            ((ISupportInitialize)(this.TEXT13)).BeginInit();
            ((ISupportInitialize)(this.Slider1)).BeginInit();
            ((ISupportInitialize)(this.Slider0)).BeginInit();
            ((ISupportInitialize)(this.Wave0)).BeginInit();
            ((ISupportInitialize)(this.TEXT12)).BeginInit();
            ((ISupportInitialize)(this.TEXT11)).BeginInit();
            ((ISupportInitialize)(this.TEXT10)).BeginInit();
            ((ISupportInitialize)(this.TEXT9)).BeginInit();
            ((ISupportInitialize)(this.TEXT8)).BeginInit();
            ((ISupportInitialize)(this.TEXT7)).BeginInit();
            ((ISupportInitialize)(this.TEXT6)).BeginInit();
            ((ISupportInitialize)(this.TEXT5)).BeginInit();
            ((ISupportInitialize)(this.TEXT4)).BeginInit();
            ((ISupportInitialize)(this.TEXT3)).BeginInit();
            ((ISupportInitialize)(this.TEXT2)).BeginInit();
            ((ISupportInitialize)(this.TEXT1)).BeginInit();
            ((ISupportInitialize)(this.KEY6)).BeginInit();
            ((ISupportInitialize)(this.TEXT0)).BeginInit();
            ((ISupportInitialize)(this.Segment4)).BeginInit();
            ((ISupportInitialize)(this.KEY7)).BeginInit();
            ((ISupportInitialize)(this.Segment0)).BeginInit();
            ((ISupportInitialize)(this.KEY5)).BeginInit();
            ((ISupportInitialize)(this.Segment3)).BeginInit();
            ((ISupportInitialize)(this.Segment2)).BeginInit();
            ((ISupportInitialize)(this.KEY4)).BeginInit();
            ((ISupportInitialize)(this.Segment1)).BeginInit();
            ((ISupportInitialize)(this.KEY3)).BeginInit();
            ((ISupportInitialize)(this.KEY2)).BeginInit();
            ((ISupportInitialize)(this.LED2)).BeginInit();
            ((ISupportInitialize)(this.LED7)).BeginInit();
            ((ISupportInitialize)(this.KEY1)).BeginInit();
            ((ISupportInitialize)(this.LED6)).BeginInit();
            ((ISupportInitialize)(this.LED5)).BeginInit();
            ((ISupportInitialize)(this.LED4)).BeginInit();
            ((ISupportInitialize)(this.LED3)).BeginInit();
            ((ISupportInitialize)(this.KEY0)).BeginInit();
            ((ISupportInitialize)(this.LED1)).BeginInit();
            ((ISupportInitialize)(this.LED0)).BeginInit();
            ((ISupportInitialize)(this.Segment5)).BeginInit();
            ((ISupportInitialize)(this.Segment6)).BeginInit();
            ((ISupportInitialize)(this.Segment7)).BeginInit();
            ((ISupportInitialize)(this.axiImageDisplayX1)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new ToolStripItem[] {
            this.关联ToolStripMenuItem,
            this.属性ToolStripMenuItem,
            this.调整ToolStripMenuItem,
            this.隐藏ToolStripMenuItem});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new Size(101, 92);
            this.contextMenuStrip.Text = "控件";
            // 
            // 关联ToolStripMenuItem
            // 
            this.关联ToolStripMenuItem.Name = "关联ToolStripMenuItem";
            this.关联ToolStripMenuItem.Size = new Size(100, 22);
            this.关联ToolStripMenuItem.Text = "关联";
            this.关联ToolStripMenuItem.Click += new EventHandler(this.关联ToolStripMenuItem_Click);
            // 
            // 属性ToolStripMenuItem
            // 
            this.属性ToolStripMenuItem.Name = "属性ToolStripMenuItem";
            this.属性ToolStripMenuItem.Size = new Size(100, 22);
            this.属性ToolStripMenuItem.Text = "属性";
            this.属性ToolStripMenuItem.Click += new EventHandler(this.属性ToolStripMenuItem_Click);
            // 
            // 调整ToolStripMenuItem
            // 
            this.调整ToolStripMenuItem.Name = "调整ToolStripMenuItem";
            this.调整ToolStripMenuItem.Size = new Size(100, 22);
            this.调整ToolStripMenuItem.Text = "调整";
            this.调整ToolStripMenuItem.Click += new EventHandler(this.调整ToolStripMenuItem_Click);
            // 
            // 隐藏ToolStripMenuItem
            // 
            this.隐藏ToolStripMenuItem.Name = "隐藏ToolStripMenuItem";
            this.隐藏ToolStripMenuItem.Size = new Size(100, 22);
            this.隐藏ToolStripMenuItem.Text = "隐藏";
            this.隐藏ToolStripMenuItem.Click += new EventHandler(this.隐藏ToolStripMenuItem_Click);
            // 
            // timer_MainLoop
            // 
            this.timer_MainLoop.Interval = 50;
            this.timer_MainLoop.Tick += new EventHandler(this.timer_MainLoop_Tick);
            // 
            // timer_FunData
            // 
            this.timer_FunData.Enabled = true;
            this.timer_FunData.Tick += new EventHandler(this.timer_FunData_Tick);
            // 
            // button_Help
            // 
            this.button_Help.Location = new Point(832, 161);
            this.button_Help.Name = "button_Help";
            this.button_Help.Size = new Size(75, 23);
            this.button_Help.TabIndex = 41;
            this.button_Help.Text = "Help";
            this.button_Help.UseVisualStyleBackColor = true;
            this.button_Help.Click += new EventHandler(this.button_Help_Click);
            // 
            // button_SaveData
            // 
            this.button_SaveData.Location = new Point(832, 120);
            this.button_SaveData.Name = "button_SaveData";
            this.button_SaveData.Size = new Size(75, 23);
            this.button_SaveData.TabIndex = 42;
            this.button_SaveData.Text = "数据保存";
            this.button_SaveData.UseVisualStyleBackColor = true;
            this.button_SaveData.Click += new EventHandler(this.button_SaveData_Click);
            // 
            // contextMenuStrip_Form
            // 
            this.contextMenuStrip_Form.Items.AddRange(new ToolStripItem[] {
            this.可见性ToolStripMenuItem,
            this.发布ToolStripMenuItem,
            this.toolStripMenuItem版本信息});
            this.contextMenuStrip_Form.Name = "contextMenuStrip_Form";
            this.contextMenuStrip_Form.Size = new Size(125, 70);
            this.contextMenuStrip_Form.Opening += new CancelEventHandler(this.contextMenuStrip_Form_Opening);
            // 
            // 可见性ToolStripMenuItem
            // 
            this.可见性ToolStripMenuItem.Name = "可见性ToolStripMenuItem";
            this.可见性ToolStripMenuItem.Size = new Size(124, 22);
            this.可见性ToolStripMenuItem.Text = "可见性";
            this.可见性ToolStripMenuItem.Click += new EventHandler(this.可见性ToolStripMenuItem_Click);
            // 
            // 发布ToolStripMenuItem
            // 
            this.发布ToolStripMenuItem.Name = "发布ToolStripMenuItem";
            this.发布ToolStripMenuItem.Size = new Size(124, 22);
            this.发布ToolStripMenuItem.Text = "发布";
            this.发布ToolStripMenuItem.Click += new EventHandler(this.发布ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem版本信息
            // 
            this.toolStripMenuItem版本信息.Name = "toolStripMenuItem版本信息";
            this.toolStripMenuItem版本信息.Size = new Size(124, 22);
            this.toolStripMenuItem版本信息.Text = "版本信息";
            this.toolStripMenuItem版本信息.Click += new EventHandler(this.toolStripMenuItem版本信息_Click);
            // 
            // TEXT15
            // 
            this.TEXT15.Enabled = true;
            this.TEXT15.Location = new Point(741, 7);
            this.TEXT15.Name = "TEXT15";
            this.TEXT15.OcxState = ((AxHost.State)(resources.GetObject("TEXT15.OcxState")));
            this.TEXT15.Size = new Size(43, 23);
            this.TEXT15.TabIndex = 39;
            this.TEXT15.Visible = false;
            this.TEXT15.OnMouseDown += new AxisAnalogLibrary.IiLabelXEvents_OnMouseDownEventHandler(this.TEXT15_OnMouseDown);
            // 
            // TEXT14
            // 
            this.TEXT14.Enabled = true;
            this.TEXT14.Location = new Point(700, 7);
            this.TEXT14.Name = "TEXT14";
            this.TEXT14.OcxState = ((AxHost.State)(resources.GetObject("TEXT14.OcxState")));
            this.TEXT14.Size = new Size(35, 23);
            this.TEXT14.TabIndex = 38;
            this.TEXT14.Visible = false;
            this.TEXT14.OnMouseDown += new AxisAnalogLibrary.IiLabelXEvents_OnMouseDownEventHandler(this.TEXT14_OnMouseDown);
            // 
            // TEXT13
            // 
            this.TEXT13.Enabled = true;
            this.TEXT13.Location = new Point(658, 7);
            this.TEXT13.Name = "TEXT13";
            this.TEXT13.OcxState = ((AxHost.State)(resources.GetObject("TEXT13.OcxState")));
            this.TEXT13.Size = new Size(36, 23);
            this.TEXT13.TabIndex = 37;
            this.TEXT13.Visible = false;
            this.TEXT13.OnMouseDown += new AxisAnalogLibrary.IiLabelXEvents_OnMouseDownEventHandler(this.TEXT13_OnMouseDown);
            // 
            // Slider1
            // 
            this.Slider1.Location = new Point(497, 668);
            this.Slider1.Name = "Slider1";
            this.Slider1.OcxState = ((AxHost.State)(resources.GetObject("Slider1.OcxState")));
            this.Slider1.Size = new Size(470, 46);
            this.Slider1.TabIndex = 45;
            this.Slider1.OnMouseDown += new AxisAnalogLibrary.IiSliderXEvents_OnMouseDownEventHandler(this.Slider1_OnMouseDown);
            // 
            // Slider0
            // 
            this.Slider0.Location = new Point(12, 668);
            this.Slider0.Name = "Slider0";
            this.Slider0.OcxState = ((AxHost.State)(resources.GetObject("Slider0.OcxState")));
            this.Slider0.Size = new Size(463, 47);
            this.Slider0.TabIndex = 44;
            this.Slider0.OnMouseDown += new AxisAnalogLibrary.IiSliderXEvents_OnMouseDownEventHandler(this.Slider0_OnMouseDown);
            // 
            // Wave0
            // 
            this.Wave0.Enabled = true;
            this.Wave0.Location = new Point(12, 229);
            this.Wave0.Name = "Wave0";
            this.Wave0.OcxState = ((AxHost.State)(resources.GetObject("Wave0.OcxState")));
            this.Wave0.Size = new Size(759, 438);
            this.Wave0.TabIndex = 40;
            this.Wave0.OnMouseDown += new AxiPlotLibrary.IiPlotXEvents_OnMouseDownEventHandler(this.Wave0_OnMouseDown);
            // 
            // TEXT12
            // 
            this.TEXT12.Enabled = true;
            this.TEXT12.Location = new Point(614, 7);
            this.TEXT12.Name = "TEXT12";
            this.TEXT12.OcxState = ((AxHost.State)(resources.GetObject("TEXT12.OcxState")));
            this.TEXT12.Size = new Size(38, 23);
            this.TEXT12.TabIndex = 36;
            this.TEXT12.Visible = false;
            this.TEXT12.OnMouseDown += new AxisAnalogLibrary.IiLabelXEvents_OnMouseDownEventHandler(this.TEXT12_OnMouseDown);
            // 
            // TEXT11
            // 
            this.TEXT11.Enabled = true;
            this.TEXT11.Location = new Point(573, 7);
            this.TEXT11.Name = "TEXT11";
            this.TEXT11.OcxState = ((AxHost.State)(resources.GetObject("TEXT11.OcxState")));
            this.TEXT11.Size = new Size(35, 23);
            this.TEXT11.TabIndex = 35;
            this.TEXT11.Visible = false;
            this.TEXT11.OnMouseDown += new AxisAnalogLibrary.IiLabelXEvents_OnMouseDownEventHandler(this.TEXT11_OnMouseDown);
            // 
            // TEXT10
            // 
            this.TEXT10.Enabled = true;
            this.TEXT10.Location = new Point(526, 7);
            this.TEXT10.Name = "TEXT10";
            this.TEXT10.OcxState = ((AxHost.State)(resources.GetObject("TEXT10.OcxState")));
            this.TEXT10.Size = new Size(41, 23);
            this.TEXT10.TabIndex = 34;
            this.TEXT10.Visible = false;
            this.TEXT10.OnMouseDown += new AxisAnalogLibrary.IiLabelXEvents_OnMouseDownEventHandler(this.TEXT10_OnMouseDown);
            // 
            // TEXT9
            // 
            this.TEXT9.Enabled = true;
            this.TEXT9.Location = new Point(426, 12);
            this.TEXT9.Name = "TEXT9";
            this.TEXT9.OcxState = ((AxHost.State)(resources.GetObject("TEXT9.OcxState")));
            this.TEXT9.Size = new Size(24, 13);
            this.TEXT9.TabIndex = 33;
            this.TEXT9.Visible = false;
            this.TEXT9.OnMouseDown += new AxisAnalogLibrary.IiLabelXEvents_OnMouseDownEventHandler(this.TEXT9_OnMouseDown);
            // 
            // TEXT8
            // 
            this.TEXT8.Enabled = true;
            this.TEXT8.Location = new Point(471, 7);
            this.TEXT8.Name = "TEXT8";
            this.TEXT8.OcxState = ((AxHost.State)(resources.GetObject("TEXT8.OcxState")));
            this.TEXT8.Size = new Size(40, 23);
            this.TEXT8.TabIndex = 32;
            this.TEXT8.Visible = false;
            this.TEXT8.OnMouseDown += new AxisAnalogLibrary.IiLabelXEvents_OnMouseDownEventHandler(this.TEXT8_OnMouseDown);
            // 
            // TEXT7
            // 
            this.TEXT7.Enabled = true;
            this.TEXT7.Location = new Point(917, 518);
            this.TEXT7.Name = "TEXT7";
            this.TEXT7.OcxState = ((AxHost.State)(resources.GetObject("TEXT7.OcxState")));
            this.TEXT7.Size = new Size(50, 20);
            this.TEXT7.TabIndex = 31;
            this.TEXT7.OnMouseDown += new AxisAnalogLibrary.IiLabelXEvents_OnMouseDownEventHandler(this.TEXT7_OnMouseDown);
            // 
            // TEXT6
            // 
            this.TEXT6.Enabled = true;
            this.TEXT6.Location = new Point(916, 462);
            this.TEXT6.Name = "TEXT6";
            this.TEXT6.OcxState = ((AxHost.State)(resources.GetObject("TEXT6.OcxState")));
            this.TEXT6.Size = new Size(56, 20);
            this.TEXT6.TabIndex = 30;
            this.TEXT6.OnMouseDown += new AxisAnalogLibrary.IiLabelXEvents_OnMouseDownEventHandler(this.TEXT6_OnMouseDown);
            // 
            // TEXT5
            // 
            this.TEXT5.Enabled = true;
            this.TEXT5.Location = new Point(916, 402);
            this.TEXT5.Name = "TEXT5";
            this.TEXT5.OcxState = ((AxHost.State)(resources.GetObject("TEXT5.OcxState")));
            this.TEXT5.Size = new Size(73, 20);
            this.TEXT5.TabIndex = 29;
            this.TEXT5.OnMouseDown += new AxisAnalogLibrary.IiLabelXEvents_OnMouseDownEventHandler(this.TEXT5_OnMouseDown);
            // 
            // TEXT4
            // 
            this.TEXT4.Enabled = true;
            this.TEXT4.Location = new Point(916, 347);
            this.TEXT4.Name = "TEXT4";
            this.TEXT4.OcxState = ((AxHost.State)(resources.GetObject("TEXT4.OcxState")));
            this.TEXT4.Size = new Size(51, 20);
            this.TEXT4.TabIndex = 28;
            this.TEXT4.OnMouseDown += new AxisAnalogLibrary.IiLabelXEvents_OnMouseDownEventHandler(this.TEXT4_OnMouseDown);
            // 
            // TEXT3
            // 
            this.TEXT3.Enabled = true;
            this.TEXT3.Location = new Point(916, 289);
            this.TEXT3.Name = "TEXT3";
            this.TEXT3.OcxState = ((AxHost.State)(resources.GetObject("TEXT3.OcxState")));
            this.TEXT3.Size = new Size(51, 20);
            this.TEXT3.TabIndex = 27;
            this.TEXT3.OnMouseDown += new AxisAnalogLibrary.IiLabelXEvents_OnMouseDownEventHandler(this.TEXT3_OnMouseDown);
            // 
            // TEXT2
            // 
            this.TEXT2.Enabled = true;
            this.TEXT2.Location = new Point(832, 24);
            this.TEXT2.Name = "TEXT2";
            this.TEXT2.OcxState = ((AxHost.State)(resources.GetObject("TEXT2.OcxState")));
            this.TEXT2.Size = new Size(55, 27);
            this.TEXT2.TabIndex = 26;
            this.TEXT2.OnMouseDown += new AxisAnalogLibrary.IiLabelXEvents_OnMouseDownEventHandler(this.TEXT2_OnMouseDown);
            // 
            // TEXT1
            // 
            this.TEXT1.Enabled = true;
            this.TEXT1.Location = new Point(372, 12);
            this.TEXT1.Name = "TEXT1";
            this.TEXT1.OcxState = ((AxHost.State)(resources.GetObject("TEXT1.OcxState")));
            this.TEXT1.Size = new Size(24, 13);
            this.TEXT1.TabIndex = 25;
            this.TEXT1.Visible = false;
            this.TEXT1.OnMouseDown += new AxisAnalogLibrary.IiLabelXEvents_OnMouseDownEventHandler(this.TEXT1_OnMouseDown);
            // 
            // KEY6
            // 
            this.KEY6.Location = new Point(630, 98);
            this.KEY6.Name = "KEY6";
            this.KEY6.OcxState = ((AxHost.State)(resources.GetObject("KEY6.OcxState")));
            this.KEY6.Size = new Size(39, 55);
            this.KEY6.TabIndex = 17;
            this.KEY6.OnMouseDown += new AxisDigitalLibrary.IiSwitchLedXEvents_OnMouseDownEventHandler(this.KEY6_OnMouseDown);
            // 
            // TEXT0
            // 
            this.TEXT0.Enabled = true;
            this.TEXT0.Location = new Point(913, 229);
            this.TEXT0.Name = "TEXT0";
            this.TEXT0.OcxState = ((AxHost.State)(resources.GetObject("TEXT0.OcxState")));
            this.TEXT0.Size = new Size(44, 28);
            this.TEXT0.TabIndex = 24;
            this.TEXT0.OnMouseDown += new AxisAnalogLibrary.IiLabelXEvents_OnMouseDownEventHandler(this.TEXT0_OnMouseDown);
            // 
            // Segment4
            // 
            this.Segment4.Enabled = true;
            this.Segment4.Location = new Point(807, 457);
            this.Segment4.Name = "Segment4";
            this.Segment4.OcxState = ((AxHost.State)(resources.GetObject("Segment4.OcxState")));
            this.Segment4.Size = new Size(100, 28);
            this.Segment4.TabIndex = 23;
            this.Segment4.OnMouseDown += new AxisAnalogLibrary.IiSevenSegmentAnalogXEvents_OnMouseDownEventHandler(this.Segment4_OnMouseDown_1);
            // 
            // KEY7
            // 
            this.KEY7.Location = new Point(732, 98);
            this.KEY7.Name = "KEY7";
            this.KEY7.OcxState = ((AxHost.State)(resources.GetObject("KEY7.OcxState")));
            this.KEY7.Size = new Size(39, 55);
            this.KEY7.TabIndex = 18;
            this.KEY7.OnMouseDown += new AxisDigitalLibrary.IiSwitchLedXEvents_OnMouseDownEventHandler(this.KEY7_OnMouseDown);
            // 
            // Segment0
            // 
            this.Segment0.Enabled = true;
            this.Segment0.Location = new Point(807, 229);
            this.Segment0.Name = "Segment0";
            this.Segment0.OcxState = ((AxHost.State)(resources.GetObject("Segment0.OcxState")));
            this.Segment0.Size = new Size(100, 28);
            this.Segment0.TabIndex = 19;
            this.Segment0.OnValueChange += new EventHandler(this.Segment0_OnValueChange);
            this.Segment0.OnMouseDown += new AxisAnalogLibrary.IiSevenSegmentAnalogXEvents_OnMouseDownEventHandler(this.Segment0_OnMouseDown);
            // 
            // KEY5
            // 
            this.KEY5.Location = new Point(528, 98);
            this.KEY5.Name = "KEY5";
            this.KEY5.OcxState = ((AxHost.State)(resources.GetObject("KEY5.OcxState")));
            this.KEY5.Size = new Size(39, 55);
            this.KEY5.TabIndex = 16;
            this.KEY5.OnMouseDown += new AxisDigitalLibrary.IiSwitchLedXEvents_OnMouseDownEventHandler(this.KEY5_OnMouseDown);
            // 
            // Segment3
            // 
            this.Segment3.Enabled = true;
            this.Segment3.Location = new Point(807, 400);
            this.Segment3.Name = "Segment3";
            this.Segment3.OcxState = ((AxHost.State)(resources.GetObject("Segment3.OcxState")));
            this.Segment3.Size = new Size(100, 28);
            this.Segment3.TabIndex = 22;
            this.Segment3.OnMouseDown += new AxisAnalogLibrary.IiSevenSegmentAnalogXEvents_OnMouseDownEventHandler(this.Segment3_OnMouseDown_1);
            // 
            // Segment2
            // 
            this.Segment2.Enabled = true;
            this.Segment2.Location = new Point(807, 343);
            this.Segment2.Name = "Segment2";
            this.Segment2.OcxState = ((AxHost.State)(resources.GetObject("Segment2.OcxState")));
            this.Segment2.Size = new Size(100, 28);
            this.Segment2.TabIndex = 21;
            this.Segment2.OnValueChange += new EventHandler(this.Segment2_OnValueChange);
            this.Segment2.OnMouseDown += new AxisAnalogLibrary.IiSevenSegmentAnalogXEvents_OnMouseDownEventHandler(this.Segment2_OnMouseDown_1);
            // 
            // KEY4
            // 
            this.KEY4.Location = new Point(426, 98);
            this.KEY4.Name = "KEY4";
            this.KEY4.OcxState = ((AxHost.State)(resources.GetObject("KEY4.OcxState")));
            this.KEY4.Size = new Size(39, 55);
            this.KEY4.TabIndex = 15;
            this.KEY4.OnMouseDown += new AxisDigitalLibrary.IiSwitchLedXEvents_OnMouseDownEventHandler(this.KEY4_OnMouseDown);
            // 
            // Segment1
            // 
            this.Segment1.Enabled = true;
            this.Segment1.Location = new Point(807, 286);
            this.Segment1.Name = "Segment1";
            this.Segment1.OcxState = ((AxHost.State)(resources.GetObject("Segment1.OcxState")));
            this.Segment1.Size = new Size(100, 28);
            this.Segment1.TabIndex = 20;
            this.Segment1.OnMouseDown += new AxisAnalogLibrary.IiSevenSegmentAnalogXEvents_OnMouseDownEventHandler(this.Segment1_OnMouseDown_1);
            // 
            // KEY3
            // 
            this.KEY3.Location = new Point(324, 98);
            this.KEY3.Name = "KEY3";
            this.KEY3.OcxState = ((AxHost.State)(resources.GetObject("KEY3.OcxState")));
            this.KEY3.Size = new Size(39, 55);
            this.KEY3.TabIndex = 14;
            this.KEY3.OnMouseDown += new AxisDigitalLibrary.IiSwitchLedXEvents_OnMouseDownEventHandler(this.KEY3_OnMouseDown);
            // 
            // KEY2
            // 
            this.KEY2.Location = new Point(222, 98);
            this.KEY2.Name = "KEY2";
            this.KEY2.OcxState = ((AxHost.State)(resources.GetObject("KEY2.OcxState")));
            this.KEY2.Size = new Size(39, 55);
            this.KEY2.TabIndex = 13;
            this.KEY2.OnChange += new EventHandler(this.KEY2_OnChange);
            this.KEY2.OnMouseDown += new AxisDigitalLibrary.IiSwitchLedXEvents_OnMouseDownEventHandler(this.KEY2_OnMouseDown);
            // 
            // LED2
            // 
            this.LED2.Location = new Point(222, 36);
            this.LED2.Name = "LED2";
            this.LED2.OcxState = ((AxHost.State)(resources.GetObject("LED2.OcxState")));
            this.LED2.Size = new Size(39, 39);
            this.LED2.TabIndex = 4;
            this.LED2.OnMouseDown += new AxisDigitalLibrary.IiLedRoundXEvents_OnMouseDownEventHandler(this.LED2_OnMouseDown);
            // 
            // LED7
            // 
            this.LED7.Location = new Point(732, 36);
            this.LED7.Name = "LED7";
            this.LED7.OcxState = ((AxHost.State)(resources.GetObject("LED7.OcxState")));
            this.LED7.Size = new Size(39, 39);
            this.LED7.TabIndex = 9;
            this.LED7.OnMouseDown += new AxisDigitalLibrary.IiLedRoundXEvents_OnMouseDownEventHandler(this.LED7_OnMouseDown);
            // 
            // KEY1
            // 
            this.KEY1.Location = new Point(120, 98);
            this.KEY1.Name = "KEY1";
            this.KEY1.OcxState = ((AxHost.State)(resources.GetObject("KEY1.OcxState")));
            this.KEY1.Size = new Size(39, 55);
            this.KEY1.TabIndex = 12;
            this.KEY1.OnMouseDown += new AxisDigitalLibrary.IiSwitchLedXEvents_OnMouseDownEventHandler(this.KEY1_OnMouseDown);
            // 
            // LED6
            // 
            this.LED6.Location = new Point(630, 36);
            this.LED6.Name = "LED6";
            this.LED6.OcxState = ((AxHost.State)(resources.GetObject("LED6.OcxState")));
            this.LED6.Size = new Size(39, 39);
            this.LED6.TabIndex = 8;
            this.LED6.OnMouseDown += new AxisDigitalLibrary.IiLedRoundXEvents_OnMouseDownEventHandler(this.LED6_OnMouseDown);
            // 
            // LED5
            // 
            this.LED5.Location = new Point(528, 36);
            this.LED5.Name = "LED5";
            this.LED5.OcxState = ((AxHost.State)(resources.GetObject("LED5.OcxState")));
            this.LED5.Size = new Size(39, 39);
            this.LED5.TabIndex = 7;
            this.LED5.OnMouseDown += new AxisDigitalLibrary.IiLedRoundXEvents_OnMouseDownEventHandler(this.LED5_OnMouseDown);
            // 
            // LED4
            // 
            this.LED4.Location = new Point(426, 36);
            this.LED4.Name = "LED4";
            this.LED4.OcxState = ((AxHost.State)(resources.GetObject("LED4.OcxState")));
            this.LED4.Size = new Size(39, 39);
            this.LED4.TabIndex = 6;
            this.LED4.OnMouseDown += new AxisDigitalLibrary.IiLedRoundXEvents_OnMouseDownEventHandler(this.LED4_OnMouseDown);
            // 
            // LED3
            // 
            this.LED3.Location = new Point(324, 36);
            this.LED3.Name = "LED3";
            this.LED3.OcxState = ((AxHost.State)(resources.GetObject("LED3.OcxState")));
            this.LED3.Size = new Size(39, 39);
            this.LED3.TabIndex = 5;
            this.LED3.OnMouseDown += new AxisDigitalLibrary.IiLedRoundXEvents_OnMouseDownEventHandler(this.LED3_OnMouseDown);
            // 
            // KEY0
            // 
            this.KEY0.Location = new Point(18, 98);
            this.KEY0.Name = "KEY0";
            this.KEY0.OcxState = ((AxHost.State)(resources.GetObject("KEY0.OcxState")));
            this.KEY0.Size = new Size(39, 55);
            this.KEY0.TabIndex = 11;
            this.KEY0.OnChange += new EventHandler(this.KEY0_OnChange);
            this.KEY0.OnMouseDown += new AxisDigitalLibrary.IiSwitchLedXEvents_OnMouseDownEventHandler(this.KEY0_OnMouseDown);
            // 
            // LED1
            // 
            this.LED1.Location = new Point(120, 36);
            this.LED1.Name = "LED1";
            this.LED1.OcxState = ((AxHost.State)(resources.GetObject("LED1.OcxState")));
            this.LED1.Size = new Size(39, 39);
            this.LED1.TabIndex = 3;
            this.LED1.OnMouseDown += new AxisDigitalLibrary.IiLedRoundXEvents_OnMouseDownEventHandler(this.LED1_OnMouseDown);
            // 
            // LED0
            // 
            this.LED0.Location = new Point(18, 36);
            this.LED0.Name = "LED0";
            this.LED0.OcxState = ((AxHost.State)(resources.GetObject("LED0.OcxState")));
            this.LED0.Size = new Size(39, 39);
            this.LED0.TabIndex = 2;
            this.LED0.OnClick += new EventHandler(this.LED0_OnClick);
            this.LED0.OnMouseDown += new AxisDigitalLibrary.IiLedRoundXEvents_OnMouseDownEventHandler(this.LED0_OnMouseDown);
            // 
            // Segment5
            // 
            this.Segment5.Enabled = true;
            this.Segment5.Location = new Point(807, 514);
            this.Segment5.Name = "Segment5";
            this.Segment5.OcxState = ((AxHost.State)(resources.GetObject("Segment5.OcxState")));
            this.Segment5.Size = new Size(100, 28);
            this.Segment5.TabIndex = 46;
            this.Segment5.OnMouseDown += new AxisAnalogLibrary.IiSevenSegmentAnalogXEvents_OnMouseDownEventHandler(this.Segment5_OnMouseDown);
            // 
            // Segment6
            // 
            this.Segment6.Enabled = true;
            this.Segment6.Location = new Point(807, 571);
            this.Segment6.Name = "Segment6";
            this.Segment6.OcxState = ((AxHost.State)(resources.GetObject("Segment6.OcxState")));
            this.Segment6.Size = new Size(100, 28);
            this.Segment6.TabIndex = 47;
            this.Segment6.OnMouseDown += new AxisAnalogLibrary.IiSevenSegmentAnalogXEvents_OnMouseDownEventHandler(this.Segment6_OnMouseDown);
            // 
            // Segment7
            // 
            this.Segment7.Enabled = true;
            this.Segment7.Location = new Point(807, 628);
            this.Segment7.Name = "Segment7";
            this.Segment7.OcxState = ((AxHost.State)(resources.GetObject("Segment7.OcxState")));
            this.Segment7.Size = new Size(100, 28);
            this.Segment7.TabIndex = 48;
            this.Segment7.OnMouseDown += new AxisAnalogLibrary.IiSevenSegmentAnalogXEvents_OnMouseDownEventHandler(this.Segment7_OnMouseDown);
            // 
            // axiImageDisplayX1
            // 
            this.axiImageDisplayX1.Location = new Point(12, 159);
            this.axiImageDisplayX1.Name = "axiImageDisplayX1";
            this.axiImageDisplayX1.OcxState = ((AxHost.State)(resources.GetObject("axiImageDisplayX1.OcxState")));
            this.axiImageDisplayX1.Size = new Size(57, 59);
            this.axiImageDisplayX1.TabIndex = 50;
            this.axiImageDisplayX1.Visible = false;
            // 
            // MAIN
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new Size(1004, 730);
            this.Controls.Add(this.Segment7);
            this.Controls.Add(this.Segment6);
            this.Controls.Add(this.axiImageDisplayX1);
            this.Controls.Add(this.Segment5);
            this.Controls.Add(this.TEXT15);
            this.Controls.Add(this.TEXT14);
            this.Controls.Add(this.TEXT13);
            this.Controls.Add(this.Slider0);
            this.Controls.Add(this.Wave0);
            this.Controls.Add(this.Slider1);
            this.Controls.Add(this.TEXT12);
            this.Controls.Add(this.TEXT11);
            this.Controls.Add(this.TEXT10);
            this.Controls.Add(this.TEXT8);
            this.Controls.Add(this.TEXT9);
            this.Controls.Add(this.TEXT7);
            this.Controls.Add(this.button_Help);
            this.Controls.Add(this.TEXT6);
            this.Controls.Add(this.button_SaveData);
            this.Controls.Add(this.TEXT5);
            this.Controls.Add(this.KEY6);
            this.Controls.Add(this.TEXT4);
            this.Controls.Add(this.TEXT3);
            this.Controls.Add(this.KEY7);
            this.Controls.Add(this.KEY5);
            this.Controls.Add(this.KEY4);
            this.Controls.Add(this.KEY3);
            this.Controls.Add(this.KEY2);
            this.Controls.Add(this.LED2);
            this.Controls.Add(this.LED7);
            this.Controls.Add(this.TEXT2);
            this.Controls.Add(this.KEY1);
            this.Controls.Add(this.LED6);
            this.Controls.Add(this.LED5);
            this.Controls.Add(this.LED4);
            this.Controls.Add(this.Segment0);
            this.Controls.Add(this.LED3);
            this.Controls.Add(this.Segment4);
            this.Controls.Add(this.Segment3);
            this.Controls.Add(this.TEXT1);
            this.Controls.Add(this.KEY0);
            this.Controls.Add(this.LED1);
            this.Controls.Add(this.LED0);
            this.Controls.Add(this.Segment2);
            this.Controls.Add(this.Segment1);
            this.Controls.Add(this.TEXT0);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MAIN";
            this.Text = "WTAS  V1.0";
            this.Load += new EventHandler(this.MAIN_Load);
            this.MouseDown += new MouseEventHandler(this.MAIN_MouseDown);
            this.contextMenuStrip.ResumeLayout(false);
            this.contextMenuStrip_Form.ResumeLayout(false);
            ((ISupportInitialize)(this.TEXT15)).EndInit();
            ((ISupportInitialize)(this.TEXT14)).EndInit();
            ((ISupportInitialize)(this.TEXT13)).EndInit();
            ((ISupportInitialize)(this.Slider1)).EndInit();
            ((ISupportInitialize)(this.Slider0)).EndInit();
            ((ISupportInitialize)(this.Wave0)).EndInit();
            ((ISupportInitialize)(this.TEXT12)).EndInit();
            ((ISupportInitialize)(this.TEXT11)).EndInit();
            ((ISupportInitialize)(this.TEXT10)).EndInit();
            ((ISupportInitialize)(this.TEXT9)).EndInit();
            ((ISupportInitialize)(this.TEXT8)).EndInit();
            ((ISupportInitialize)(this.TEXT7)).EndInit();
            ((ISupportInitialize)(this.TEXT6)).EndInit();
            ((ISupportInitialize)(this.TEXT5)).EndInit();
            ((ISupportInitialize)(this.TEXT4)).EndInit();
            ((ISupportInitialize)(this.TEXT3)).EndInit();
            ((ISupportInitialize)(this.TEXT2)).EndInit();
            ((ISupportInitialize)(this.TEXT1)).EndInit();
            ((ISupportInitialize)(this.KEY6)).EndInit();
            ((ISupportInitialize)(this.TEXT0)).EndInit();
            ((ISupportInitialize)(this.Segment4)).EndInit();
            ((ISupportInitialize)(this.KEY7)).EndInit();
            ((ISupportInitialize)(this.Segment0)).EndInit();
            ((ISupportInitialize)(this.KEY5)).EndInit();
            ((ISupportInitialize)(this.Segment3)).EndInit();
            ((ISupportInitialize)(this.Segment2)).EndInit();
            ((ISupportInitialize)(this.KEY4)).EndInit();
            ((ISupportInitialize)(this.Segment1)).EndInit();
            ((ISupportInitialize)(this.KEY3)).EndInit();
            ((ISupportInitialize)(this.KEY2)).EndInit();
            ((ISupportInitialize)(this.LED2)).EndInit();
            ((ISupportInitialize)(this.LED7)).EndInit();
            ((ISupportInitialize)(this.KEY1)).EndInit();
            ((ISupportInitialize)(this.LED6)).EndInit();
            ((ISupportInitialize)(this.LED5)).EndInit();
            ((ISupportInitialize)(this.LED4)).EndInit();
            ((ISupportInitialize)(this.LED3)).EndInit();
            ((ISupportInitialize)(this.KEY0)).EndInit();
            ((ISupportInitialize)(this.LED1)).EndInit();
            ((ISupportInitialize)(this.LED0)).EndInit();
            ((ISupportInitialize)(this.Segment5)).EndInit();
            ((ISupportInitialize)(this.Segment6)).EndInit();
            ((ISupportInitialize)(this.Segment7)).EndInit();
            ((ISupportInitialize)(this.axiImageDisplayX1)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Public control fields, so other forms given this instance can reach them.
        /// </summary>
        public AxisDigitalLibrary.AxiLedRoundX LED0;
        public AxisDigitalLibrary.AxiLedRoundX LED1;
        public AxisDigitalLibrary.AxiLedRoundX LED2;
        public AxisDigitalLibrary.AxiLedRoundX LED3;
        public AxisDigitalLibrary.AxiLedRoundX LED4;
        public AxisDigitalLibrary.AxiLedRoundX LED5;
        public AxisDigitalLibrary.AxiLedRoundX LED6;
        public AxisDigitalLibrary.AxiLedRoundX LED7;
        public AxisDigitalLibrary.AxiSwitchLedX KEY0;
        public AxisDigitalLibrary.AxiSwitchLedX KEY1;
        public AxisDigitalLibrary.AxiSwitchLedX KEY2;
        public AxisDigitalLibrary.AxiSwitchLedX KEY3;
        public AxisDigitalLibrary.AxiSwitchLedX KEY4;
        public AxisDigitalLibrary.AxiSwitchLedX KEY5;
        public AxisDigitalLibrary.AxiSwitchLedX KEY6;
        public AxisDigitalLibrary.AxiSwitchLedX KEY7;
        /// <summary>
        /// Segment displays 0 to 4; displays 5 to 7 are declared further down.
        /// </summary>
        public AxisAnalogLibrary.AxiSevenSegmentAnalogX Segment0;
        public AxisAnalogLibrary.AxiSevenSegmentAnalogX Segment1;
        public AxisAnalogLibrary.AxiSevenSegmentAnalogX Segment2;
        public AxisAnalogLibrary.AxiSevenSegmentAnalogX Segment3;
        public AxisAnalogLibrary.AxiSevenSegmentAnalogX Segment4;
        public AxisAnalogLibrary.AxiLabelX TEXT0;
        public AxisAnalogLibrary.AxiLabelX TEXT1;
        public AxisAnalogLibrary.AxiLabelX TEXT2;
        public AxisAnalogLibrary.AxiLabelX TEXT3;
        public AxisAnalogLibrary.AxiLabelX TEXT4;
        public AxisAnalogLibrary.AxiLabelX TEXT5;
        public AxisAnalogLibrary.AxiLabelX TEXT6;
        public AxisAnalogLibrary.AxiLabelX TEXT7;
        public AxisAnalogLibrary.AxiLabelX TEXT8;
        public AxisAnalogLibrary.AxiLabelX TEXT9;
        public AxisAnalogLibrary.AxiLabelX TEXT10;
        public AxisAnalogLibrary.AxiLabelX TEXT11;
        public AxisAnalogLibrary.AxiLabelX TEXT12;
        public AxisAnalogLibrary.AxiLabelX TEXT13;
        public AxisAnalogLibrary.AxiLabelX TEXT14;
        public AxisAnalogLibrary.AxiLabelX TEXT15;
        /// <summary>
        /// The one plot; wave slots 0 to 4 draw to its channels 0 to 4.
        /// </summary>
        public AxiPlotLibrary.AxiPlotX Wave0;
        /// <summary>
        /// Slider0 and Slider1 write DA channels through binding 3.
        /// </summary>
        public AxisAnalogLibrary.AxiSliderX Slider1;
        public AxisAnalogLibrary.AxiSliderX Slider0;
        private ContextMenuStrip contextMenuStrip;
        private ToolStripMenuItem 关联ToolStripMenuItem;
        private ToolStripMenuItem 属性ToolStripMenuItem;
        private ToolStripMenuItem 调整ToolStripMenuItem;
        private ToolStripMenuItem 隐藏ToolStripMenuItem;
        private FontDialog fontDialog;
        private ColorDialog colorDialog;
        /// <summary>
        /// timer_MainLoop applies the bindings and timer_FunData exchanges data with the board.
        /// </summary>
        private Timer timer_MainLoop;
        private Timer timer_FunData;
        private Button button_Help;
        private Button button_SaveData;
        private ContextMenuStrip contextMenuStrip_Form;
        private ToolStripMenuItem 可见性ToolStripMenuItem;
        private ToolStripMenuItem 发布ToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem版本信息;
        /// <summary>
        /// Segment displays 5 to 7 are updated each tick but are not saved to PosSzie.shx or
        /// AssocSta.shx.
        /// </summary>
        public AxisAnalogLibrary.AxiSevenSegmentAnalogX Segment5;
        public AxisAnalogLibrary.AxiSevenSegmentAnalogX Segment6;
        public AxisAnalogLibrary.AxiSevenSegmentAnalogX Segment7;
        private AxiProfessionalLibrary.AxiImageDisplayX axiImageDisplayX1;
	}
}
