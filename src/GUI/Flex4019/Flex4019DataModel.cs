/*
 * Defines the register addresses, option codes and selection lists for an eight-channel sensor
 * input module with product number 4019, which is configured over a serial link. Each
 * user-selectable setting has code constants and a static ArrayList of DataItem entries. Each
 * entry pairs a shown label (name) with its code (value). The static constructor fills every list
 * once, before any of them can be read. The lists are static state shared by all callers, and
 * their order is the display order. The register constants are grouped into per-channel blocks
 * sized by _NUM counts, followed by module-wide blocks and a high block at 0xF000 and above.
 */
using System;
using System.Collections;

using Com.DrasaRen.FlexOneSet.Common;

namespace Com.DrasaRen.FlexOneSet.GUI.Flex4019 {
    /// <summary>
    /// Has only static members, so every user reads the same lists and constants; no instance ever
    /// holds its own state.
    /// </summary>
    public class Flex4019DataModel {
        /// <summary>
        /// Declared const, unlike the other fields, so its value is copied into referencing code at
        /// compile time. Changing it means rebuilding those callers, and reading it does not
        /// trigger the static constructor.
        /// </summary>
        public const ushort MODULEINFO_PRODUCT_NUMBER = 4019;
        public static readonly ushort MODULEINFO_PRODUCT_SERIES = 0x0001;
        public static readonly ushort MODULEINFO_VERSION_HARDWARE = 0x0100;     //FW Version:1.00, all items: 0x0100
        public static readonly ushort MODULEINFO_VERSION_SOFTWARE = 0x0100;     //SW Version:1.00

        /// <summary>
        /// Gets eight entries whose list index equals the code, from 1200bps at index 0 to
        /// 115200bps at index 7.
        /// </summary>
        public static ArrayList commBaudrate = new ArrayList();
        public static readonly ushort SERCOMM_BAUDRATE_1200 = 0x0000;
        public static readonly ushort SERCOMM_BAUDRATE_2400 = 0x0001;
        public static readonly ushort SERCOMM_BAUDRATE_4800 = 0x0002;
        public static readonly ushort SERCOMM_BAUDRATE_9600 = 0x0003;
        public static readonly ushort SERCOMM_BAUDRATE_19200 = 0x0004;
        public static readonly ushort SERCOMM_BAUDRATE_38400 = 0x0005;
        public static readonly ushort SERCOMM_BAUDRATE_57600 = 0x0006;
        public static readonly ushort SERCOMM_BAUDRATE_115200 = 0x0007;

        /// <summary>
        /// Gets four entries, each with index equal to code: Modbus-RTU (0), Modbus-ASCII (1) and
        /// two further protocol entries, the second labelled as the checked variant (3).
        /// </summary>
        public static ArrayList commProtocol = new ArrayList();
        public static readonly ushort SERCOMM_PROTOCOL_MODRTU = 0x0000;
        public static readonly ushort SERCOMM_PROTOCOL_MODASC = 0x0001;
        public static readonly ushort SERCOMM_PROTOCOL_ADAM = 0x0002;
        public static readonly ushort SERCOMM_PROTOCOL_ADAMCHECKSUM = 0x0003;

        /// <summary>
        /// Gets three entries labelled no parity, even and odd, with codes 0, 1 and 2 matching
        /// their indices.
        /// </summary>
        public static ArrayList commParity = new ArrayList();
        public static readonly ushort SERCOMM_PARITY_NONE = 0x0000;
        public static readonly ushort SERCOMM_PARITY_EVEN = 0x0001;
        public static readonly ushort SERCOMM_PARITY_ODD = 0x0002;


        /// <summary>
        /// Gets a single entry, labelled 8 bits with code 1, so index 0 maps to code 1; resolve the
        /// code through the item value, not the position.
        /// </summary>
        public static ArrayList commDatabits = new ArrayList();
        public static readonly ushort SERCOMM_DATABITS_7 = 0x0000;
        public static readonly ushort SERCOMM_DATABITS_8 = 0x0001;

        /// <summary>
        /// Gets two entries, one and two stop bits, with codes 0 and 1 in that order.
        /// </summary>
        public static ArrayList commStopbits = new ArrayList();
        public static readonly ushort SERCOMM_STOPBITS_1 = 0x0000;
        public static readonly ushort SERCOMM_STOPBITS_2 = 0x0001;

