/*
 * Holds shared run-time settings for a hardware board and its on-screen widgets. It stores how
 * LED, key, segment, wave and slider widgets are bound to DI, DO, AD, DA and PWM channels, along
 * with per-AD-channel parameters, the board type and id, and a few boolean and integer flags.
 * Every field is static while the getters and setters are instance methods, so any CPublicVar
 * created anywhere reads and writes one common store. Widget arrays have 32 slots and AD-channel
 * arrays 16; accessors index directly, so an index outside 0–31 (or 0–15) throws
 * IndexOutOfRangeException. Each SetWhich...OnRightButton call also records the selected widget's
 * kind in WhoOnRightButton, replacing the previous kind.
 */
using System.Windows.Forms;

namespace CALROBEX
{
    /// <summary>
    /// No constructor or instance field exists, so creating a new CPublicVar costs nothing and
    /// never resets the shared values; they live for the whole process and start at their defaults
    /// (zero, false or the initializers shown).
    /// </summary>
    class CPublicVar
    {
        /// <summary>
        /// Pulse modes stored with a key's pulse binding and passed to PRun.
        /// </summary>
        public enum TLkPulseMode
        {
            /// <summary>
            /// The values are fixed explicitly, so casting the int pulse mode stored in
            /// KeyAssocDataPWMMode back to this enum always yields these members for 0, 1 and 2.
            /// </summary>
            SGNL_WIDTH_MOD = 0,
            SNGL_PULSE_MOD = 1,
            PULSE_TRAIN_MOD = 2
        }

        /// <summary>
        /// Slider binding codes; 3 drives a DA channel in MAIN's main loop and AssocSta.shx.
        /// </summary>
        public enum TSliderAssocStatus
        {
            /// <summary>
            /// This is the same number as AssocStatus_enum.ASSOCSTATUS_DA, so a slider status
            /// stored as the int 3 matches either enum after a cast.
            /// </summary>
            ast_DA = 3
        }


    #region "句柄状态的公开函数集"

        //--------------------------
        // 句柄状态的公开函数集
        //------------------------------   

        //板卡句柄是否有效  
        static bool bHandleIsOk = false;
        /// <summary>
        /// bHandleIsOk starts false, so this reports false until some code calls
        /// SetHandleIsOk(true); nothing here queries the board itself.
        /// </summary>
        public bool GetHandleIsOk()
        {
            return bHandleIsOk;
        }

        public void SetHandleIsOk(bool HandleStatus)
        {
            bHandleIsOk = HandleStatus;
        }
    #endregion

    #region "表示谁在模拟按钮上的公共函数集"

        //--------------------------
        // LED\KEY\SEG一类的普通按钮是否被按下 及 他是哪种类型
        // 表示谁在数字输入输出按钮上的全局变量
        // "-1"为没有 ；"0"为LED按钮 ； "1"为KEY按钮 ；"2"为数码管按钮；
        //------------------------------   
        static int WhoOnRightButton = -1;
        /// <summary>
        /// Returns -1 until a widget is selected. The SetWhich...OnRightButton methods write 0 for
        /// an LED, 1 for a key, 2 for a segment, 4 for a wave and 5 for a slider.
        /// </summary>
        public int GetWhoOnRightButton()
        {
            return WhoOnRightButton;
        }

        /// <summary>
        /// Writes the code as given without checking it, and is the only method here that can put
        /// the value back to -1.
        /// </summary>
        public void SetWhoOnRightButton(int WhoNum)
        {
            WhoOnRightButton = WhoNum;
        }
    #endregion

    #region "LED按钮参数的取值、赋值函数"

        //------------------------------
        // LED按钮参数的取值、赋值函数
        //------------------------------   

        //LED关联状态值的赋值函数
        static int[] LedAssocStatus = new int[32];
        /// <summary>
        /// As in the other LED setters, the value comes first and the LED index second. Arrays
        /// start all zero, so an LED that was never set reads 0 here, the same as one explicitly
        /// set to 0.
        /// </summary>
        public void SetLedAssocStatus(int Data, int LedNum)
        {
            LedAssocStatus[LedNum] = Data;
        }

