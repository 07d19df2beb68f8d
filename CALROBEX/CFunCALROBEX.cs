/*
 * Maps one set of generic board operations (open, digital input and output, analog input,
 * calibration, analog output, and pulse start and stop) onto the native entry points of the
 * imported board DLLs. Each public method reads a numeric board code from pbVar.GetBoardType() and
 * switches on it to call the matching imported function. A code with no case falls through, and
 * the method returns its starting default without touching any hardware. The handle from
 * CalroBex_OpenDevice is the handle the other methods expect, and every call re-reads the board
 * code, so that code must not change between opening a board and using it. For some boards the
 * analog output gain of channels 0 and 1 is kept in dag0 and dag1, which are shared by every call
 * on the same instance.
 */
using System;
using System.Windows.Forms;

namespace CALROBEX
{
    // 声明无界面控件类CFunCALROBEX
    class CFunCALROBEX
    {
        // 声明CPublicVar对象变量
        CPublicVar pbVar = new CPublicVar();

        // DA_Mode的通道0和通道1增益
        int dag0, dag1;

        // 声明导入动态链接库的语句
        #region USB205
        // 声明MP411_OpenDevice函数
        [System.Runtime.InteropServices.DllImport("MP411.DLL")]
        public static extern IntPtr MP411_OpenDevice(int dev_num);
        // 声明MP411_DI函数
        [System.Runtime.InteropServices.DllImport("MP411.DLL")]
        public static extern int MP411_DI(IntPtr hDevice);
        // 声明MP411_DO函数
        [System.Runtime.InteropServices.DllImport("MP411.DLL")]
        public static extern int MP411_DO(IntPtr hDevice, int data);
        // 声明MP411_AD函数
        [System.Runtime.InteropServices.DllImport("MP411.DLL")]
        public static extern int MP411_AD(IntPtr hDevice, int ch, int gain, int sidi, int naver);
        // 声明MP411_DA_Mode函数
        [System.Runtime.InteropServices.DllImport("MP411.DLL")]
        public static extern int MP411_DA_Mode(IntPtr hDevice, int gs0, int gs1);
        // 声明MP411_DA_Data函数
        [System.Runtime.InteropServices.DllImport("MP411.DLL")]
        public static extern int MP411_DA_Data(IntPtr hDevice, int DACh, int DAData);
        #endregion

        #region USB306
        // 声明MP412_OpenDevice函数
        [System.Runtime.InteropServices.DllImport("MP412.DLL")]
        public static extern IntPtr MP412_OpenDevice(int dev_num);
        // 声明MP412_DI函数
        [System.Runtime.InteropServices.DllImport("MP412.DLL")]
        public static extern int MP412_DI(IntPtr hDevice);
        // 声明MP412_DO函数
        [System.Runtime.InteropServices.DllImport("MP412.DLL")]
        public static extern int MP412_DO(IntPtr hDevice, int data);
        // 声明MP412_AD函数
        [System.Runtime.InteropServices.DllImport("MP412.DLL")]
        public static extern int MP412_AD(IntPtr hDevice, int ch, int gain, int sidi, int naver);
        // 声明MP412_CAL函数
        [System.Runtime.InteropServices.DllImport("MP412.DLL")]
        public static extern int MP412_CAL(IntPtr hDevice);
        // 声明MP412_PRun函数
        [System.Runtime.InteropServices.DllImport("MP412.DLL")]
        public static extern int MP412_PRun(IntPtr hDevice, int pch, int pMode, int pData0, int pData1);
        // 声明MP412_PEnd函数
        [System.Runtime.InteropServices.DllImport("MP412.DLL")]
        public static extern int MP412_PEnd(IntPtr hDevice, int pch);
        // 声明MP412_DA函数
        [System.Runtime.InteropServices.DllImport("MP412.DLL")]
        public static extern int MP412_DA(IntPtr hDevice, int dach, int dag, int dadata);
        #endregion

        #region USB307
        // 声明MP413_OpenDevice函数
        [System.Runtime.InteropServices.DllImport("MP413.DLL")]
        public static extern IntPtr MP413_OpenDevice(int dev_num);
        // 声明MP413_DI函数
        [System.Runtime.InteropServices.DllImport("MP413.DLL")]
        public static extern int MP413_DI(IntPtr hDevice);
        // 声明MP413_DO函数
        [System.Runtime.InteropServices.DllImport("MP413.DLL")]
        public static extern int MP413_DO(IntPtr hDevice, int data);
        // 声明MP413_AD函数
        [System.Runtime.InteropServices.DllImport("MP413.DLL")]
        public static extern int MP413_AD(IntPtr hDevice, int ch, int gain, int sidi, int naver);
        // 声明MP413_CAL函数
        [System.Runtime.InteropServices.DllImport("MP413.DLL")]
        public static extern int MP413_CAL(IntPtr hDevice);
        // 声明MP413_PRun函数
        [System.Runtime.InteropServices.DllImport("MP413.DLL")]
        public static extern int MP413_PRun(IntPtr hDevice, int pch, int pMode, int pData0, int pData1);
        // 声明MP413_PEnd函数
        [System.Runtime.InteropServices.DllImport("MP413.DLL")]
        public static extern int MP413_PEnd(IntPtr hDevice, int pch);
        // 声明MP413_DA函数
        [System.Runtime.InteropServices.DllImport("MP413.DLL")]
        public static extern int MP413_DA(IntPtr hDevice, int dach, int dag, int dadata);
        #endregion