        /// <summary>
        /// Codes run without gaps from 0x00 to 0x19: 13 thermocouple types (0x00 to 0x0C), three
        /// current ranges (0x0D to 0x0F) and ten voltage ranges (0x10 to 0x19). The constructor
        /// adds all 26 in code order, so an index in this list equals its code.
        /// </summary>
        public static ArrayList sensorType = new ArrayList();
        public static readonly ushort SENSORTYPE_TC_J = 0x0000;
        public static readonly ushort SENSORTYPE_TC_K = 0x0001;
        public static readonly ushort SENSORTYPE_TC_T = 0x0002;
        public static readonly ushort SENSORTYPE_TC_E = 0x0003;
        public static readonly ushort SENSORTYPE_TC_R = 0x0004;
        public static readonly ushort SENSORTYPE_TC_S = 0x0005;
        public static readonly ushort SENSORTYPE_TC_B = 0x0006;
        public static readonly ushort SENSORTYPE_TC_N = 0x0007;
        public static readonly ushort SENSORTYPE_TC_C = 0x0008;
        public static readonly ushort SENSORTYPE_TC_D = 0x0009;
        public static readonly ushort SENSORTYPE_TC_G = 0x000A;
        public static readonly ushort SENSORTYPE_TC_L = 0x000B;
        public static readonly ushort SENSORTYPE_TC_U = 0x000C;
        public static readonly ushort SENSORTYPE_MA_20 = 0x000D;
        public static readonly ushort SENSORTYPE_MA_0To20 = 0x000E;
        public static readonly ushort SENSORTYPE_MA_4To20 = 0x000F;
        public static readonly ushort SENSORTYPE_MV_10 = 0x0010;
        public static readonly ushort SENSORTYPE_MV_20 = 0x0011;
        public static readonly ushort SENSORTYPE_MV_50 = 0x0012;
        public static readonly ushort SENSORTYPE_MV_100 = 0x0013;
        public static readonly ushort SENSORTYPE_MV_150 = 0x0014;
        public static readonly ushort SENSORTYPE_MV_500 = 0x0015;
        public static readonly ushort SENSORTYPE_MV_1000 = 0x0016;
        public static readonly ushort SENSORTYPE_MV_2500 = 0x0017;
        public static readonly ushort SENSORTYPE_MV_5000 = 0x0018;
        public static readonly ushort SENSORTYPE_MV_10000 = 0x0019;

        /// <summary>
        /// Gets six gain groups whose values are sensor type codes rather than indices. Each group
        /// stores the widest range named in its label; for example, GAIN=16 covers ±100mV and
        /// ±150mV and stores SENSORTYPE_MV_150 (0x14).
        /// </summary>
        public static ArrayList calibRange = new ArrayList();

        /// <summary>
        /// Filled by the loop at the end of the static constructor with 16 entries, values 0 to 15.
        /// It is declared beside the measure-mode codes but is not built from them.
        /// </summary>
        public static ArrayList filterOrder = new ArrayList();
        /// <summary>
        /// Three plain mode codes, 0 to 2; no selection list is built for them.
        /// </summary>
        public static readonly ushort MEASUREMODE_TEMP = 0;
        public static readonly ushort MEASUREMODE_VOL = 1;
        public static readonly ushort MEASUREMODE_VOL_CALIB_SYSOFFSET = 2;

        /// <summary>
        /// Enabled (code 1) is added before disabled (code 0), so index and code are swapped in
        /// this list.
        /// </summary>
        public static ArrayList channelCfg = new ArrayList();
        public static readonly ushort CHANNELCFG_CHANNEL_ENABLED = 1;
        public static readonly ushort CHANNELCFG_CHANNEL_DISABLED = 0;

        /// <summary>
        /// These three lists carry the options named after the three module-wide settings whose
        /// registers start at MBR_MODULECFG_CJCENABLE.
        /// </summary>
        public static ArrayList moduleCfgCjcEnable = new ArrayList();
        /// <summary>
        /// The constructor adds twelve speed entries starting at code 2 (16 ms), so index n holds
        /// code n + 2; codes 0 and 1 are not in the list.
        /// </summary>
        public static ArrayList moduleCfgAcqFreq = new ArrayList();
        public static ArrayList moduleCfgOpenCirCuitDetect = new ArrayList();