        //LED关联状态值的获取函数
        public int GetLedAssocStatus(int LedNum)
        {
            return LedAssocStatus[LedNum];
        }

        //LED关联DI值的赋值函数
        static int[] LedAssocDataDI = new int[32];
        public void SetLedAssocDataDI(int Data, int ledch)
        {
            LedAssocDataDI[ledch] = Data;
        }

        //LED关联DI值的获取函数
        public int GetLedAssocDataDI(int ledch)
        {
            return LedAssocDataDI[ledch];
        }

        //LED关联DO值的赋值函数
        static int[] LedAssocDataDO = new int[32];
        public void SetLedAssocDataDO(int Data, int ledch)
        {
            LedAssocDataDO[ledch] = Data;
        }

        //LED关联DO值的获取函数
        public int GetLedAssocDataDO(int ledch)
        {
            return LedAssocDataDO[ledch];
        }

        //LED关联AD值的赋值函数
        static int[] LedAssocDataAD = new int[32];
        public void SetLedAssocDataAD(int Data, int ledch)
        {
            LedAssocDataAD[ledch] = Data;
        }

        //LED关联AD值的获取函数
        public int GetLedAssocDataAD(int ledch)
        {
            return LedAssocDataAD[ledch];
        }

        //LED关联状态AD的赋值函数
        static int[] LedAssocStaAD = new int[32];
        /// <summary>
        /// Kept in its own array apart from LedAssocDataAD, so setting one leaves the other
        /// unchanged.
        /// </summary>
        public void SetLedAssocStaAD(int Data, int ledch)
        {
            LedAssocStaAD[ledch] = Data;
        }

        //LED关联状态AD的获取函数
        public int GetLedAssocStaAD(int ledch)
        {
            return LedAssocStaAD[ledch];
        }

        //LED关联ADCH的赋值函数
        static int[] LedAssocADCH = new int[32];
        public void SetLedAssocADCH(int Data, int ledch)
        {
            LedAssocADCH[ledch] = Data;
        }

        //LED关联ADCH值的获取函数
        public int GetLedAssocADCH(int ledch)
        {
            return LedAssocADCH[ledch];
        }

        //是否关联DIINV的定义
        static bool[] LEDDIStatusINV = new bool[32];
        //设置Led的Input关联的DI是否取反
        public void SetLedDIStatusINV(bool bLedInvStatus, int ledch)
        {
            // Inversion flags start false, so an LED whose flag was never set is treated as not
            // inverted by whoever reads this.
            LEDDIStatusINV[ledch] = bLedInvStatus;
        }

        //读取Led的Input关联的DI是否取反
        public bool GetLedDIStatusINV(int ledch)
        {
            return LEDDIStatusINV[ledch];
        }

        //是否关联DOINV的定义
        static bool[] LEDDOStatusINV = new bool[32];
        //设置Led的output关联的DO是否取反
        public void SetLedDOStatusINV(bool bLedInvStatus, int ledch)
        {
            // The DO inversion flag is stored independently of the DI flag at the same index, so
            // one LED can invert its input but not its output.
            LEDDOStatusINV[ledch] = bLedInvStatus;
        }

        //读取Led的output关联的DO是否取反
        public bool GetLedDOStatusINV(int ledch)
        {
            return LEDDOStatusINV[ledch];
        }

        /// <summary>
        /// Starts at 0, so GetWhichLedOnRightButton returns LED 0 even before any selection; check
        /// GetWhoOnRightButton first to know whether an LED is actually selected.
        /// </summary>
        static int LedOnRightButton = 0;

        //设置选定的LED按键号
        public void SetWhichLedOnRightButton(int lednum)
        {
            LedOnRightButton = lednum;
            // Marks an LED as the selected kind, replacing any key, segment, wave or slider
            // selection; the other kinds' stored widget numbers are left as they were.
            WhoOnRightButton = 0;
        }

        //返回选定的LED按键号
        public int GetWhichLedOnRightButton()
        {
            return LedOnRightButton;
        }
    #endregion
 
    #region "Key按钮参数的取放函数"

        //------------------------------
        // Key按钮参数的取值、赋值函数
        //------------------------------   
        