        #region USB608
        // 声明MP431_OpenDevice函数
        [System.Runtime.InteropServices.DllImport("MP431.DLL")]
        public static extern IntPtr MP431_OpenDevice(int dev_num);
        // 声明MP431_DI函数
        [System.Runtime.InteropServices.DllImport("MP431.DLL")]
        public static extern int MP431_DI(IntPtr hDevice);
        // 声明MP431_DO函数
        [System.Runtime.InteropServices.DllImport("MP431.DLL")]
        public static extern int MP431_DO(IntPtr hDevice, int data);
        // 声明MP431_CAL函数
        [System.Runtime.InteropServices.DllImport("MP431.DLL")]
        public static extern int MP431_CAL(IntPtr hDevice, int dach, int dag, int dadataini);
        // 声明MP431_StartDA函数
        [System.Runtime.InteropServices.DllImport("MP431.DLL")]
        public static extern int MP431_StartDA(IntPtr hDevice);
        // 声明MP431_DA函数
        [System.Runtime.InteropServices.DllImport("MP431.DLL")]
        public static extern int MP431_DA(IntPtr hDevice, int dach, int dag, int dadata);
        #endregion

        #region USB608H
        // 声明MP432_OpenDevice函数
        [System.Runtime.InteropServices.DllImport("MP432.DLL")]
        public static extern IntPtr MP432_OpenDevice(int dev_num);
        // 声明MP432_DA函数
        [System.Runtime.InteropServices.DllImport("MP432.DLL")]
        public static extern int MP432_DA(IntPtr hDevice, int dach, int dag, int dadata);
        // 声明MP432_DALoad函数
        [System.Runtime.InteropServices.DllImport("MP432.DLL")]
        public static extern int MP432_DALoad(IntPtr hDevice);
        #endregion

        #region USB608HS
        // 声明MP436_OpenDevice函数
        [System.Runtime.InteropServices.DllImport("MP436.DLL")]
        public static extern IntPtr MP436_OpenDevice(int dev_num);
        // 声明MP436_DA函数
        [System.Runtime.InteropServices.DllImport("MP436.DLL")]
        public static extern int MP436_DA(IntPtr hDevice, int dach, int dag, int dadata);
        // 声明MP436_DALoad函数
        [System.Runtime.InteropServices.DllImport("MP436.DLL")]
        public static extern int MP436_DALoad(IntPtr hDevice);
        #endregion

        #region USB606
        // 声明MP441_OpenDevice函数
        [System.Runtime.InteropServices.DllImport("MP441.DLL")]
        public static extern IntPtr MP441_OpenDevice(int dev_num);
        // 声明MP441_DI函数
        [System.Runtime.InteropServices.DllImport("MP441.DLL")]
        public static extern int MP441_DI(IntPtr hDevice);
        // 声明MP441_DO函数
        [System.Runtime.InteropServices.DllImport("MP441.DLL")]
        public static extern int MP441_DO(IntPtr hDevice, int data);
        #endregion

        #region USB607
        // 声明MP442_OpenDevice函数
        [System.Runtime.InteropServices.DllImport("MP442.DLL")]
        public static extern IntPtr MP442_OpenDevice(int dev_num);
        // 声明MP442_DI函数
        [System.Runtime.InteropServices.DllImport("MP442.DLL")]
        public static extern int MP442_DI(IntPtr hDevice);
        // 声明MP442_DO函数
        [System.Runtime.InteropServices.DllImport("MP442.DLL")]
        public static extern int MP442_DO(IntPtr hDevice, int data);
        #endregion

        #region USB501
        // 声明MP450_OpenDevice函数
        [System.Runtime.InteropServices.DllImport("MP450.DLL")]
        public static extern IntPtr MP450_OpenDevice(int dev_num);
        // 声明MP450_relay函数
        [System.Runtime.InteropServices.DllImport("MP450.DLL")]
        public static extern int MP450_relay(IntPtr hDevice, int ch, int status);
        #endregion

