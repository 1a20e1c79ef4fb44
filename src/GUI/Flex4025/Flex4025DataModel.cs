/*
 * Holds the register addresses, option codes and scaled limit values for a 16-channel sensor-input
 * module, together with shared lists that pair each option code with display text. All values are
 * static, so every caller reads the same data without creating an instance. The static constructor
 * fills the lists once, after the field initializers have run, so each list already exists and
 * each code constant already has its value when entries are built. Each list entry reuses a code
 * constant from this class, which keeps the text shown for an option tied to the code stored for
 * it. The options' codes start again at zero in each group, so a code only has meaning together
 * with the register it belongs to.
 */
using System;
using System.Collections;
using Com.DrasaRen.FlexOneSet.Common;

namespace Com.DrasaRen.FlexOneSet.GUI.Flex4025
{
    /// <summary>
    /// Only static members are declared here, so no instance state exists and all access goes
    /// through the class name.
    /// </summary>
    public class Flex4025DataModel
    {
        #region 外部共享数据
        /// <summary>
        /// The lists are filled by the static constructor in the order shown there. Because the
        /// fields are public and mutable, anything one caller adds or removes is seen by every
        /// other caller.
        /// </summary>
        public static ArrayList commBaudrate = new ArrayList();
        public static ArrayList commProtocol = new ArrayList();
        public static ArrayList commParity = new ArrayList();
        public static ArrayList commDatabits = new ArrayList();
        public static ArrayList commStopbits = new ArrayList();
        public static ArrayList sensorType = new ArrayList();
        public static ArrayList filterOrder = new ArrayList();
        public static ArrayList almCfgDQ = new ArrayList();
        public static ArrayList ctrlMethodDQ = new ArrayList();
        public static ArrayList devicePort = new ArrayList();
        #endregion 外部共享数据

        #region 全局常数定义
        // 表示推盘 FX-4025T
        public const ushort MODULEINFO_PRODUCT_NUMBER = 4025;
        /// <summary>
        /// Unlike MODULEINFO_PRODUCT_NUMBER above, these are static readonly rather than const.
        /// They cannot be used as switch case labels, and reading them runs the static constructor
        /// first, while reading the const does not.
        /// </summary>
        public static readonly ushort MODULEINFO_PRODUCT_SERIES = 1;
        public static readonly ushort MODULEINFO_VERSION_HARDWARE = 0x0100;
        public static readonly ushort MODULEINFO_VERSION_SOFTWARE = 0x0100;

        /// <summary>
        /// The baud-rate values are option codes from 0 to 7, not bit rates. For example, 9600 bps
        /// is stored as 3, and the list in the static constructor maps each code back to its text.
        /// </summary>
        public static readonly ushort SERCOMM_BAUDRATE_1200 = 0;
        public static readonly ushort SERCOMM_BAUDRATE_2400 = 1;
        public static readonly ushort SERCOMM_BAUDRATE_4800 = 2;
        public static readonly ushort SERCOMM_BAUDRATE_9600 = 3;
        public static readonly ushort SERCOMM_BAUDRATE_19200 = 4;
        public static readonly ushort SERCOMM_BAUDRATE_38400 = 5;
        public static readonly ushort SERCOMM_BAUDRATE_57600 = 6;
        public static readonly ushort SERCOMM_BAUDRATE_115200 = 7;
        /// <summary>
        /// Protocol, parity, data-bit and stop-bit codes each start again at 0, so the same number
        /// means different options in different registers. Code 1, for instance, is Modbus-ASCII,
        /// even parity, 8 data bits or 2 stop bits, depending on where it is written.
        /// </summary>
        public static readonly ushort SERCOMM_PROTOCOL_MODRTU = 0;
        public static readonly ushort SERCOMM_PROTOCOL_MODASC = 1;
        public static readonly ushort SERCOMM_PROTOCOL_ADAM = 2;
        public static readonly ushort SERCOMM_PROTOCOL_ADAMCHECKSUM = 3;
        public static readonly ushort SERCOMM_PARITY_NONE = 0;
        public static readonly ushort SERCOMM_PARITY_EVEN = 1;
        public static readonly ushort SERCOMM_PARITY_ODD = 2;
        public static readonly ushort SERCOMM_DATABITS_7 = 0;
        public static readonly ushort SERCOMM_DATABITS_8 = 1;
        public static readonly ushort SERCOMM_STOPBITS_1 = 0;
        public static readonly ushort SERCOMM_STOPBITS_2 = 1;