        //Key关联状态值的赋值函数
        static int[] KeyAssocStatus = new int[32];
        /// <summary>
        /// Value first, key index second, matching the LED setters.
        /// </summary>
        public void SetKeyAssocStatus(int Data,int KeyNum)
        {
            KeyAssocStatus[KeyNum] = Data;
        }
        //Key关联状态值的获取函数
        public int GetKeyAssocStatus(int KeyNum)
        {
            return KeyAssocStatus[KeyNum];
        }

        /// <summary>
        /// Like the LED number, this starts at 0 and keeps its last value after another widget kind
        /// is selected.
        /// </summary>
        static int KeyOnRightButton = 0;

        public void SetWhichKeyOnRightButton(int keynum)
        {
            KeyOnRightButton = keynum;
            // Code 1 means a key is the selected widget.
            WhoOnRightButton = 1;
        }

        public int GetWhichKeyOnRightButton()
        {
            return KeyOnRightButton;
        }
        //Key关联DO值的赋值函数
        static int[] KeyAssocDataDO = new int[32];
        /// <summary>
        /// The array is indexed by the second argument, Doch, and stores the first, AssocCh, so
        /// callers pass the key's slot second; the getter takes that same index.
        /// </summary>
        public void SetKeyAssocDataDO(int AssocCh,int Doch)
        {
            KeyAssocDataDO[Doch] = AssocCh;
        }

        //Key关联DO值的取值函数
        public int GetKeyAssocDataDO(int Doch)
        {
            return KeyAssocDataDO[Doch];
        }

        //是否关联DOINV的定义
        static bool[] KeyDOStatusINV = new bool[32];
        //设置Key的output关联的DO是否取反
        public void SetKeyDOStatusINV(bool bKeyInvStatus, int Keych)
        {
            // The inversion flag defaults to false for every key.
            KeyDOStatusINV[Keych] = bKeyInvStatus;
        }

        //读取Key的Output关联的DO是否取反
        public bool GetKeyDOStatusINV(int Keych)
        {
            return KeyDOStatusINV[Keych];
        }


        //是否正在进行PWM输出
        private static bool[] bPWMStatus = new bool[32];
        //获取对应PWM通道的输出状态
        public bool GetPWMStatus(int PWMch)
        {
            // Indexed by PWM channel rather than by key, so two keys bound to the same PWM channel
            // share this one flag.
            return bPWMStatus[PWMch];
        }

        //设置指定PWM通道的输出状态
        public void SetPWMStatus(int PWMch,bool bStatus)
        {
            // Unlike most setters here, the channel comes first and the value second.
            bPWMStatus[PWMch] = bStatus;
        }

        //pkey--联动ch
        static int[] KeyAssocDataPWMch = new int[32];
        //Pkey--联动mode
        static int[] KeyAssocDataPWMMode = new int[32];
        //Pkey--联动data0
        static int[] KeyAssocDataPWMdata0 = new int[32];
        //Pkey--联动data1
        static int[] KeyAssocDataPWMdata1 = new int[32];

        /// <summary>
        /// Stores all four pulse settings for one key at index keych in four parallel arrays. The
        /// PWM channel is only a stored number, and nothing here links it to bPWMStatus.
        /// </summary>
        public void SetKeyAssocDataPWM(int keych, int PWMch, int pMode, int pData0, int pData1)
        {
            KeyAssocDataPWMch[keych] = PWMch;
            KeyAssocDataPWMMode[keych] = pMode;
            KeyAssocDataPWMdata0[keych] = pData0;
            KeyAssocDataPWMdata1[keych] = pData1;
        }

        /// <summary>
        /// Returns the four values through element 0 of each caller-supplied array, so every array
        /// must have at least one element. A null or empty array throws only after the earlier
        /// arrays have already been written. The return value is always 0.
        /// </summary>
        public int GetKeyAssocDataPWM(int keych, int[] PWMch, int[] pMode, int[] pData0, int[] pData1)
        {
            PWMch[0] = KeyAssocDataPWMch[keych];
            pMode[0] = KeyAssocDataPWMMode[keych];
            pData0[0] = KeyAssocDataPWMdata0[keych];
            pData1[0] = KeyAssocDataPWMdata1[keych];
            return 0;
        }
    #endregion