        #region USB603
        // 声明MP452_OpenDevice函数
        [System.Runtime.InteropServices.DllImport("MP452.DLL")]
        public static extern IntPtr MP452_OpenDevice(int dev_num);
        // 声明MP452_DI函数
        [System.Runtime.InteropServices.DllImport("MP452.DLL")]
        public static extern int MP452_DI(IntPtr hDevice);
        // 声明MP452_DO函数
        [System.Runtime.InteropServices.DllImport("MP452.DLL")]
        public static extern int MP452_DO(IntPtr hDevice, int data);
        #endregion

        #region PCI6021
        // ACPCI.DLL动态链接库的AC_OpenDriver函数
        [System.Runtime.InteropServices.DllImport("ACPCI.DLL")]
        public static extern IntPtr AC_OpenDriver();
        // ACPCI.DLL动态链接库的AC_6021_INIT函数
        [System.Runtime.InteropServices.DllImport("ACPCI.DLL")]
        public static extern int AC_6021_INIT(IntPtr port, int[] board_id);
        // ACPCI.DLL动态链接库的AC6021_ADD函数
        [System.Runtime.InteropServices.DllImport("ACPCI.DLL")]
        public static extern int AC6021_ADD(IntPtr port, int board_id);
        // ACPCI.DLL动态链接库的AC_6021_AD函数
        [System.Runtime.InteropServices.DllImport("ACPCI.DLL")]
        public static extern int AC_6021_AD(IntPtr port, int board_id, int adch, int admode, int adg, int sidi, int times, float[] advalue);
        // ACPCI.DLL动态链接库的AC_6021_DA函数
        [System.Runtime.InteropServices.DllImport("ACPCI.DLL")]
        public static extern int AC_6021_DA(IntPtr port, int board_id, int adch, int damode, float dadata);
        // ACPCI.DLL动态链接库的AC_6021_DA_HEX函数
        [System.Runtime.InteropServices.DllImport("ACPCI.DLL")]
        public static extern int AC_6021_DA_HEX(IntPtr port, int board_id, int dach, int dadata);
        #endregion

        #region PCI6602
        // 声明AC6602_OpenDevice函数
        [System.Runtime.InteropServices.DllImport("AC6602.DLL")]
        public static extern IntPtr AC6602_OpenDevice(int dev_num);
        // 声明AC6602_DI函数
        [System.Runtime.InteropServices.DllImport("AC6602.DLL")]
        public static extern int AC6602_DI(IntPtr hDevice);
        // 声明AC6602_DO函数
        [System.Runtime.InteropServices.DllImport("AC6602.DLL")]
        public static extern int AC6602_DO(IntPtr hDevice, int data);
        // 声明AC6602_AD函数
        [System.Runtime.InteropServices.DllImport("AC6602.DLL")]
        public static extern int AC6602_AD(IntPtr hDevice, int ch, int gain);
        // 声明AC6602_CAL函数
        [System.Runtime.InteropServices.DllImport("AC6602.DLL")]
        public static extern int AC6602_CAL(IntPtr hDevice);
        #endregion

        // 声明导入PCI6610动态连接库的语句
        #region PCI6610
        // 声明AC6610_OpenDevice函数
        [System.Runtime.InteropServices.DllImport("AC6610.DLL")]
        public static extern IntPtr AC6610_OpenDevice(int dev_num);
        // 声明AC6610_DI函数
        [System.Runtime.InteropServices.DllImport("AC6610.DLL")]
        public static extern int AC6610_DI(IntPtr hDevice);
        // 声明AC6610_DO函数
        [System.Runtime.InteropServices.DllImport("AC6610.DLL")]
        public static extern int AC6610_DO(IntPtr hDevice, int data);
        // 声明AC6610_AD函数
        [System.Runtime.InteropServices.DllImport("AC6610.DLL")]
        public static extern int AC6610_AD(IntPtr hDevice, int ch, int gain);
        // 声明AC6610_CAL函数
        [System.Runtime.InteropServices.DllImport("AC6610.DLL")]
        public static extern int AC6610_CAL(IntPtr hDevice);
        #endregion

        // 声明导入PCI6610E动态连接库的语句
        #region PCI6610E
        // 声明AC6610E_OpenDevice函数
        [System.Runtime.InteropServices.DllImport("AC6610E.DLL")]
        public static extern IntPtr AC6610E_OpenDevice(int dev_num);
        // 声明AC6610E_DI函数
        [System.Runtime.InteropServices.DllImport("AC6610E.DLL")]
        public static extern int AC6610E_DI(IntPtr hDevice);
        // 声明AC6610E_DO函数
        [System.Runtime.InteropServices.DllImport("AC6610E.DLL")]
        public static extern int AC6610E_DO(IntPtr hDevice, int data);
        // 声明AC6610E_AD函数
        [System.Runtime.InteropServices.DllImport("AC6610E.DLL")]
        public static extern int AC6610E_AD(IntPtr hDevice, int ch, int gain);
        // 声明AC6610E_CAL函数
        [System.Runtime.InteropServices.DllImport("AC6610E.DLL")]
        public static extern int AC6610E_CAL(IntPtr hDevice);
        // 声明AC6610E_DA函数
        [System.Runtime.InteropServices.DllImport("AC6610E.DLL")]
        public static extern int AC6610E_DA(IntPtr hDevice, int dadata, int dach);
        #endregion