        /// <summary>
        /// The sensor codes run without gaps from 0 to 37 in the order declared. The static
        /// constructor adds them to sensorType in that same order, so a sensorType index equals its
        /// code.
        /// </summary>
        public static readonly ushort SENSORTYPE_PT100_3851 = 0;
        public static readonly ushort SENSORTYPE_PT200_3851 = 1;
        public static readonly ushort SENSORTYPE_PT500_3851 = 2;
        public static readonly ushort SENSORTYPE_PT1000_3851 = 3;
        public static readonly ushort SENSORTYPE_PT100_3916 = 4;
        public static readonly ushort SENSORTYPE_PT200_3916 = 5;
        public static readonly ushort SENSORTYPE_PT500_3916 = 6;
        public static readonly ushort SENSORTYPE_PT1000_3916 = 7;
        public static readonly ushort SENSORTYPE_PT100_3920 = 8;
        public static readonly ushort SENSORTYPE_PT200_3920 = 9;
        public static readonly ushort SENSORTYPE_PT500_3920 = 10;
        public static readonly ushort SENSORTYPE_PT1000_3920 = 11;
        public static readonly ushort SENSORTYPE_PT100_3911 = 12;
        public static readonly ushort SENSORTYPE_PT200_3911 = 13;
        public static readonly ushort SENSORTYPE_PT500_3911 = 14;
        public static readonly ushort SENSORTYPE_PT1000_3911 = 15;
        public static readonly ushort SENSORTYPE_PT100_3928 = 16;
        public static readonly ushort SENSORTYPE_PT200_3928 = 17;
        public static readonly ushort SENSORTYPE_PT500_3928 = 18;
        public static readonly ushort SENSORTYPE_PT1000_3928 = 19;
        public static readonly ushort SENSORTYPE_PT100_3750 = 20;
        public static readonly ushort SENSORTYPE_PT200_3750 = 21;
        public static readonly ushort SENSORTYPE_PT500_3750 = 22;
        public static readonly ushort SENSORTYPE_PT1000_3750 = 23;
        public static readonly ushort SENSORTYPE_NI100_6180 = 24;
        public static readonly ushort SENSORTYPE_NI120_6180 = 25;
        public static readonly ushort SENSORTYPE_NI500_6180 = 26;
        public static readonly ushort SENSORTYPE_NI1000_6180 = 27;
        public static readonly ushort SENSORTYPE_NI100_6720 = 28;
        public static readonly ushort SENSORTYPE_NI120_6720 = 29;
        public static readonly ushort SENSORTYPE_NI500_6720 = 30;
        public static readonly ushort SENSORTYPE_NI1000_6720 = 31;
        public static readonly ushort SENSORTYPE_CU50_428 = 32;
        public static readonly ushort SENSORTYPE_CU100_428 = 33;
        public static readonly ushort SENSORTYPE_CU1000_428 = 34;
        public static readonly ushort SENSORTYPE_R600 = 35;
        public static readonly ushort SENSORTYPE_R4000 = 36;
        public static readonly ushort SENSORTYPE_PT50_3851 = 37;

        /// <summary>
        /// The measure-mode codes are 0x0000, 0x0001 and 0x0002.
        /// </summary>
        public static readonly ushort MEASUREMODE_TEMP = 0x0000;
        public static readonly ushort MEASUREMODE_VOL = 0x0001;
        public static readonly ushort MEASUREMODE_VOL_CALIB_SYSOFFSET = 0x0002;