    #region "表示谁在 AD测量 上的公共变量"

        //------------------------------
        // AD Light Measure  按钮参数的取值、赋值函数
        //------------------------------   
        static int[] gain = new int[16];
        /// <summary>
        /// AD parameters cover 16 channels, half the widget slot count, so ADCh must be 0–15. For
        /// example, SetADVarGain(5, 16) throws.
        /// </summary>
        public void SetADVarGain(int Data, int ADCh)
        {
            gain[ADCh] = Data;
        }

        public int GetADVarGain(int ADCh)
        {
            return gain[ADCh];
        }

        static int[] sidi = new int[16];
        /// <summary>
        /// Same layout as gain: value first, AD channel second, default 0.
        /// </summary>
        public void SetADVarSidi(int Data, int ADCh)
        {
            sidi[ADCh] = Data;
        }

        public int GetADVarSidi(int ADCh)
        {
            return sidi[ADCh];
        }

        static int[] naver = new int[16];
        /// <summary>
        /// Same layout as gain and sidi, with a default of 0 for channels never set.
        /// </summary>
        public void SetADVarNaver(int Data, int ADCh)
        {
            naver[ADCh] = Data;
        }

        public int GetADVarNaver(int ADCh)
        {
            return naver[ADCh];
        }


    #endregion

    #region "Segment按钮参数的取放函数"

        //------------------------------
        // Segment按钮参数的取值、赋值函数
        //------------------------------   
        static int SegmentOnRightButton = 0;

        public void SetWhichSegmentOnRightButton(int Segmentnum)
        {
            SegmentOnRightButton = Segmentnum;
            // Code 2 means a segment is the selected widget.
            WhoOnRightButton = 2;
        }

        public int GetWhichSegmentOnRightButton()
        {
            return SegmentOnRightButton;
        }

        
        //Segment关联状态值的赋值函数
        static int[] SegmentAssocStatus = new int[32];
        public void SetSegmentAssocStatus(int AssocSta, int SegmentCh)
        {
            SegmentAssocStatus[SegmentCh] = AssocSta;
        }
        //Segment关联状态值的获取函数
        public int GetSegmentAssocStatus(int SegmentCh)
        {
            return SegmentAssocStatus[SegmentCh];
        }

        //Segment关联的DA通道的赋值函数

        static int[] SegmentAssocDAch = new int[32];
        /// <summary>
        /// Value first, segment index second; the slider setter of the same name uses the opposite
        /// order.
        /// </summary>
        public void SetSegmentAssocDACh(int DACh,int SegmentCh)
        {
            SegmentAssocDAch[SegmentCh] = DACh;
        }

        //Segment关联的DA通道的取值函数
        public int GetSegmentAssocDACh(int SegmentCh)
        {
            return SegmentAssocDAch [SegmentCh];
        }

        static int[] SegmentAssocADch = new int[32];
        //Segment关联的AD通道的赋值函数
        public void SetSegmentAssocADCh(int ADCh,int SegmentCh)
        {
            SegmentAssocADch[SegmentCh] = ADCh;
        }

        //Segment关联的AD通道的取值函数
        public int GetSegmentAssocADCh(int SegmentCh)
        {
            return SegmentAssocADch[SegmentCh];
        }

        /// <summary>
        /// Each segment keeps a DA factor k as a double and bi and offset as ints in three separate
        /// arrays. This class only stores them and never combines them, so each must be set on its
        /// own.
        /// </summary>
        static double[] SegmentAssocDAk = new double[32];
        static int[] SegmentAssocDAbi = new int[32];
        public void SetSegmentAssocDAVarBi(int data,int SegmentCH)
        {
            SegmentAssocDAbi[SegmentCH] = data;
        }

        public int GetSegmentAssocDAVarBi(int SegmentCH)
        {
            return SegmentAssocDAbi[SegmentCH];
        }

        /// <summary>
        /// k is the only double among the segment settings; passing an int here widens implicitly
        /// without loss.
        /// </summary>
        public void SetSegmentAssocDAVarK(double data, int SegmentCH)
        {
            SegmentAssocDAk[SegmentCH] = data;
        }