        // 声明导入PCI6610P动态连接库的语句******************
        #region PCI6610P
        // 声明AC6610P_OpenDevice函数
        [System.Runtime.InteropServices.DllImport("AC6610P.DLL")]
        public static extern IntPtr AC6610P_OpenDevice(int dev_num);
        // 声明AC6610P_DI函数
        [System.Runtime.InteropServices.DllImport("AC6610P.DLL")]
        public static extern int AC6610P_DI(IntPtr hDevice);
        // 声明AC6610P_DO函数
        [System.Runtime.InteropServices.DllImport("AC6610P.DLL")]
        public static extern int AC6610P_DO(IntPtr hDevice, int data);
        // 声明AC6610P_AD函数
        [System.Runtime.InteropServices.DllImport("AC6610P.DLL")]
        public static extern int AC6610P_AD(IntPtr hDevice, int ch, int gain);
        // 声明AC6610P_CAL函数
        [System.Runtime.InteropServices.DllImport("AC6610P.DLL")]
        public static extern int AC6610P_CAL(IntPtr hDevice);
        // 声明AC6610P_DA函数
        [System.Runtime.InteropServices.DllImport("AC6610P.DLL")]
        public static extern int AC6610P_DA(IntPtr hDevice, int dach, int dadata);
        // 声明AC6610P_DA_Mode函数
        [System.Runtime.InteropServices.DllImport("AC6610P.DLL")]
        public static extern int AC6610P_DA_Mode(IntPtr hDevice, int gs0, int gs1);
        #endregion

        #region PCI6612
        // 声明AC6612_OpenDevice函数
        [System.Runtime.InteropServices.DllImport("AC6612.DLL")]
        public static extern IntPtr AC6612_OpenDevice(int dev_num);
        // 声明AC6612_DI函数
        [System.Runtime.InteropServices.DllImport("AC6612.DLL")]
        public static extern int AC6612_DI(IntPtr hDevice);
        // 声明AC6612_DO函数
        [System.Runtime.InteropServices.DllImport("AC6612.DLL")]
        public static extern int AC6612_DO(IntPtr hDevice, int data);
        // 声明AC6612_AD函数
        [System.Runtime.InteropServices.DllImport("AC6612.DLL")]
        public static extern int AC6612_AD(IntPtr hDevice, int ch, int gain);
        // 声明AC6612_CAL函数
        [System.Runtime.InteropServices.DllImport("AC6612.DLL")]
        public static extern int AC6612_CAL(IntPtr hDevice);
        // 声明AC6612_DA函数
        [System.Runtime.InteropServices.DllImport("AC6612.DLL")]
        public static extern int AC6612_DA(IntPtr hDevice, int dach, int dadata);
        // 声明AC6612_DA_Mode函数
        [System.Runtime.InteropServices.DllImport("AC6612.DLL")]
        public static extern int AC6612_DA_Mode(IntPtr hDevice, int gs0, int gs1);
        #endregion

        #region PCI6613
        // 声明AC6613_OpenDevice函数
        [System.Runtime.InteropServices.DllImport("AC6613.DLL")]
        public static extern IntPtr AC6613_OpenDevice(int dev_num);
        // 声明AC6613_DI函数
        [System.Runtime.InteropServices.DllImport("AC6613.DLL")]
        public static extern int AC6613_DI(IntPtr hDevice);
        // 声明AC6613_DO函数
        [System.Runtime.InteropServices.DllImport("AC6613.DLL")]
        public static extern int AC6613_DO(IntPtr hDevice, int data);
        // 声明AC6613_AD函数
        [System.Runtime.InteropServices.DllImport("AC6613.DLL")]
        public static extern int AC6613_AD(IntPtr hDevice, int ch, int gain);
        // 声明AC6613_CAL函数
        [System.Runtime.InteropServices.DllImport("AC6613.DLL")]
        public static extern int AC6613_CAL(IntPtr hDevice);
        // 声明AC6613_DA函数
        [System.Runtime.InteropServices.DllImport("AC6613.DLL")]
        public static extern int AC6613_DA(IntPtr hDevice, int dach, int dadata);
        // 声明AC6613_DA_Mode函数
        [System.Runtime.InteropServices.DllImport("AC6613.DLL")]
        public static extern int AC6613_DA_Mode(IntPtr hDevice, int gs0, int gs1);
        // 声明AC6613_PRun函数
        [System.Runtime.InteropServices.DllImport("AC6613.DLL")]
        public static extern int AC6613_PRun(IntPtr hDevice, int pch, int pMode, int pData0, int pData1);
        // 声明AC6613_PEnd函数
        [System.Runtime.InteropServices.DllImport("AC6613.DLL")]
        public static extern int AC6613_PEnd(IntPtr hDevice, int pch);
        // 声明AC6613_DA函数
        [System.Runtime.InteropServices.DllImport("AC6613.DLL")]
        public static extern int AC6613_DA(IntPtr hDevice, int dach, int dag, int dadata);
        #endregion