        /// <summary>
        /// Each value is scaled by 100 at initialization. For the 100 mV range this gives a LOW
        /// window from -4,100,000 to -3,700,000 and a HIGH window from -1,100,000 to -800,000, with
        /// LOW_LOW below LOW_HIGH and HIGH_LOW below HIGH_HIGH in each pair.
        /// </summary>
        public static readonly int AD_MSV_100MV_LOW_LOW = (-41000*100);
        public static readonly int AD_MSV_100MV_LOW_HIGH = (-37000*100);
        public static readonly int AD_MSV_100MV_HIGH_LOW = (-11000*100);
        public static readonly int AD_MSV_100MV_HIGH_HIGH = (-8000*100);
        /// <summary>
        /// For the 1000 mV range the same scaling gives a LOW window from -240,000 to -200,000 and
        /// a HIGH window from 2,400,000 to 2,800,000. All of these values fit easily in an int.
        /// </summary>
        public static readonly int AD_MSV_1000MV_LOW_LOW = (-2400*100);
        public static readonly int AD_MSV_1000MV_LOW_HIGH = (-2000*100);
        public static readonly int AD_MSV_1000MV_HIGH_LOW = (24000*100);
        public static readonly int AD_MSV_1000MV_HIGH_HIGH = (28000*100);

        /// <summary>
        /// The channel count is used both for the per-block register counts below and for the loop
        /// that builds almCfgDQ. Static field initializers run in textual order, so this field must
        /// stay declared above the _NUM fields that copy it, or they would read 0.
        /// </summary>
        public static readonly ushort CHANNEL_TOTALNUM_SNRINPUT = 16;

        /// <summary>
        /// Each per-channel block below has 16 registers, and its CHN0 and CHN1 addresses are one
        /// apart. Successive blocks start 0x20 apart: 0x0000, 0x0020, 0x0040, 0x0060 and 0x0080.
        /// </summary>
        public static readonly ushort MBR_MEASVALUE_NUM = CHANNEL_TOTALNUM_SNRINPUT;
        public static readonly ushort MBR_MEASVALUE_CHN0 = 0x0000;
        public static readonly ushort MBR_MEASVALUE_CHN1 = 0x0001;
        public static readonly ushort MBR_MEASVALUE_CALIB_NUM = CHANNEL_TOTALNUM_SNRINPUT;
        public static readonly ushort MBR_MEASVALUE_CALIB_CHN0 = 0x0020;
        public static readonly ushort MBR_MEASVALUE_CALIB_CHN1 = 0x0021;
        public static readonly ushort MBR_ENGCALIB_NUM = CHANNEL_TOTALNUM_SNRINPUT;
        public static readonly ushort MBR_ENGCALIB_CHN0 = 0x0040;
        public static readonly ushort MBR_ENGCALIB_CHN1 = 0x0041;
        public static readonly ushort MBR_SENSORTYPE_NUM = CHANNEL_TOTALNUM_SNRINPUT;
        public static readonly ushort MBR_SENSORTYPE_CHN0 = 0x0060;
        public static readonly ushort MBR_SENSORTYPE_CHN1 = 0x0061;
        public static readonly ushort MBR_ADCFILTERORDER_NUM = CHANNEL_TOTALNUM_SNRINPUT;
        public static readonly ushort MBR_ADCFILTERORDER_CHN0 = 0x0080;
        public static readonly ushort MBR_ADCFILTERORDER_CHN1 = 0x0081;
        /// <summary>
        /// Each _NUM value in this group is a register count that goes with the address after it.
        /// Here that count is a single register.
        /// </summary>
        public static readonly ushort MBR_TCCOLDCOMPENSATION_NUM = 0x0001;
        public static readonly ushort MBR_CJC_ENABLE = 0x0080;
        public static readonly ushort MBR_CHANNEL_ENABLED_NUM = 0x0001;
        public static readonly ushort MBR_CHANNEL_ENABLED = 0x0090;

        /// <summary>
        /// The eight serial settings occupy 0x200 to 0x207, matching MBR_USART_NUM. The list fields
        /// above supply the codes that the baud-rate, protocol, parity, data-bit and stop-bit
        /// registers use.
        /// </summary>
        public static readonly ushort MBR_USART_NUM = 8;
        public static readonly ushort MBR_USART_ADDRESS = 0x200;
        public static readonly ushort MBR_USART_BAUDRATE = 0x201;
        public static readonly ushort MBR_USART_PROTOCOL = 0x202;
        public static readonly ushort MBR_USART_PARITY = 0x203;
        public static readonly ushort MBR_USART_DATABITS = 0x204;
        public static readonly ushort MBR_USART_STOPBITS = 0x205;
        public static readonly ushort MBR_USART_RESPONSEDELAY = 0x0206;
        public static readonly ushort MBR_USART_ACTIVEOUTPUTINTERVAL = 0x0207;