        public double GetSegmentAssocDAVarK(int SegmentCH)
        {
            return SegmentAssocDAk[SegmentCH];
        }

        static int[] SegmentAssocDAoffset = new int[32];
        public void SetSegmentAssocDAVarOffset(int Data, int SegmentCH)
        {
            SegmentAssocDAoffset[SegmentCH] = Data;
        }

        public int GetSegmentAssocDAVarOffset(int SegmentCH)
        {
            return SegmentAssocDAoffset[SegmentCH];
        }


        /// <summary>
        /// The AD-side k, bi and offset are separate from the DA-side arrays above, so a segment
        /// can hold both sets at once.
        /// </summary>
        static double[] SegmentAssocADk = new double[32];
        static int[] SegmentAssocADbi = new int[32];
        public void SetSegmentAssocADVarBi(int data, int SegmentCH)
        {
            SegmentAssocADbi[SegmentCH] = data;
        }

        public int GetSegmentAssocADVarBi(int SegmentCH)
        {
            return SegmentAssocADbi[SegmentCH];
        }

        public void SetSegmentAssocADVarK(double data, int SegmentCH)
        {
            SegmentAssocADk[SegmentCH] = data;
        }

        public double GetSegmentAssocADVarK(int SegmentCH)
        {
            return SegmentAssocADk[SegmentCH];
        }

        static int[] SegmentAssocADoffset = new int[32];
        public void SetSegmentAssocADVarOffset(int Data, int SegmentCH)
        {
            SegmentAssocADoffset[SegmentCH] = Data;
        }

        public int GetSegmentAssocADVarOffset(int SegmentCH)
        {
            return SegmentAssocADoffset[SegmentCH];
        }
  

    #endregion

    #region "Wave按钮参数的取放函数"

        //------------------------------
        // Wave按钮参数的取值、赋值函数
        //------------------------------   
        static int WaveOnRightButton = 0;

        public void SetWhichWaveOnRightButton(int Wavenum)
        {
            WaveOnRightButton = Wavenum;
            // Code 4 means a wave is the selected widget; no setter in this class writes 3.
            WhoOnRightButton = 4;
        }

        public int GetWhichWaveOnRightButton()
        {
            return WaveOnRightButton;
        }


        //Wave关联状态值的赋值函数
        static int[] WaveAssocStatus = new int[32];
        public void SetWaveAssocStatus(int AssocSta, int WaveCh)
        {
            WaveAssocStatus[WaveCh] = AssocSta;
        }
        //Wave关联状态值的获取函数
        public int GetWaveAssocStatus(int WaveCh)
        {
            return WaveAssocStatus[WaveCh];
        }

        //Wave关联的DA通道的赋值函数
        static int[] WaveAssocDAch = new int[32];
        /// <summary>
        /// Value first, wave index second, as for segments.
        /// </summary>
        public void SetWaveAssocDACh(int DACh, int WaveCh)
        {
            WaveAssocDAch[WaveCh] = DACh;
        }

        //Wave关联的DA通道的取值函数
        public int GetWaveAssocDACh(int WaveCh)
        {
            return WaveAssocDAch[WaveCh];
        }

        //Wave关联的AD通道的赋值函数
        static int[] WaveAssocADch = new int[32];
        public void SetWaveAssocADCh(int ADCh, int WaveCh)
        {
            WaveAssocADch[WaveCh] = ADCh;
        }

        //Wave关联的AD通道的取值函数
        public int GetWaveAssocADCh(int WaveCh)
        {
            return WaveAssocADch[WaveCh];
        }

        /// <summary>
        /// Waves keep the same k, bi and offset triple as segments, but in their own arrays, so a
        /// segment and a wave with the same index do not share values.
        /// </summary>
        static double[] WaveAssocDAk = new double[32];
        static int[] WaveAssocDAbi = new int[32];
        public void SetWaveAssocDAVarBi(int data, int WaveCH)
        {
            WaveAssocDAbi[WaveCH] = data;
        }

        public int GetWaveAssocDAVarBi(int WaveCH)
        {
            return WaveAssocDAbi[WaveCH];
        }