        #region PCI6631
        // 声明AC6631_OpenDevice函数
        [System.Runtime.InteropServices.DllImport("AC6631.DLL")]
        public static extern IntPtr AC6631_OpenDevice(int dev_num);
        // 声明AC6631_DA函数
        [System.Runtime.InteropServices.DllImport("AC6631.DLL")]
        public static extern int AC6631_DA(IntPtr hDevice, int dach, int dadata);
        #endregion

        #region PCI6632
        // 声明AC6632_OpenDevice函数
        [System.Runtime.InteropServices.DllImport("AC6632.DLL")]
        public static extern IntPtr AC6632_OpenDevice(int dev_num);
        // 声明AC6632_DA函数
        [System.Runtime.InteropServices.DllImport("AC6632.DLL")]
        public static extern int AC6632_DA(IntPtr hDevice, int dach, int dadata);
        #endregion

        #region PCI6650
        // 声明AC6650_OpenDevice函数
        [System.Runtime.InteropServices.DllImport("AC6650.DLL")]
        public static extern IntPtr AC6650_OpenDevice(int dev_num);
        // 声明AC6650_DI函数
        [System.Runtime.InteropServices.DllImport("AC6650.DLL")]
        public static extern int AC6650_DI(IntPtr hDevice, int ionum);
        // 声明AC6650_DO函数
        [System.Runtime.InteropServices.DllImport("AC6650.DLL")]
        public static extern int AC6650_DO(IntPtr hDevice, int ionum, int dodata);
        #endregion

        #region PCI6652
        // 声明AC6652_OpenDevice函数
        [System.Runtime.InteropServices.DllImport("AC6652.DLL")]
        public static extern IntPtr AC6652_OpenDevice(int dev_num);
        // 声明AC6652_DI函数
        [System.Runtime.InteropServices.DllImport("AC6652.DLL")]
        public static extern int AC6652_DI(IntPtr hDevice, int ionum);
        // 声明AC6652_DO函数
        [System.Runtime.InteropServices.DllImport("AC6652.DLL")]
        public static extern int AC6652_DO(IntPtr hDevice, int ionum, int dodata);
        #endregion

        #region PCI6654
        // 声明AC6654_OpenDevice函数
        [System.Runtime.InteropServices.DllImport("AC6654.DLL")]
        public static extern IntPtr AC6654_OpenDevice(int dev_num);
        // 声明AC6654_DI函数
        [System.Runtime.InteropServices.DllImport("AC6654.DLL")]
        public static extern int AC6654_DI(IntPtr hDevice, int[] didata0, int[] didata1, int[] didata2, int[] didata3);
        // 声明AC6654_DO函数
        [System.Runtime.InteropServices.DllImport("AC6654.DLL")]
        public static extern int AC6654_DO(IntPtr hDevice, int dodata0, int dodata1, int dodata2, int dodata3);
        #endregion

        #region CALROBEX
        // 声明WWlab函数