        /// <summary>
        /// The four name and version registers run from 0x0210 to 0x0213, matching
        /// MBR_DEVICE_NAMEVERSION_NUM.
        /// </summary>
        public static readonly ushort MBR_DEVICE_NAMEVERSION_NUM = 0x0004;
        public static readonly ushort MBR_DEVICE_MODULENAME1 = 0x0210;
        public static readonly ushort MBR_DEVICE_MODULENAME2 = 0x0211;
        public static readonly ushort MBR_DEVICE_VERSION1 = 0x0212;
        public static readonly ushort MBR_DEVICE_VERSION2 = 0x0213;
        /// <summary>
        /// This second serial set follows the same order as 0x200 to 0x207, shifted up by 0x20, so
        /// each field here equals its counterpart above plus 0x20.
        /// </summary>
        public static readonly ushort MBR_USART_ADDRESS1 = 0x0220;
        public static readonly ushort MBR_USART_BAUDRATE1 = 0x0221;
        public static readonly ushort MBR_USART_PROTOCOL1 = 0x0222;
        public static readonly ushort MBR_USART_PARITY1 = 0x0223;
        public static readonly ushort MBR_USART_DATABITS1 = 0x0224;
        public static readonly ushort MBR_USART_STOPBITS1 = 0x0225;
        public static readonly ushort MBR_USART_RESPONSEDELAY1 = 0x0226;
        public static readonly ushort MBR_USART_ACTIVEOUTPUTINTERVAL1 = 0x0227;

        /// <summary>
        /// This is a single register, paired with the address on the next line.
        /// </summary>
        public static readonly ushort MBR_ADDTCFG_NUM = 0x0001;
        public static readonly ushort MBR_USART_SWITCHADDRESS = 0xef00;

        /// <summary>
        /// The four module-info registers run from 0xf000 to 0xf003, matching MBR_D_MODINFO_NUM.
        /// </summary>
        public static readonly ushort MBR_D_MODINFO_NUM = 0x0004;
        public static readonly ushort MBR_D_MODINFO_YYYY = 0xf000;
        public static readonly ushort MBR_D_MODINFO_MMDD = 0xf001;
        public static readonly ushort MBR_D_MODINFO_HHMM = 0xf002;
        public static readonly ushort MBR_D_MODINFO_PRODUCTID = 0xf003;
        public static readonly ushort MBR_D_MEASUREMODE = 0xf010;
        public static readonly ushort MBR_D_RESTART = 0xf011;
        public static readonly ushort MBR_D_SYSTEMOFFSET = 0xf012;
        /// <summary>
        /// The two password registers, 0xf013 and 0xf014, directly follow MBR_D_SYSTEMOFFSET.
        /// </summary>
        public static readonly ushort MBR_D_DEBUGENABLE_PASSWORD_NUM = 0x0002;
        public static readonly ushort MBR_D_DEBUGENABLE_PASSWORD1 = 0xf013;
        public static readonly ushort MBR_D_DEBUGENABLE_PASSWORD2 = 0xf014;

        /// <summary>
        /// The measured values step by 2 per channel (0xf110, then 0xf112), so 16 channels span
        /// 0xf110 to 0xf12F. That ends just below the first calibration-point block.
        /// </summary>
        public static readonly ushort MBR_D_MEASUREVALUE_NUM = CHANNEL_TOTALNUM_SNRINPUT;
        public static readonly ushort MBR_D_MEASUREVALUE_CHNL0 = 0xf110;
        public static readonly ushort MBR_D_MEASUREVALUE_CHNL1 = 0xf112;