        public void SetWaveAssocDAVarK(double data, int WaveCH)
        {
            WaveAssocDAk[WaveCH] = data;
        }

        public double GetWaveAssocDAVarK(int WaveCH)
        {
            return WaveAssocDAk[WaveCH];
        }

        static int[] WaveAssocDAoffset = new int[32];
        public void SetWaveAssocDAVarOffset(int Data, int WaveCH)
        {
            WaveAssocDAoffset[WaveCH] = Data;
        }

        public int GetWaveAssocDAVarOffset(int WaveCH)
        {
            return WaveAssocDAoffset[WaveCH];
        }


        /// <summary>
        /// These are the AD counterparts of the wave DA arrays, stored independently.
        /// </summary>
        static double[] WaveAssocADk = new double[32];
        static int[] WaveAssocADbi = new int[32];
        public void SetWaveAssocADVarBi(int data, int WaveCH)
        {
            WaveAssocADbi[WaveCH] = data;
        }

        public int GetWaveAssocADVarBi(int WaveCH)
        {
            return WaveAssocADbi[WaveCH];
        }

        public void SetWaveAssocADVarK(double data, int WaveCH)
        {
            WaveAssocADk[WaveCH] = data;
        }

        public double GetWaveAssocADVarK(int WaveCH)
        {
            return WaveAssocADk[WaveCH];
        }

        static int[] WaveAssocADoffset = new int[32];
        public void SetWaveAssocADVarOffset(int Data, int WaveCH)
        {
            WaveAssocADoffset[WaveCH] = Data;
        }

        public int GetWaveAssocADVarOffset(int WaveCH)
        {
            return WaveAssocADoffset[WaveCH];
        }
    #endregion


    #region "Slider按钮参数的取放函数"

        //------------------------------
        // Slider按钮参数的取值、赋值函数
        //------------------------------   
        
        //Slider关联状态值的赋值函数
        static int[] SliderAssocStatus = new int[32];
        /// <summary>
        /// Value first, slider index second, unlike the slider DA setters below.
        /// </summary>
        public void SetSliderAssocStatus(int AssocSta,int SliderNum)
        {
            SliderAssocStatus[SliderNum] = AssocSta;
        }
        //Slider关联状态值的获取函数
        public int GetSliderAssocStatus(int SliderNum)
        {
            return SliderAssocStatus[SliderNum];
        }

        /// <summary>
        /// Starts at 0 and keeps its last value after another kind is selected.
        /// </summary>
        static int SliderOnRightButton = 0;

        public void SetWhichSliderOnRightButton(int Slidernum)
        {
            SliderOnRightButton = Slidernum;
            // Code 5 means a slider is the selected widget.
            WhoOnRightButton = 5;
        }

        public int GetWhichSliderOnRightButton()
        {
            return SliderOnRightButton;
        }
        

        //Slider关联的DA通道的赋值函数
        static int[] SliderAssocDAch = new int[32];
        /// <summary>
        /// The index comes first and the DA channel second, the reverse of SetSegmentAssocDACh and
        /// SetWaveAssocDACh. Swapped arguments still compile but write the wrong slot.
        /// </summary>
        public void SetSliderAssocDACh(int SliderCh,int DACh)
        {
            SliderAssocDAch[SliderCh] = DACh;
        }

        //Slider关联的DA通道的取值函数
        public int GetSliderAssocDACh(int SliderCh)
        {
            return SliderAssocDAch[SliderCh];
        }

        //Slider关联的DA通道的放大倍数的赋值函数
        static int[] SliderAssocDAG = new int[32];
        /// <summary>
        /// Also index first, value second; the stored value is an int, so fractional gains cannot
        /// be held.
        /// </summary>
        public void SetSliderAssocDAG(int SliderCh, int dag)
        {
            SliderAssocDAG[SliderCh] = dag;
        }

        //Slider关联的DA通道的放大倍数的取值函数
        public int GetSliderAssocDAG(int SliderCh)
        {
            return SliderAssocDAG[SliderCh];
        }


        //是否关联DOINV的定义
        static bool[] SliderDOStatusINV = new bool[32];
    #endregion

    #region "板卡类型的公共变量"