        // CalroBex_OpenDevice函数
        public IntPtr CalroBex_OpenDevice(int devnum)
        {
            // new IntPtr() is a zero handle, and it is returned unchanged when the board code
            // matches no case below.
            IntPtr hDevice = new IntPtr();
            // The board code is read again on every call, so open must run under the same code
            // that later DI, DO, AD or DA calls will see.
            switch (pbVar.GetBoardType())
            {
                // Codes 411 to 413 each call the OpenDevice of the DLL carrying the same number,
                // and every case in this switch opens device number 0.
                case 411: { hDevice = MP411_OpenDevice(0); break; }
                case 412: { hDevice = MP412_OpenDevice(0); break; }
                case 413: { hDevice = MP413_OpenDevice(0); break; }
                // Calibration runs only when the open did not return -1. It runs once for each of
                // channels 0 to 3, with gain 0 and starting data 0. CalroBex_CAL has no case for
                // this board, so this is the only place it is calibrated.
                case 431: { hDevice = MP431_OpenDevice(0); if (!((int)hDevice == -1)) { MP431_CAL(hDevice, 0, 0, 0); MP431_CAL(hDevice, 1, 0, 0); MP431_CAL(hDevice, 2, 0, 0); MP431_CAL(hDevice, 3, 0, 0); } break; }
                // Boards 432 and 436 get only a plain open here; in the methods below only
                // CalroBex_DA has cases for them.
                case 432: { hDevice = MP432_OpenDevice(0); break; }
                case 436: { hDevice = MP436_OpenDevice(0); break; }
                // Codes 441, 442, 450 and 452 are used elsewhere in this class only for digital
                // input or output, or for relays in the case of 450.
                case 441: { hDevice = MP441_OpenDevice(0); break; }
                case 442: { hDevice = MP442_OpenDevice(0); break; }
                case 450: { hDevice = MP450_OpenDevice(0); break; }
                case 452: { hDevice = MP452_OpenDevice(0); break; }
                // Codes 6602 to 6613 open the AC-prefixed DLL of the same number. 66100 and 66101
                // select the 6610E and 6610P DLLs, which keeps them apart from plain 6610.
                case 6602: { hDevice = AC6602_OpenDevice(0); break; }
                case 6610: { hDevice = AC6610_OpenDevice(0); break; }
                case 66100: { hDevice = AC6610E_OpenDevice(0); break; }
                case 66101: { hDevice = AC6610P_OpenDevice(0); break; }
                case 6612: { hDevice = AC6612_OpenDevice(0); break; }
                case 6613: { hDevice = AC6613_OpenDevice(0); break; }
                case 6631: { hDevice = AC6631_OpenDevice(0); break; }
                case 6632: { hDevice = AC6632_OpenDevice(0); break; }
                // 6650, 6652 and 6654 are handled elsewhere in this class only as digital input
                // and output boards.
                case 6650: { hDevice = AC6650_OpenDevice(0); break; }
                case 6652: { hDevice = AC6652_OpenDevice(0); break; }
                case 6654: { hDevice = AC6654_OpenDevice(0); break; }
            }
            // Only the 431 case checks the handle before using it. For all other codes the raw
            // result of the DLL open is handed back, and the caller has to check it.
            return hDevice;
        }

        // CalroBex_DI函数
        public int CalroBex_DI(IntPtr hDevice)
        {
            // data starts at -1, so codes with no DI case (432, 436, 450, 6631 and 6632) return -1
            // without any hardware call.
            int data = -1;
            switch (pbVar.GetBoardType())
            {
                // For these codes the whole input word comes back from one DLL call and is passed
                // through as it is.
                case 411: { data = MP411_DI(hDevice); break; }
                case 412: { data = MP412_DI(hDevice); break; }
                case 413: { data = MP413_DI(hDevice); break; }
                case 431: { data = MP431_DI(hDevice); break; }
                case 441: { data = MP441_DI(hDevice); break; }
                case 442: { data = MP442_DI(hDevice); break; }
                case 452: { data = MP452_DI(hDevice); break; }
                case 6602: { data = AC6602_DI(hDevice); break; }
                case 6610: { data = AC6610_DI(hDevice); break; }
                case 66100: { data = AC6610E_DI(hDevice); break; }
                case 66101: { data = AC6610P_DI(hDevice); break; }
                case 6612: { data = AC6612_DI(hDevice); break; }
                case 6613: { data = AC6613_DI(hDevice); break; }
                // Only I/O port 0 of the 6650 is read.
                case 6650: { data = AC6650_DI(hDevice, 0); break; }
                // Port 1 is read first and shifted into the high byte, then ORed with port 0 in
                // the low byte. For example, port 1 = 0x12 and port 0 = 0x34 give 0x1234.
                case 6652: { data = AC6652_DI(hDevice, 1); data = ((data << 8) | AC6652_DI(hDevice, 0)); break; }
                // The DLL returns the four port values through one-element arrays. Because <<
                // binds tighter than |, each port is shifted into its own byte, with port 0
                // lowest. For example, 0x01, 0x02, 0x03 and 0x04 give 0x04030201. If port 3 has
                // its top bit set, the packed int is negative.
                case 6654: { int[] didata0 = new int[1]; int[] didata1 = new int[1]; int[] didata2 = new int[1]; int[] didata3 = new int[1]; AC6654_DI(hDevice, didata0, didata1, didata2, didata3); data = (didata0[0] | didata1[0] << 8 | didata2[0] << 16 | didata3[0] << 24); break; }
            }
            // The value is the combined input word for digital boards, or -1 when the board code
            // has no input case.
            return data;
        }