        public static readonly ushort MBR_D_CALIBPOINT_CHNLNUM = CHANNEL_TOTALNUM_SNRINPUT;
        /// <summary>
        /// Each calibration-point block also uses 2 registers per channel and spans 0x20 addresses.
        /// The four blocks therefore begin at 0xf130, 0xf150, 0xf170 and 0xf190 without
        /// overlapping.
        /// </summary>
        public static readonly ushort MBR_D_CALIBPOINT100MV_1_CHNL0 = 0xf130;
        public static readonly ushort MBR_D_CALIBPOINT100MV_1_CHNL1 = 0xf132;
        public static readonly ushort MBR_D_CALIBPOINT100MV_2_CHNL0 = 0xf150;
        public static readonly ushort MBR_D_CALIBPOINT100MV_2_CHNL1 = 0xf152;
        public static readonly ushort MBR_D_CALIBPOINT1000MV_1_CHNL0 = 0xf170;
        public static readonly ushort MBR_D_CALIBPOINT1000MV_1_CHNL1 = 0xf172;
        public static readonly ushort MBR_D_CALIBPOINT1000MV_2_CHNL0 = 0xf190;
        public static readonly ushort MBR_D_CALIBPOINT1000MV_2_CHNL1 = 0xf192;
        #endregion 全局常数定义