        /// <summary>
        /// Two ranges with two LOW/HIGH pairs each; in every pair the _LOW value is below the _HIGH
        /// value, for example -4100000 to -3700000.
        /// </summary>
        public static readonly Int32 AD_MSV_100MV_LOW_LOW = -4100000;
        public static readonly Int32 AD_MSV_100MV_LOW_HIGH = -3700000;
        public static readonly Int32 AD_MSV_100MV_HIGH_LOW = -1100000;
        public static readonly Int32 AD_MSV_100MV_HIGH_HIGH = -800000;
        public static readonly Int32 AD_MSV_1000MV_LOW_LOW = -240000;
        public static readonly Int32 AD_MSV_1000MV_LOW_HIGH = -200000;
        public static readonly Int32 AD_MSV_1000MV_HIGH_LOW = 2400000;
        public static readonly Int32 AD_MSV_1000MV_HIGH_HIGH = 2800000;

        /// <summary>
        /// Sizes each per-channel block below. Static readonly fields are initialised in textual
        /// order, so this must stay above the _NUM fields that copy it, or they would read 0.
        /// </summary>
        public static readonly ushort CHANNEL_TOTALNUM_SNRINPUT = 8;

        //通道测量数据	单位environment：实时通道测量原始数据由模块以有符号整数存储，分辨率为10Nv。
        public static readonly ushort MBR_MEASVALUE_NUM = CHANNEL_TOTALNUM_SNRINPUT;
        /// <summary>
        /// Channel 1 is one register after channel 0, so with MBR_MEASVALUE_NUM of 8 the block
        /// covers 0x00 to 0x07.
        /// </summary>
        public static readonly ushort MBR_MEASVALUE_CHN0 = 0x00;
        public static readonly ushort MBR_MEASVALUE_CHN1 = 0x01;


        //通道校正系数	单位：基本补偿数据厂商设置后无法改变。实时通道测量数据由模块以有符号整数存储，分辨率为10Nv。
        public static readonly ushort MBR_MEASVALUE_CALIB_NUM = CHANNEL_TOTALNUM_SNRINPUT;
        /// <summary>
        /// Uses the same one-register-per-channel step from 0x20, so eight channels fill 0x20 to
        /// 0x27.
        /// </summary>
        public static readonly ushort MBR_MEASVALUE_CALIB_CHN0 = 0x20;
        public static readonly ushort MBR_MEASVALUE_CALIB_CHN1 = 0x21;

        //工程校准数据	单位environment：用户校正补偿数据出厂后由厂商校正设置，校正方法见操作说明；
        public static readonly ushort MBR_ENGCALIB_NUM = CHANNEL_TOTALNUM_SNRINPUT;
        /// <summary>
        /// Starts at 0x30 with one register per channel, covering 0x30 to 0x37.
        /// </summary>
        public static readonly ushort MBR_ENGCALIB_CHN0 = 0x30;
        public static readonly ushort MBR_ENGCALIB_CHN1 = 0x31;

        public static readonly ushort MBR_SENSORTYPE_NUM = CHANNEL_TOTALNUM_SNRINPUT;
        /// <summary>
        /// Per-channel sensor type registers, one per channel, covering 0x60 to 0x67.
        /// </summary>
        public static readonly ushort MBR_SENSORTYPE_CHN0 = 0x60;
        public static readonly ushort MBR_SENSORTYPE_CHN1 = 0x61;

        public static readonly ushort MBR_ADCFILTERORDER_NUM = CHANNEL_TOTALNUM_SNRINPUT;
        /// <summary>
        /// Per-channel filter order registers, covering 0x70 to 0x77.
        /// </summary>
        public static readonly ushort MBR_ADCFILTERORDER_CHN0 = 0x70;
        public static readonly ushort MBR_ADCFILTERORDER_CHN1 = 0x71;

        //冷端补偿值	单位温度	热电偶冷端补偿温度采样值存储，分辨率0.1摄氏度
        public static readonly ushort MBR_TCCOLDCOMPENSATION_NUM = 0x1;
        /// <summary>
        /// Unlike the blocks above, this is a single register, as its count of 1 gives.
        /// </summary>
        public static readonly ushort MBR_CJC_ENABLE = 0x80;
        
        //通道使能
        public static readonly ushort MBR_CHANNEL_ENABLED_NUM = 0x1;
        /// <summary>
        /// One register covers all channels, with a count of 1 rather than eight.
        /// </summary>
        public static readonly ushort MBR_CHANNEL_ENABLED = 0x90;