        // CalroBex_DO函数
        public int CalroBex_DO(IntPtr hDevice, int data)
        {
            // error starts at 1, so codes without a DO case (432, 436, 6631, 6632 and 6654) return
            // 1 without writing anything.
            int error = 1;
            switch (pbVar.GetBoardType())
            {
                // For the single-word boards, data is passed as it is and the DLL's return value
                // becomes the result.
                case 411: { error = MP411_DO(hDevice, data); break; }
                case 412: { error = MP412_DO(hDevice, data); break; }
                case 413: { error = MP413_DO(hDevice, data); break; }
                case 431: { error = MP431_DO(hDevice, data); break; }
                case 441: { error = MP441_DO(hDevice, data); break; }
                case 442: { error = MP442_DO(hDevice, data); break; }
                // Board 450 has no word-wide output, so bits 0 to 7 of data each drive relay i: a
                // set bit turns it on with status 1, and a clear bit gives status 0. For example,
                // data = 0x05 switches relays 0 and 2 on and the other six off. Bits above 7 are
                // not looked at. Each relay call overwrites error, so the return value reflects
                // relay 7 only.
                case 450: { int i; for (i = 0; i < 8; i++) { if (((data >> i) & 1) == 1) { error = MP450_relay(hDevice, i, 1); } else { error = MP450_relay(hDevice, i, 0); } } break; }
                case 452: { error = MP452_DO(hDevice, data); break; }
                case 6602: { error = AC6602_DO(hDevice, data); break; }
                case 6610: { error = AC6610_DO(hDevice, data); break; }
                case 66100: { error = AC6610E_DO(hDevice, data); break; }
                case 66101: { error = AC6610P_DO(hDevice, data); break; }
                case 6612: { error = AC6612_DO(hDevice, data); break; }
                case 6613: { error = AC6613_DO(hDevice, data); break; }
                // Only I/O port 0 of the 6650 is written, matching the single-port read in
                // CalroBex_DI.
                case 6650: { error = AC6650_DO(hDevice, 0, data); break; }
                // This mirrors the 6652 read: the low byte goes to port 0 and the next byte to
                // port 1. For example, 0x1234 writes 0x34 to port 0 and 0x12 to port 1. The second
                // call overwrites error, so the result is that of the port 1 write.
                case 6652: { error = AC6652_DO(hDevice, 0, (data & 0xff)); error = AC6652_DO(hDevice, 1, ((data >> 8) & 0xff)); break; }
            }
            // The result is the last DLL return value for the chosen board, or 1 when the code has
            // no output case.
            return error;
        }

        // CalroBex_AD函数
        public int CalroBex_AD(IntPtr hDevice, int ch, int gain, int sidi, int naver)
        {
            // Despite its name, error holds whatever the DLL's AD call returns. For codes with no
            // analog input case it stays at 1.
            int error = 1;
            switch (pbVar.GetBoardType())
            {
                // Only the MP41x boards receive sidi and naver. The PCI boards below take just the
                // channel and gain, so those two arguments have no effect for them.
                case 411: { error = MP411_AD(hDevice, ch, gain, sidi, naver); break; }
                case 412: { error = MP412_AD(hDevice, ch, gain, sidi, naver); break; }
                case 413: { error = MP413_AD(hDevice, ch, gain, sidi, naver); break; }
                case 6602: { error = AC6602_AD(hDevice, ch, gain); break; }
                case 6610: { error = AC6610_AD(hDevice, ch, gain); break; }
                case 66100: { error = AC6610E_AD(hDevice, ch, gain); break; }
                case 66101: { error = AC6610P_AD(hDevice, ch, gain); break; }
                case 6612: { error = AC6612_AD(hDevice, ch, gain); break; }
                case 6613: { error = AC6613_AD(hDevice, ch, gain); break; }
            }
            // The value is passed back exactly as the DLL returned it, with no scaling in this
            // class.
            return error;
        }

        // CalroBex_CAL函数
        public int CalroBex_CAL(IntPtr hDevice)
        {
            // Board 411 has an explicit empty case, and 431 is calibrated in CalroBex_OpenDevice
            // instead. Any code not listed does nothing here.
            switch (pbVar.GetBoardType())
            {
                case 411: { break; }
                // The DLL calibration return values are not kept. The method's result does not
                // depend on them.
                case 412: { MP412_CAL(hDevice); break; }
                case 413: { MP413_CAL(hDevice); break; }
                case 6602: { AC6602_CAL(hDevice); break; }
                case 6610: { AC6610_CAL(hDevice); break; }
                case 66100: { AC6610E_CAL(hDevice); break; }
                case 66101: { AC6610P_CAL(hDevice); break; }
                case 6612: { AC6612_CAL(hDevice); break; }
                case 6613: { AC6613_CAL(hDevice); break; }
            }
            // The result is 0 for every board code, whether or not a calibration call was made.
            return (0);
        }