        /// <summary>
        /// The runtime runs this static constructor once, before the first instance is created or
        /// any static field is read, and after all static field initializers above have run. The
        /// lists are therefore complete before any caller can read them.
        /// </summary>
        static Flex4025DataModel()
        {
            // A new DataItem is created for every entry before its fields are set. If DataItem is
            // a reference type, reusing one instance would leave all list entries sharing the last
            // name and value written.
            DataItem item = new DataItem();

            // 波特率 1
            item.name = "1200bps";
            item.value = SERCOMM_BAUDRATE_1200;
            commBaudrate.Add(item);

            // 波特率 2
            item = new DataItem();
            item.name = "2400bps";
            item.value = SERCOMM_BAUDRATE_2400;
            commBaudrate.Add(item);

            // 波特率 3
            item = new DataItem();
            item.name = "4800bps";
            item.value = SERCOMM_BAUDRATE_4800;
            commBaudrate.Add(item);

            // 波特率 4
            item = new DataItem();
            item.name = "9600bps";
            item.value = SERCOMM_BAUDRATE_9600;
            commBaudrate.Add(item);

            // 波特率 5
            item = new DataItem();
            item.name = "19200bps";
            item.value = SERCOMM_BAUDRATE_19200;
            commBaudrate.Add(item);

            // 波特率 6
            item = new DataItem();
            item.name = "38400bps";
            item.value = SERCOMM_BAUDRATE_38400;
            commBaudrate.Add(item);

            // 波特率 7
            item = new DataItem();
            item.name = "57600bps";
            item.value = SERCOMM_BAUDRATE_57600;
            commBaudrate.Add(item);

            // 波特率 8
            item = new DataItem();
            item.name = "115200bps";
            item.value = SERCOMM_BAUDRATE_115200;
            commBaudrate.Add(item);

            // 协议 1
            item = new DataItem();
            // The protocol entries are added in code order 0 to 3, so each commProtocol index
            // equals its code.
            item.name = "Modbus-RTU";
            item.value = SERCOMM_PROTOCOL_MODRTU;
            commProtocol.Add(item);

            // 协议 2
            item = new DataItem();
            item.name = "Modbus-ASCII";
            item.value = SERCOMM_PROTOCOL_MODASC;
            commProtocol.Add(item);

            // 协议 3
            item = new DataItem();
            item.name = "ADAM研华";
            item.value = SERCOMM_PROTOCOL_ADAM;
            commProtocol.Add(item);

            // 协议 4
            item = new DataItem();
            item.name = "ADAM研华(校验)";
            item.value = SERCOMM_PROTOCOL_ADAMCHECKSUM;
            commProtocol.Add(item);

            // 校验1
            item = new DataItem();
            // The parity entries are added as codes 0, 1 and 2, so each commParity index equals
            // its code.
            item.name = "无校验";
            item.value = SERCOMM_PARITY_NONE;
            commParity.Add(item);

            // 校验2
            item = new DataItem();
            item.name = "偶校验";
            item.value = SERCOMM_PARITY_EVEN;
            commParity.Add(item);

            // 校验3
            item = new DataItem();
            item.name = "奇校验";
            item.value = SERCOMM_PARITY_ODD;
            commParity.Add(item);

            // 数据2
            item = new DataItem();
            // commDatabits gets only this one entry, so index 0 holds code 1 (SERCOMM_DATABITS_8).
            // Here a list index and its code differ, and a caller must read the entry's value
            // rather than use the index as the code.
            item.name = "8位";
            item.value = SERCOMM_DATABITS_8;
            commDatabits.Add(item);

            // 数据1
            item = new DataItem();
            // The stop-bit entries hold codes 0 and 1 at indexes 0 and 1.
            item.name = "1位";
            item.value = SERCOMM_STOPBITS_1;
            commStopbits.Add(item);

            // 数据2
            item = new DataItem();
            item.name = "2位";
            item.value = SERCOMM_STOPBITS_2;
            commStopbits.Add(item);

            // sensor1
            item = new DataItem();
            // The sensor entries from here onward add the codes 0 to 37 one after another, 38
            // entries in all.
            item.name = "Pt100-3851";
            item.value = SENSORTYPE_PT100_3851;
            sensorType.Add(item);

            // sensor2
            item = new DataItem();
            item.name = "Pt200-3851";
            item.value = SENSORTYPE_PT200_3851;
            sensorType.Add(item);

            // sensor3
            item = new DataItem();
            item.name = "Pt500-3851";
            item.value = SENSORTYPE_PT500_3851;
            sensorType.Add(item);

            // sensor4
            item = new DataItem();
            item.name = "Pt1000-3851";
            item.value = SENSORTYPE_PT1000_3851;
            sensorType.Add(item);

            // sensor5
            item = new DataItem();
            item.name = "Pt100-3916";
            item.value = SENSORTYPE_PT100_3916;
            sensorType.Add(item);

            // sensor6
            item = new DataItem();
            item.name = "Pt200-3916";
            item.value = SENSORTYPE_PT200_3916;
            sensorType.Add(item);

            // sensor7
            item = new DataItem();
            item.name = "Pt500-3916";
            item.value = SENSORTYPE_PT500_3916;
            sensorType.Add(item);

            // sensor8
            item = new DataItem();
            item.name = "Pt1000-3916";
            item.value = SENSORTYPE_PT1000_3916;
            sensorType.Add(item);

            // sensor9
            item = new DataItem();
            item.name = "Pt100-3920";
            item.value = SENSORTYPE_PT100_3920;
            sensorType.Add(item);

            // sensor10
            item = new DataItem();
            item.name = "Pt200-3920";
            item.value = SENSORTYPE_PT200_3920;
            sensorType.Add(item);

            // sensor11
            item = new DataItem();
            item.name = "Pt500-3920";
            item.value = SENSORTYPE_PT500_3920;
            sensorType.Add(item);

            // sensor12
            item = new DataItem();
            item.name = "Pt1000-3920";
            item.value = SENSORTYPE_PT1000_3920;
            sensorType.Add(item);

            // sensor13
            item = new DataItem();
            item.name = "Pt100-3911";
            item.value = SENSORTYPE_PT100_3911;
            sensorType.Add(item);

            // sensor14
            item = new DataItem();
            item.name = "Pt200-3911";
            item.value = SENSORTYPE_PT200_3911;
            sensorType.Add(item);

            // sensor15
            item = new DataItem();
            item.name = "Pt500-3911";
            item.value = SENSORTYPE_PT500_3911;
            sensorType.Add(item);

            // sensor16
            item = new DataItem();
            item.name = "Pt1000-3911";
            item.value = SENSORTYPE_PT1000_3911;
            sensorType.Add(item);

            // sensor17
            item = new DataItem();
            item.name = "Pt100-3928";
            item.value = SENSORTYPE_PT100_3928;
            sensorType.Add(item);

            // sensor18
            item = new DataItem();
            item.name = "Pt200-3928";
            item.value = SENSORTYPE_PT200_3928;
            sensorType.Add(item);

            // sensor19
            item = new DataItem();
            item.name = "Pt500-3928";
            item.value = SENSORTYPE_PT500_3928;
            sensorType.Add(item);

            // sensor20
            item = new DataItem();
            item.name = "Pt1000-3928";
            item.value = SENSORTYPE_PT1000_3928;
            sensorType.Add(item);

            // sensor21
            item = new DataItem();
            item.name = "Pt100-3750";
            item.value = SENSORTYPE_PT100_3750;
            sensorType.Add(item);

            // sensor22
            item = new DataItem();
            item.name = "Pt200-3750";
            item.value = SENSORTYPE_PT200_3750;
            sensorType.Add(item);

            // sensor23
            item = new DataItem();
            item.name = "Pt500-3750";
            item.value = SENSORTYPE_PT500_3750;
            sensorType.Add(item);

            // sensor24
            item = new DataItem();
            item.name = "Pt1000-3750";
            item.value = SENSORTYPE_PT1000_3750;
            sensorType.Add(item);

            // sensor25
            item = new DataItem();
            item.name = "Ni100-6180";
            item.value = SENSORTYPE_NI100_6180;
            sensorType.Add(item);

            // sensor26
            item = new DataItem();
            item.name = "Ni120-6180";
            item.value = SENSORTYPE_NI120_6180;
            sensorType.Add(item);

            // sensor27
            item = new DataItem();
            item.name = "Ni500-6180";
            item.value = SENSORTYPE_NI500_6180;
            sensorType.Add(item);

            // sensor28
            item = new DataItem();
            item.name = "Ni1000-6180";
            item.value = SENSORTYPE_NI1000_6180;
            sensorType.Add(item);

            // sensor29
            item = new DataItem();
            item.name = "Ni100-6720";
            item.value = SENSORTYPE_NI100_6720;
            sensorType.Add(item);

            // sensor30
            item = new DataItem();
            item.name = "Ni120-6720";
            item.value = SENSORTYPE_NI120_6720;
            sensorType.Add(item);

            // sensor31
            item = new DataItem();
            item.name = "Ni500-6720";
            item.value = SENSORTYPE_NI500_6720;
            sensorType.Add(item);

            // sensor32
            item = new DataItem();
            item.name = "Ni1000-6720";
            item.value = SENSORTYPE_NI1000_6720;
            sensorType.Add(item);

            // sensor33
            item = new DataItem();
            item.name = "Cu50-428";
            item.value = SENSORTYPE_CU50_428;
            sensorType.Add(item);

            // sensor34
            item = new DataItem();
            item.name = "Cu100-428";
            item.value = SENSORTYPE_CU100_428;
            sensorType.Add(item);

            // sensor35
            item = new DataItem();
            item.name = "Cu1000-428";
            item.value = SENSORTYPE_CU1000_428;
            sensorType.Add(item);

            // sensor36
            item = new DataItem();
            item.name = "R-400";
            item.value = SENSORTYPE_R600;
            sensorType.Add(item);

            // sensor37
            item = new DataItem();
            item.name = "R-3200";
            item.value = SENSORTYPE_R4000;
            sensorType.Add(item);

            // sensor38
            item = new DataItem();
            item.name = "Pt50-3851";
            item.value = SENSORTYPE_PT50_3851;
            sensorType.Add(item);
	
            // 滤波
            for(int i=0;i<16;i++)
            {
                // The loop builds 16 filter entries with values 0 to 15. Value 0 gets the
                // no-filter text, and any other value i gets the order text, so i = 3 yields
                // "3次滤波".
                item = new DataItem();
                item.name = i==0?"不滤波":String.Format("{0}次滤波", i);
                item.value = i;
                filterOrder.Add(item);
            }


            // 报警模块的报警通道选择
            for (int i = 0; i < CHANNEL_TOTALNUM_SNRINPUT ; i++)
            {
                // One entry is added per input channel, named AI-0 to AI-15, and each value equals
                // its channel index.
                item = new DataItem();
                item.name = String.Format("AI-{0}", i);
                item.value = i;
                almCfgDQ.Add(item);
            }

            // devicePort gets two entries, PORT0 with value 0 and PORT1 with value 1, so each
            // index equals its value.
            item = new DataItem();
            item.name = "PORT0";
            item.value = 0;
            devicePort.Add(item);

            item = new DataItem();
            item.name = "PORT1";
            item.value = 1;
            devicePort.Add(item);
        }
    }
}