        /// <summary>
        /// Eight per-channel configuration registers; channel n sits at 0x100 + n, from 0x100 to
        /// 0x107.
        /// </summary>
        public static readonly ushort MBR_CHANNEL_CFG_CHN0 = 0x100;
        public static readonly ushort MBR_CHANNEL_CFG_CHN1 = 0x101;
        public static readonly ushort MBR_CHANNEL_CFG_CHN2 = 0x102;
        public static readonly ushort MBR_CHANNEL_CFG_CHN3 = 0x103;
        public static readonly ushort MBR_CHANNEL_CFG_CHN4 = 0x104;
        public static readonly ushort MBR_CHANNEL_CFG_CHN5 = 0x105;
        public static readonly ushort MBR_CHANNEL_CFG_CHN6 = 0x106;
        public static readonly ushort MBR_CHANNEL_CFG_CHN7 = 0x107;


        /// <summary>
        /// The count of 8 matches the eight serial settings listed next, 0x200 to 0x207.
        /// </summary>
        public static readonly ushort MBR_USART_NUM = 8;
        public static readonly ushort MBR_USART_ADDRESS = 0x200;      //地址
        public static readonly ushort MBR_USART_BAUDRATE = 0x201;
        public static readonly ushort MBR_USART_PROTOCOL = 0x202;
        public static readonly ushort MBR_USART_PARITY = 0x203;   //校验方式
        public static readonly ushort MBR_USART_DATABITS = 0x204;
        public static readonly ushort MBR_USART_STOPBITS = 0x205;
        public static readonly ushort MBR_USART_RESPONSEDELAY = 0x206; //响应延时RS485
        public static readonly ushort MBR_USART_ACTIVEOUTPUTINTERVAL = 0x207;//主动输出S485

        /// <summary>
        /// Four consecutive registers, 0x210 to 0x213: two name words followed by two version
        /// words.
        /// </summary>
        public static readonly ushort MBR_DEVICE_NAMEVERSION_NUM = 0x4;
        public static readonly ushort MBR_DEVICE_MODULENAME1 = 0x210;
        public static readonly ushort MBR_DEVICE_MODULENAME2 = 0x211;
        public static readonly ushort MBR_DEVICE_VERSION1 = 0x212;      //FW Version:1.00
        public static readonly ushort MBR_DEVICE_VERSION2 = 0x213;      //HW Version:1.00

        public static readonly ushort MBR_MEASUREVALUE_CJCTEMPERATURE = 0x220;     //冷端补偿温度采样值

        /// <summary>
        /// Three consecutive module-wide setting registers, 0x230 to 0x232.
        /// </summary>
        public static readonly ushort MBR_MODULECFG_NUM = 0x3;
        public static readonly ushort MBR_MODULECFG_CJCENABLE = 0x230; //模块设置存储
        public static readonly ushort MBR_MODULECFG_ACQSPEED = 0x231;
        public static readonly ushort MBR_MODULECFG_OPENCIRCUITDETECT = 0x232;

        /// <summary>
        /// Off is 0 and on is 1, in the same order that moduleCfgCjcEnable adds them.
        /// </summary>
        public static readonly ushort MODULECFG_CJC_DISABLED = 0;
        public static readonly ushort MODULECFG_CJC_ENABLED = 1;
        /// <summary>
        /// Fourteen speed codes, 0x00 to 0x0D. Each name gives a rate and a period; for example,
        /// 0x0002 is 123 Hz at 16 ms. Only codes 0x02 and up appear in moduleCfgAcqFreq.
        /// </summary>
        public static readonly ushort MODULECFG_ACQFREQ_470HZ_4MS = 0x0000;
        public static readonly ushort MODULECFG_ACQFREQ_242HZ_8MS = 0x0001;
        public static readonly ushort MODULECFG_ACQFREQ_123HZ_16MS = 0x0002;
        public static readonly ushort MODULECFG_ACQFREQ_62HZ_32MS = 0x0003;
        public static readonly ushort MODULECFG_ACQFREQ_50HZ_40MS = 0x0004;
        public static readonly ushort MODULECFG_ACQFREQ_39HZ_48MS = 0x0005;
        public static readonly ushort MODULECFG_ACQFREQ_33HZ_60MS = 0x0006;
        public static readonly ushort MODULECFG_ACQFREQ_19HZ_101MS_6090 = 0x0007;
        public static readonly ushort MODULECFG_ACQFREQ_16HZ_120MS_5080 = 0x0008;
        public static readonly ushort MODULECFG_ACQFREQ_12HZ_160MS = 0x0009;
        public static readonly ushort MODULECFG_ACQFREQ_10HZ_200MS = 0x000A;
        public static readonly ushort MODULECFG_ACQFREQ_8HZ_240MS = 0x000B;
        public static readonly ushort MODULECFG_ACQFREQ_6HZ_320MS = 0x000C;
        public static readonly ushort MODULECFG_ACQFREQ_4HZ_480MS = 0x000D;
        /// <summary>
        /// Off is 0 and on is 1, added in that order to moduleCfgOpenCirCuitDetect.
        /// </summary>
        public static readonly ushort MODULECFG_OPENSNRDETECT_DISABLED = 0x0000;
        public static readonly ushort MODULECFG_OPENSNRDETECT_ENABLED = 0x0001;