        // CalroBex_DA函数
        public int CalroBex_DA(IntPtr hDevice, int DACh, int dag, int DAData)
        {
            // This method carries no result back: it returns 0 for every board code, whatever the
            // DLL calls return.
            switch (pbVar.GetBoardType())
            {
                // On board 411 the gains for channels 0 and 1 are set together through DA_Mode.
                // The other channel's last stored gain is therefore resent, and it is 0 until that
                // channel has been written, since int fields start at 0. For example, DA on
                // channel 0 with dag 2 and then on channel 1 with dag 1 sends DA_Mode(2,0) and
                // then DA_Mode(2,1). The mode is set before the data is written. For channels
                // other than 0 and 1, only the data is written.
                case 411: { if (DACh == 0) { dag0 = dag; MP411_DA_Mode(hDevice, dag0, dag1); } if (DACh == 1) { dag1 = dag; MP411_DA_Mode(hDevice, dag0, dag1); } MP411_DA_Data(hDevice, DACh, DAData); break; }
                case 412: { MP412_DA(hDevice, DACh, dag, DAData); break; }
                case 413: { MP413_DA(hDevice, DACh, dag, DAData); break; }
                // Board 431 calls StartDA before every single write, not just once after it is
                // opened.
                case 431: { MP431_StartDA(hDevice); MP431_DA(hDevice, DACh, dag, DAData); break; }
                // For 432 and 436 the value is written first and then DALoad is called. This order
                // is kept in both cases.
                case 432: { MP432_DA(hDevice, DACh, dag, DAData); MP432_DALoad(hDevice); break; }
                case 436: { MP436_DA(hDevice, DACh, dag, DAData); MP436_DALoad(hDevice); break; }
                // 6602 and 6610 are listed but make no output call.
                case 6602:  { break; }
                case 6610: { break; }
                // The 6610E DLL takes the data before the channel, the reverse of the other DA
                // calls, and it gets no gain argument, so dag has no effect here.
                case 66100: { AC6610E_DA(hDevice, DAData, DACh); break; }
                // 6610P, 6612 and 6613 follow the same paired-gain pattern as 411, using the same
                // dag0 and dag1 fields. If one instance switches between these board codes, each
                // board starts from the gains last stored by the other.
                case 66101: { switch (DACh) { case 0: { dag0 = dag; AC6610P_DA_Mode(hDevice, dag0, dag1); break; } case 1: { dag1 = dag; AC6610P_DA_Mode(hDevice, dag0, dag1); break; } } AC6610P_DA(hDevice, DACh, DAData); break; }
                case 6612: { switch (DACh) { case 0: { dag0 = dag; AC6612_DA_Mode(hDevice, dag0, dag1); break; } case 1: { dag1 = dag; AC6612_DA_Mode(hDevice, dag0, dag1); break; } } AC6612_DA(hDevice, DACh, DAData); break; }
                case 6613: { switch (DACh) { case 0: { dag0 = dag; AC6613_DA_Mode(hDevice, dag0, dag1); break; } case 1: { dag1 = dag; AC6613_DA_Mode(hDevice, dag0, dag1); break; } } AC6613_DA(hDevice, DACh, DAData); break; }
                // 6631 and 6632 take only the channel and the data, so dag is not passed on.
                case 6631: { AC6631_DA(hDevice, DACh, DAData); break; }
                case 6632: { AC6632_DA(hDevice, DACh, DAData); break; }
            }
            return (0);
        }

        // CalroBex_PRun函数
        public int CalroBex_PRun(IntPtr hDevice, int pCh, int pMode, int pData0, int pData1)
        {
            // Only boards 412 and 6613 get a pulse start call. The other listed codes and any
            // unlisted code do nothing.
            switch (pbVar.GetBoardType())
            {
                case 411: { break; }
                // All four pulse arguments are passed through as they are, and the DLL's return
                // value is not kept.
                case 412: { MP412_PRun(hDevice, pCh, pMode, pData0, pData1); break; }
                case 413: { break; }
                case 6602: { break; }
                case 6610: { break; }
                case 6612: { break; }
                case 6613: { AC6613_PRun(hDevice, pCh, pMode, pData0, pData1); break; }
            }
            // The result is 0 for every board code, so callers cannot tell from it whether a pulse
            // was started.
            return (0);
        }

        // CalroBex_PEnd函数
        public int CalroBex_PEnd(IntPtr hDevice, int pCh)
        {
            // The stopping boards are the same two that CalroBex_PRun starts, 412 and 6613, and
            // the DLL is given only the pulse channel.
            switch (pbVar.GetBoardType())
            {
                case 411: { break; }
                case 412: { MP412_PEnd(hDevice, pCh); break; }
                case 413: { break; }
                case 6602: { break; }
                case 6610: { break; }
                case 6613: { AC6613_PEnd(hDevice, pCh); break; }
            }
            // Like the other control methods, this returns 0 for every board code and whatever the
            // DLL reports.
            return (0);
        }
        #endregion
    }
}