        /// <summary>
        /// GetBoardType returns this until SetBoardType runs; the number itself is not interpreted
        /// anywhere in this class.
        /// </summary>
        static int BoardType = 411;
        /// <summary>
        /// Type and id are always written together, so changing the board type also overwrites the
        /// stored id.
        /// </summary>
        public void SetBoardType(int data,int id)
        {
            BoardType = data;
            BoardId = id;
        }

        public int GetBoardType()
        {
            return BoardType;
        }

        /// <summary>
        /// Starts at 0 and only changes through SetBoardType.
        /// </summary>
        static int BoardId =0;
        public int GetBoardId()
        {
            return BoardId;
        }
    #endregion

    #region "一个变量表示存取数据的函数是否已经读完，使构造参数变量能写成公开的函数集"
        /// <summary>
        /// Starts false and stays at whatever value was last set; nothing in this class resets it
        /// automatically, so a reader that needs a fresh signal must clear it itself.
        /// </summary>
        static bool adfun_ReadEndFlag = false;
        public void SetReadEndFlag(bool flag)
        {
            adfun_ReadEndFlag = flag;
        }
        public bool GetReadEndFlag()
        {
            return adfun_ReadEndFlag;
        }
    #endregion

    #region "启动写txt采集文件时使图表能够自动起始化的变量"
        /// <summary>
        /// There is no initializer, so the value is 0 until set. Being an int, it can hold more
        /// than two states, and this class gives none of them a meaning.
        /// </summary>
        static int ADCHWriteTxtEnableFlag;//写txt文件的标志
        public void SetADCHWriteTxtEnableFlag(int data)
        {
            ADCHWriteTxtEnableFlag = data;
        }

        public int GetADCHWriteTxtEnableFlag()
        {
            return ADCHWriteTxtEnableFlag;
        }
    #endregion

    #region "开启写IO文件时使图表能够自动起始化的变量"

        /// <summary>
        /// A plain shared switch that starts false and changes only through SetIODataWriteFlag.
        /// </summary>
        private static bool IODataWriteFlag = false;
        public void SetIODataWriteFlag(bool flag)
        {
            IODataWriteFlag = flag;
        }

        public bool GetIODataWriteFlag()
        {
            return IODataWriteFlag;
        }
    #endregion

    #region "AD采集结束，动生成txt文件结束提示的变量"
        /// <summary>
        /// Starts false and, like the other flags, stays set until some caller writes false again.
        /// </summary>
        static bool TxtWriteEndFlag = false;//txt结束的标志位
        public void SetTxtWriteEndFlag(bool flag)
        {
            TxtWriteEndFlag = flag ;
        }

        public bool GetTxtWriteEndFlag()
        {
            return TxtWriteEndFlag;
        }

    #endregion

    }

    /// <summary>
    /// Codes held by CPublicVar.WhoOnRightButton that FormADVar tells apart.
    /// </summary>
    enum WhoOnRightButton_enum
    {
        /// <summary>
        /// -1 agrees with the initial WhoOnRightButton value, meaning no widget is selected.
        /// </summary>
        WHOONRIGHTBUTTON_NIL = -1,
        WHOONRIGHTBUTTON_ANALOG = 1,
        WHOONRIGHTBUTTON_ANALOG_SEGMENT = 2,
        WHOONRIGHTBUTTON_WAVE = 3,
        WHOONRIGHTBUTTON_WAVE_SEGMENT = 4,
        WHOONRIGHTBUTTON_DIGITAL = 5
    }

    /// <summary>
    /// Binding codes, as AssocSta.shx stores them: what a widget follows or drives. Segments and
    /// waves show an AD (2) or DA (3) channel.
    /// </summary>
    enum AssocStatus_enum
    {
        /// <summary>
        /// The numbers are explicit, so values already stored in AssocSta.shx keep their meaning if
        /// members are reordered, but changing a number would make existing stored codes read
        /// differently.
        /// </summary>
        ASSOCSTATUS_DI = 0,
        ASSOCSTATUS_DO = 1,
        ASSOCSTATUS_AD = 2,
        ASSOCSTATUS_DA = 3,
        ASSOCSTATUS_PWM = 4
    }
}