        public static readonly ushort MBR_ADDTCFG_NUM = 0x1;
        /// <summary>
        /// Sits at 0xEF00, apart from the 0x2xx serial block, and MBR_ADDTCFG_NUM counts it as one
        /// register.
        /// </summary>
        public static readonly ushort MBR_USART_SWITCHADDRESS = 0xEF00;        //地址切换

        /// <summary>
        /// From here, addresses are written in decimal with their hex form in the comments. 61440
        /// is 0xF000, so the four info registers run from 61440 to 61443.
        /// </summary>
        public static readonly ushort MBR_D_MODINFO_NUM = 4;
        public static readonly ushort MBR_D_MODINFO_YYYY = 61440;       // (xF000) 模块创建日期
        public static readonly ushort MBR_D_MODINFO_MMDD = 61441;       // (xF001) 模块创建日期
        public static readonly ushort MBR_D_MODINFO_HHMM = 61442;       // (xF002) 模块创建时间
        public static readonly ushort MBR_D_MODINFO_PRODUCTID = 61443;  // (xF003) 产品编号
        /// <summary>
        /// The next group starts at 0xF010 (61456) and runs one register at a time up to 0xF014
        /// (61460).
        /// </summary>
        public static readonly ushort MBR_D_MEASUREMODE = 61456;           // (xF010)
        public static readonly ushort MBR_D_RESTART = 61457;               // (xF011) 是否系统重启	
        public static readonly ushort MBR_D_SYSTEMOFFSET = 61458;          // (xF012) 
        /// <summary>
        /// Count of the two consecutive registers that follow, 61459 and 61460.
        /// </summary>
        public static readonly ushort MBR_D_DEBUGENABLE_PASSWORD_NUM = 2;
        public static readonly ushort MBR_D_DEBUGENABLE_PASSWORD1 = 61459;          // (xF013) 
        public static readonly ushort MBR_D_DEBUGENABLE_PASSWORD2 = 61460;          // (xF014) 

        /// <summary>
        /// Channels here step by two registers: channel 0 is at 61712 and channel 1 at 61714, so
        /// eight channels fill 61712 to 61727.
        /// </summary>
        public static readonly ushort MBR_D_MEASUREVALUE_NUM = CHANNEL_TOTALNUM_SNRINPUT;
        public static readonly ushort MBR_D_MEASUREVALUE_CHNL0 = 61712; // (xF110)
        public static readonly ushort MBR_D_MEASUREVALUE_CHNL1 = 61714; // (xF112)
        /// <summary>
        /// 24 registers: six gains (1, 2, 4, 16, 32, 64), each with LO and HI entries two registers
        /// wide, 6 × 2 × 2 = 24. They run from 61728, just after the measure block ends at 61727,
        /// to 61751.
        /// </summary>
        public static readonly ushort MBR_D_CHANNELCALIB_NUM = 8 * 3;
        public static readonly ushort MBR_D_CHANNELCALIB_G1_LO = 61728;
        public static readonly ushort MBR_D_CHANNELCALIB_G1_HI = 61730;
        public static readonly ushort MBR_D_CHANNELCALIB_G2_LO = 61732;
        public static readonly ushort MBR_D_CHANNELCALIB_G2_HI = 61734;
        public static readonly ushort MBR_D_CHANNELCALIB_G4_LO = 61736;
        public static readonly ushort MBR_D_CHANNELCALIB_G4_HI = 61738;
        public static readonly ushort MBR_D_CHANNELCALIB_G16_LO = 61740;
        public static readonly ushort MBR_D_CHANNELCALIB_G16_HI = 61742;
        public static readonly ushort MBR_D_CHANNELCALIB_G32_LO = 61744;
        public static readonly ushort MBR_D_CHANNELCALIB_G32_HI = 61746;
        public static readonly ushort MBR_D_CHANNELCALIB_G64_LO = 61748;
        public static readonly ushort MBR_D_CHANNELCALIB_G64_HI = 61750;



        /// <summary>
        /// Runs once, before the first use of any non-const static member. By then the field
        /// initialisers have created every list and set every code, so each Add sees final values.
        /// A single item variable is reused, but a new DataItem is created before every Add, so
        /// each list entry is a separate object.
        /// </summary>
        static Flex4019DataModel() {
            
            // Each block sets the shown label and the code, then appends; the Add order is the
            // order the options are listed.
            DataItem item = new DataItem();
            item.name = "1200bps";
            item.value = SERCOMM_BAUDRATE_1200;
            commBaudrate.Add(item);

            item = new DataItem();
            item.name = "2400bps";
            item.value = SERCOMM_BAUDRATE_2400;
            commBaudrate.Add(item);

            item = new DataItem();
            item.name = "4800bps";
            item.value = SERCOMM_BAUDRATE_4800;
            commBaudrate.Add(item);

            item = new DataItem();
            item.name = "9600bps";
            item.value = SERCOMM_BAUDRATE_9600;
            commBaudrate.Add(item);

            item = new DataItem();
            item.name = "19200bps";
            item.value = SERCOMM_BAUDRATE_19200;
            commBaudrate.Add(item);

            item = new DataItem();
            item.name = "38400bps";
            item.value = SERCOMM_BAUDRATE_38400;
            commBaudrate.Add(item);

            item = new DataItem();
            item.name = "57600bps";
            item.value = SERCOMM_BAUDRATE_57600;
            commBaudrate.Add(item);

            item = new DataItem();
            item.name = "115200bps";
            item.value = SERCOMM_BAUDRATE_115200;
            commBaudrate.Add(item);

            //commProtocol        Protocol
            item = new DataItem();
            item.name = "Modbus-RTU";
            item.value = SERCOMM_PROTOCOL_MODRTU;
            commProtocol.Add(item);

            item = new DataItem();
            item.name = "Modbus-ASCII";
            item.value = SERCOMM_PROTOCOL_MODASC;
            commProtocol.Add(item);

            item = new DataItem();
            item.name = "ADAM研华";
            item.value = SERCOMM_PROTOCOL_ADAM;
            commProtocol.Add(item);

            item = new DataItem();
            item.name = "ADAM研华(校验)";
            item.value = SERCOMM_PROTOCOL_ADAMCHECKSUM;
            commProtocol.Add(item);

            item = new DataItem();
            item.name = "无校验";
            item.value = SERCOMM_PARITY_NONE;
            commParity.Add(item);

            item = new DataItem();
            item.name = "偶校验";
            item.value = SERCOMM_PARITY_EVEN;
            commParity.Add(item);

            item = new DataItem();
            item.name = "奇校验";
            item.value = SERCOMM_PARITY_ODD;
            commParity.Add(item);

            item = new DataItem();
            item.name = "8位";
            item.value = SERCOMM_DATABITS_8;
            commDatabits.Add(item);


            //commStopbits        
            item = new DataItem();
            item.name = "1位";
            item.value = SERCOMM_STOPBITS_1;
            commStopbits.Add(item);

            item = new DataItem();
            item.name = "2位";
            item.value = SERCOMM_STOPBITS_2;
            commStopbits.Add(item);

            //sensorType          
            item = new DataItem();
            // Thermocouple entries are added in code order from 0x00, each label giving the type
            // letter followed by a type tag.
            item.name = "J 型(热电偶)";
            item.value = SENSORTYPE_TC_J;
            sensorType.Add(item);

            item = new DataItem();
            item.name = "K 型(热电偶)";
            item.value = SENSORTYPE_TC_K;
            sensorType.Add(item);

            item = new DataItem();
            item.name = "T 型(热电偶)";
            item.value = SENSORTYPE_TC_T;
            sensorType.Add(item);

            item = new DataItem();
            item.name = "E 型(热电偶)";
            item.value = SENSORTYPE_TC_E;
            sensorType.Add(item);

            item = new DataItem();
            item.name = "R 型(热电偶)";
            item.value = SENSORTYPE_TC_R;
            sensorType.Add(item);

            item = new DataItem();
            item.name = "S 型(热电偶)";
            item.value = SENSORTYPE_TC_S;
            sensorType.Add(item);

            item = new DataItem();
            item.name = "B 型(热电偶)";
            item.value = SENSORTYPE_TC_B;
            sensorType.Add(item);

            item = new DataItem();
            item.name = "N 型(热电偶)";
            item.value = SENSORTYPE_TC_N;
            sensorType.Add(item);

            item = new DataItem();
            item.name = "C 型(热电偶)";
            item.value = SENSORTYPE_TC_C;
            sensorType.Add(item);

            item = new DataItem();
            item.name = "D 型(热电偶)";
            item.value = SENSORTYPE_TC_D;
            sensorType.Add(item);

            item = new DataItem();
            item.name = "G 型(热电偶)";
            item.value = SENSORTYPE_TC_G;
            sensorType.Add(item);

            item = new DataItem();
            item.name = "L 型(热电偶)";
            item.value = SENSORTYPE_TC_L;
            sensorType.Add(item);

            item = new DataItem();
            item.name = "U 型(热电偶)";
            item.value = SENSORTYPE_TC_U;
            sensorType.Add(item);

            // Current entries are bipolar 20 mA, 0 to 20 mA and 4 to 20 mA, with codes 13, 14 and
            // 15.
            item = new DataItem();
            item.name = "+/-0~20mA(电流)";
            item.value = SENSORTYPE_MA_20;
            sensorType.Add(item);

            item = new DataItem();
            item.name = "+ 0~20mA(电流)";
            item.value = SENSORTYPE_MA_0To20;
            sensorType.Add(item);

            item = new DataItem();
            item.name = "+ 4~20mA(电流)";
            item.value = SENSORTYPE_MA_4To20;
            sensorType.Add(item);

            // Voltage entries run from ±10mV (16) to ±10V (25). Labels switch to volts while
            // constant names stay in millivolts; for example, SENSORTYPE_MV_2500 is labelled
            // ±2.5V.
            item = new DataItem();
            item.name = "+/-10mV(电压)";
            item.value = SENSORTYPE_MV_10;
            sensorType.Add(item);

            item = new DataItem();
            item.name = "+/-20mV(电压)";
            item.value = SENSORTYPE_MV_20;
            sensorType.Add(item);

            item = new DataItem();
            item.name = "+/-50mV(电压)";
            item.value = SENSORTYPE_MV_50;
            sensorType.Add(item);

            item = new DataItem();
            item.name = "+/-100mV(电压)";
            item.value = SENSORTYPE_MV_100;
            sensorType.Add(item);

            item = new DataItem();
            item.name = "+/-150mV(电压)";
            item.value = SENSORTYPE_MV_150;
            sensorType.Add(item);

            item = new DataItem();
            item.name = "+/-500mV(电压)";
            item.value = SENSORTYPE_MV_500;
            sensorType.Add(item);

            item = new DataItem();
            item.name = "+/-1V(电压)";
            item.value = SENSORTYPE_MV_1000;
            sensorType.Add(item);

            item = new DataItem();
            item.name = "+/-2.5V(电压)";
            item.value = SENSORTYPE_MV_2500;
            sensorType.Add(item);

            item = new DataItem();
            item.name = "+/-5V(电压)";
            item.value = SENSORTYPE_MV_5000;
            sensorType.Add(item);

            item = new DataItem();
            item.name = "+/-10V(电压)";
            item.value = SENSORTYPE_MV_10000;
            sensorType.Add(item);

            // Gain groups are added from 64 down to 1, and their values skip (0x11, 0x12, 0x14,
            // 0x15, 0x16, 0x19), so match them by value, not by position. The gain 32 label also
            // names thermocouples.
            item = new DataItem();
            item.name = "GAIN=64 [+/-10mV, 20mV]";
            item.value = SENSORTYPE_MV_20;
            calibRange.Add(item);

            item = new DataItem();
            item.name = "GAIN=32 [+/-50mV, 热电偶]";
            item.value = SENSORTYPE_MV_50;
            calibRange.Add(item);

            item = new DataItem();
            item.name = "GAIN=16 [+/-100mV, 150mV]";
            item.value = SENSORTYPE_MV_150;
            calibRange.Add(item);

            item = new DataItem();
            item.name = "GAIN=4 [+/-500mV]";
            item.value = SENSORTYPE_MV_500;
            calibRange.Add(item);

            item = new DataItem();
            item.name = "GAIN=2 [+/-1V]";
            item.value = SENSORTYPE_MV_1000;
            calibRange.Add(item);

            item = new DataItem();
            item.name = "GAIN=1 [+/-2.5V, 5V, 10V]";
            item.value = SENSORTYPE_MV_10000;
            calibRange.Add(item);

            // Added in enabled-then-disabled order, so index 0 carries code 1.
            item = new DataItem();
            item.name = "通道使能";
            item.value = CHANNELCFG_CHANNEL_ENABLED;
            channelCfg.Add(item);

            item = new DataItem();
            item.name = "通道禁用";
            item.value = CHANNELCFG_CHANNEL_DISABLED;
            channelCfg.Add(item);

            // Added off then on, so index equals code.
            item = new DataItem();
            item.name = "关闭热电偶冷端补偿";
            item.value = MODULECFG_CJC_DISABLED;
            moduleCfgCjcEnable.Add(item);

            item = new DataItem();
            item.name = "开启热电偶冷端补偿";
            item.value = MODULECFG_CJC_ENABLED;
            moduleCfgCjcEnable.Add(item);

            //moduleCfgAcqFreq    acqSpeed
            item = new DataItem();
            // The first speed offered is 16 ms per channel, code 2, at index 0.
            item.name = "16ms/通道";
            item.value = MODULECFG_ACQFREQ_123HZ_16MS;
            moduleCfgAcqFreq.Add(item);

            item = new DataItem();
            item.name = "32ms/通道";
            item.value = MODULECFG_ACQFREQ_62HZ_32MS;
            moduleCfgAcqFreq.Add(item);

            item = new DataItem();
            item.name = "40ms/通道";
            item.value = MODULECFG_ACQFREQ_50HZ_40MS;
            moduleCfgAcqFreq.Add(item);

            item = new DataItem();
            item.name = "48ms/通道";
            item.value = MODULECFG_ACQFREQ_39HZ_48MS;
            moduleCfgAcqFreq.Add(item);

            item = new DataItem();
            item.name = "60ms/通道";
            item.value = MODULECFG_ACQFREQ_33HZ_60MS;
            moduleCfgAcqFreq.Add(item);

            item = new DataItem();
            // From 100 ms onward, labels add a mains rejection figure in dB; this entry uses the
            // code whose name says 101MS.
            item.name = "100ms/通道(60HZ抑制优于90db)";
            item.value = MODULECFG_ACQFREQ_19HZ_101MS_6090;
            moduleCfgAcqFreq.Add(item);

            item = new DataItem();
            item.name = "120ms/通道(50HZ抑制优于80db)";
            item.value = MODULECFG_ACQFREQ_16HZ_120MS_5080;
            moduleCfgAcqFreq.Add(item);

            item = new DataItem();
            item.name = "160ms/通道(50/60HZ抑制优于66db)";
            item.value = MODULECFG_ACQFREQ_12HZ_160MS;
            moduleCfgAcqFreq.Add(item);

            item = new DataItem();
            item.name = "200ms/通道(50/60HZ抑制优于69db)";
            item.value = MODULECFG_ACQFREQ_10HZ_200MS;
            moduleCfgAcqFreq.Add(item);

            item = new DataItem();
            item.name = "240ms/通道(50/60HZ抑制优于70db)";
            item.value = MODULECFG_ACQFREQ_8HZ_240MS;
            moduleCfgAcqFreq.Add(item);

            item = new DataItem();
            item.name = "320ms/通道(50/60HZ抑制优于72db)";
            item.value = MODULECFG_ACQFREQ_6HZ_320MS;
            moduleCfgAcqFreq.Add(item);

            item = new DataItem();
            item.name = "480ms/通道(50/60HZ抑制优于74db)";
            item.value = MODULECFG_ACQFREQ_4HZ_480MS;
            moduleCfgAcqFreq.Add(item);

            //OpenCircuitDetect

            item = new DataItem();
            // Added off then on, codes 0 and 1, so index equals code.
            item.name = "关闭热电偶断线检测";
            item.value = MODULECFG_OPENSNRDETECT_DISABLED;
            moduleCfgOpenCirCuitDetect.Add(item);

            item = new DataItem();
            item.name = "开启热电偶断线检测";
            item.value = MODULECFG_OPENSNRDETECT_ENABLED;
            moduleCfgOpenCirCuitDetect.Add(item);

            // Runs for i from 0 to 15, adding 16 entries, one per filter order.
            for (int i = 0; i < 16; i++) {
                item = new DataItem();
                // Order 0 gets the no-filtering label; any other order formats its count, so i = 3
                // gives "3次滤波".
                if (i == 0) item.name = "不滤波";
                else item.name = string.Format("{0}次滤波",i);
                // The value is the loop int i rather than a ushort constant, so index and value
                // match for all 16 entries.
                item.value = i;
                filterOrder.Add(item);
            }

        }
    }
}
