/*
 * Holds the fixed numeric vocabulary for a 16-channel signal-input module reached over Modbus.
 * This includes the codes for serial settings, sensor types, sampling and channel options, and the
 * register addresses where each setting or reading lives. A static constructor builds public
 * ArrayLists of DataItem entries, each pairing a readable label with one of those codes, so
 * callers can offer a choice by label and then use item.value. All state is static and shared by
 * every caller, and the lists are filled once, when the class is first touched. Several lists do
 * not start at code zero or do not follow code order, so callers must read item.value rather than
 * treat a list index as the code.
 */
using System.Collections;
using Com.DrasaRen.FlexOneSet.Common;

namespace Com.DrasaRen.FlexOneSet.GUI.Flex4029
{
    /// <summary>
    /// Every member is static, so an instance carries no state and callers reach everything through
    /// the type name.
    /// </summary>
    public class Flex4029DataModel
    {
        // 模块型号
        public const ushort MODULEINFO_PRODUCT_NUMBER = 4029;
        /// <summary>
        /// Unlike the const product number above, these are static readonly and read at run time.
        /// The const is copied into referencing assemblies when they compile, so changing it means
        /// rebuilding those callers.
        /// </summary>
        public readonly static ushort MODULEINFO_PRODUCT_SERIES = 0x0001;
        public readonly static ushort MODULEINFO_VERSION_HARDWARE = 0x0100;
        public readonly static ushort MODULEINFO_VERSION_SOFTWARE = 0x0100;

        // 串口波特率
        public readonly static ushort SERCOMM_BAUDRATE_1200 = 0x0000;
        /// <summary>
        /// Baud-rate codes run from 0 for 1200 to 7 for 115200 in rising speed. commBaudrate is
        /// filled in that same order, so for this list an item's index equals its code: index 3 is
        /// "9600bps" with code 3.
        /// </summary>
        public readonly static ushort SERCOMM_BAUDRATE_2400 = 0x0001;
        public readonly static ushort SERCOMM_BAUDRATE_4800 = 0x0002;
        public readonly static ushort SERCOMM_BAUDRATE_9600 = 0x0003;
        public readonly static ushort SERCOMM_BAUDRATE_19200 = 0x0004;
        public readonly static ushort SERCOMM_BAUDRATE_38400 = 0x0005;
        public readonly static ushort SERCOMM_BAUDRATE_57600 = 0x0006;
        public readonly static ushort SERCOMM_BAUDRATE_115200 = 0x0007;
        /// <summary>
        /// Filled by the static constructor with eight entries at indices 0 to 7. The list is
        /// public and mutable, so anything a caller adds or removes stays for the rest of the
        /// process.
        /// </summary>
        public static ArrayList commBaudrate = new ArrayList();

        // 串口协议模式
        public readonly static ushort SERCOMM_PROTOCOL_MODRTU = 0x0000;
        /// <summary>
        /// Protocol codes are 0 Modbus-RTU, 1 Modbus-ASCII, 2 ADAM and 3 ADAM with checksum.
        /// commProtocol is built in that order, so its index equals its code.
        /// </summary>
        public readonly static ushort SERCOMM_PROTOCOL_MODASC = 0x0001;
        public readonly static ushort SERCOMM_PROTOCOL_ADAM = 0x0002;
        public readonly static ushort SERCOMM_PROTOCOL_ADAMCHECKSUM = 0x0003;
        public static ArrayList commProtocol = new ArrayList();

        // 串口校验位设置
        public readonly static ushort SERCOMM_PARITY_NONE = 0x0000;
        /// <summary>
        /// Parity codes are 0 none, 1 even and 2 odd. commParity lists them in code order, so its
        /// index equals its code.
        /// </summary>
        public readonly static ushort SERCOMM_PARITY_EVEN = 0x0001;
        public readonly static ushort SERCOMM_PARITY_ODD = 0x0002;
        public static ArrayList commParity = new ArrayList();

        // 串口数据位设置
        public readonly static ushort SERCOMM_DATABITS_7 = 0x0000;
        /// <summary>
        /// The code is not the bit count: 0 selects 7 data bits and 1 selects 8.
        /// </summary>
        public readonly static ushort SERCOMM_DATABITS_8 = 0x0001;
        /// <summary>
        /// The constructor adds only the 8-bit entry, so the list's single item sits at index 0 but
        /// carries code 1. Using the selected index as the code would give 0, the 7-bit value.
        /// </summary>
        public static ArrayList commDatabits = new ArrayList();

        // 串口停止位设置
        public readonly static ushort SERCOMM_STOPBITS_1 = 0x0000;
        /// <summary>
        /// Stop-bit codes are 0 for one bit and 1 for two. commStopbits lists both in code order.
        /// </summary>
        public readonly static ushort SERCOMM_STOPBITS_2 = 0x0001;
        public static ArrayList commStopbits = new ArrayList();

        // 通道传感器测量类型
        public readonly static ushort SENSORTYPE_TC_J = 0x0000;
        /// <summary>
        /// Codes 0x00 to 0x0C are the thirteen thermocouple letters, 0x0D to 0x0F are three current
        /// ranges, and 0x10 to 0x19 are ten voltage ranges. The voltage names count millivolts, so
        /// MV_1000 is labelled ±1V and MV_10000 ±10V in the constructor.
        /// </summary>
        public readonly static ushort SENSORTYPE_TC_K = 0x0001;
        public readonly static ushort SENSORTYPE_TC_T = 0x0002;
        public readonly static ushort SENSORTYPE_TC_E = 0x0003;
        public readonly static ushort SENSORTYPE_TC_R = 0x0004;
        public readonly static ushort SENSORTYPE_TC_S = 0x0005;
        public readonly static ushort SENSORTYPE_TC_B = 0x0006;
        public readonly static ushort SENSORTYPE_TC_N = 0x0007;
        public readonly static ushort SENSORTYPE_TC_C = 0x0008;
        public readonly static ushort SENSORTYPE_TC_D = 0x0009;
        public readonly static ushort SENSORTYPE_TC_G = 0x000A;
        public readonly static ushort SENSORTYPE_TC_L = 0x000B;
        public readonly static ushort SENSORTYPE_TC_U = 0x000C;
        public readonly static ushort SENSORTYPE_MA_20 = 0x000D;
        public readonly static ushort SENSORTYPE_MA_0To20 = 0x000E;
        public readonly static ushort SENSORTYPE_MA_4To20 = 0x000F;
        public readonly static ushort SENSORTYPE_MV_10 = 0x0010;
        public readonly static ushort SENSORTYPE_MV_20 = 0x0011;
        public readonly static ushort SENSORTYPE_MV_50 = 0x0012;
        public readonly static ushort SENSORTYPE_MV_100 = 0x0013;
        public readonly static ushort SENSORTYPE_MV_150 = 0x0014;
        public readonly static ushort SENSORTYPE_MV_500 = 0x0015;
        public readonly static ushort SENSORTYPE_MV_1000 = 0x0016;
        public readonly static ushort SENSORTYPE_MV_2500 = 0x0017;
        public readonly static ushort SENSORTYPE_MV_5000 = 0x0018;
        public readonly static ushort SENSORTYPE_MV_10000 = 0x0019;
        /// <summary>
        /// Holds all 26 sensor codes appended in code order, so index n carries code n. For
        /// example, index 16 is ±10mV with code 0x10.
        /// </summary>
        public static ArrayList sensorType = new ArrayList();

        // 传感器量程校准类型
        public static ArrayList calibRange = new ArrayList();

        // 通道数字滤波
        public static ArrayList filterOrder = new ArrayList();

        // 通道配置
        public readonly static ushort CHANNELCFG_CHANNEL_ENABLED = 0x0001;
        /// <summary>
        /// Enabled is code 1 and disabled code 0. channelCfg lists enabled first, so index 0
        /// carries code 1 and index 1 carries code 0, the reverse of their codes.
        /// </summary>
        public readonly static ushort CHANNELCFG_CHANNEL_DISABLED = 0x0000;
        public static ArrayList channelCfg = new ArrayList();

        // 模块配置
        public static ArrayList moduleCfgCjcEnable = new ArrayList();
        public static ArrayList moduleCfgAcqFreq = new ArrayList();
        public static ArrayList moduleCfgOpenCirCuitDetect = new ArrayList();

        // 模式测量类型
        public readonly static ushort MEASUREMODE_TEMP = 0x0000;
        public readonly static ushort MEASUREMODE_VOL = 0x0001;
        /// <summary>
        /// Mode codes are 0 temperature, 1 voltage and 2 system zero-offset calibration.
        /// </summary>
        public readonly static ushort MEASUREMODE_VOL_CALIB_SYSOFFSET = 0x0002; // 系统零点校准
        /// <summary>
        /// Each range has four bounds in rising order, paired by name into a low band and a high
        /// band. For 100mV the order is -4100000 &lt; -3700000 &lt; -1100000 &lt; -800000.
        /// </summary>
        public readonly static int AD_MSV_100MV_LOW_LOW = -4100000;
        public readonly static int AD_MSV_100MV_LOW_HIGH = -3700000;
        public readonly static int AD_MSV_100MV_HIGH_LOW = -1100000;
        public readonly static int AD_MSV_100MV_HIGH_HIGH = -800000;
        /// <summary>
        /// The 1000mV bounds keep the same order, -240000 &lt; -200000 &lt; 2400000 &lt; 2800000,
        /// so its low band lies below zero and its high band above.
        /// </summary>
        public readonly static int AD_MSV_1000MV_LOW_LOW = -240000;
        public readonly static int AD_MSV_1000MV_LOW_HIGH = -200000;
        public readonly static int AD_MSV_1000MV_HIGH_LOW = 2400000;
        public readonly static int AD_MSV_1000MV_HIGH_HIGH = 2800000;

        // 通道信号输入数量
        public readonly static ushort CHANNEL_TOTALNUM_SNRINPUT = 16;

        /// -------------------------------------------------------------------
        // ModbusRTU 读取输入寄存器数量
        public readonly static ushort MBR_MEASVALUE_NUM = Flex4029DataModel.CHANNEL_TOTALNUM_SNRINPUT;

        // ModbusRTU 读取输入寄存器地址
        public readonly static ushort MBR_MEASVALUE_CHN0 = 0x0000;
        /// <summary>
        /// Input registers are consecutive per channel, so channel n reads at 0x0000 + n. The
        /// sixteen channels counted by MBR_MEASVALUE_NUM cover 0x0000 to 0x000F.
        /// </summary>
        public readonly static ushort MBR_MEASVALUE_CHN1 = 0x0001;

        // ModbusRTU 读取输入校准寄存器数量
        public readonly static ushort MBR_MEASVALUE_CALIB_NUM = Flex4029DataModel.CHANNEL_TOTALNUM_SNRINPUT;

        // ModbusRTU 读取输入校准寄存器地址
        public readonly static ushort MBR_MEASVALUE_CALIB_CHN0 = 0x0020;
        /// <summary>
        /// The calibrated-value block starts 0x20 above the raw block. Channel n is at 0x0020 + n,
        /// covering 0x0020 to 0x002F for sixteen channels.
        /// </summary>
        public readonly static ushort MBR_MEASVALUE_CALIB_CHN1 = 0x0021;
        
        // ModbusRTU 读取校准数据寄存器数量
        public readonly static ushort MBR_ENGCALIB_NUM = Flex4029DataModel.CHANNEL_TOTALNUM_SNRINPUT;

        // ModbusRTU 校准数据地址
        public readonly static ushort MBR_ENGCALIB_CHN0 = 0x0040;
        /// <summary>
        /// Calibration data follows the same one-register-per-channel layout. Channel n is at
        /// 0x0040 + n, spanning 0x0040 to 0x004F.
        /// </summary>
        public readonly static ushort MBR_ENGCALIB_CHN1 = 0x0041;

        // ModbusRTU 通道传感器类型地址
        public readonly static ushort MBR_SENSORTYPE_NUM = Flex4029DataModel.CHANNEL_TOTALNUM_SNRINPUT;
        /// <summary>
        /// Channel n's sensor type is at 0x0060 + n, spanning 0x0060 to 0x006F. The names match
        /// these registers to the SENSORTYPE codes and the sensorType list.
        /// </summary>
        public readonly static ushort MBR_SENSORTYPE_CHN0 = 0x0060;
        public readonly static ushort MBR_SENSORTYPE_CHN1 = 0x0061;

        // ModbusRTU 通道数字滤波地址
        public readonly static ushort MBR_ADCFILTERORDER_NUM = Flex4029DataModel.CHANNEL_TOTALNUM_SNRINPUT;
        /// <summary>
        /// Channel n's filter order is at 0x0080 + n, spanning 0x0080 to 0x008F. The name matches
        /// these registers to the values 0 to 15 offered by filterOrder.
        /// </summary>
        public readonly static ushort MBR_ADCFILTERORDER_CHN0 = 0x0080;
        public readonly static ushort MBR_ADCFILTERORDER_CHN1 = 0x0081;

        // ModbusRTU 热电偶冷端开关地址
        public readonly static ushort MBR_TCCOLDCOMPENSATION_NUM = 0x0001;
        /// <summary>
        /// Its count constant is 1, so this setting occupies a single register rather than one per
        /// channel.
        /// </summary>
        public readonly static ushort MBR_CJC_ENABLE = 0x0080;

        // ModbusRTU 通道使能地址
        public readonly static ushort MBR_CHANNEL_ENABLED_NUM = 0x0001;
        /// <summary>
        /// Channel enabling uses one register, with a count of 1, at 0x0090, instead of a
        /// per-channel block.
        /// </summary>
        public readonly static ushort MBR_CHANNEL_ENABLED = 0x0090;

        // ModbusRTU 通道配置地址
        public readonly static ushort MBR_CHANNEL_CFG_CHN0 = 0x0100;
        /// <summary>
        /// Configuration registers step by one from 0x0100, so channel n is at 0x0100 + n.
        /// Constants are declared here for channels 0 to 7.
        /// </summary>
        public readonly static ushort MBR_CHANNEL_CFG_CHN1 = 0x0101;
        public readonly static ushort MBR_CHANNEL_CFG_CHN2 = 0x0102;
        public readonly static ushort MBR_CHANNEL_CFG_CHN3 = 0x0103;
        public readonly static ushort MBR_CHANNEL_CFG_CHN4 = 0x0104;
        public readonly static ushort MBR_CHANNEL_CFG_CHN5 = 0x0105;
        public readonly static ushort MBR_CHANNEL_CFG_CHN6 = 0x0106;
        public readonly static ushort MBR_CHANNEL_CFG_CHN7 = 0x0107;

        // ModbusRTU 串口设置数量
        public readonly static ushort MBR_USART_NUM = 0x0008;

        // ModbusRTU 串口设置寄存器地址
        public readonly static ushort MBR_USART_ADDRESS = 0x0200;
        /// <summary>
        /// The serial block is eight consecutive registers, 0x0200 to 0x0207, matching
        /// MBR_USART_NUM. One read of 8 from MBR_USART_ADDRESS returns, in order: address, baud
        /// rate, protocol, parity, data bits, stop bits, response delay and active-output interval.
        /// The baud-through-stop-bit slots match by name the SERCOMM_* code groups above.
        /// </summary>
        public readonly static ushort MBR_USART_BAUDRATE = 0x0201;
        public readonly static ushort MBR_USART_PROTOCOL = 0x0202;
        public readonly static ushort MBR_USART_PARITY = 0x0203;
        public readonly static ushort MBR_USART_DATABITS = 0x0204;
        public readonly static ushort MBR_USART_STOPBITS = 0x0205;
        public readonly static ushort MBR_USART_RESPONSEDELAY = 0x0206;
        public readonly static ushort MBR_USART_ACTIVEOUTPUTINTERVAL = 0x0207;

        // ModbusRTU 设备名称、版本地址
        public readonly static ushort MBR_DEVICE_NAMEVERSION_NUM = 0x0004;
        /// <summary>
        /// Name and version take four consecutive registers, 0x0210 to 0x0213, two for the name and
        /// two for the version. This matches MBR_DEVICE_NAMEVERSION_NUM = 4.
        /// </summary>
        public readonly static ushort MBR_DEVICE_MODULENAME1 = 0x0210;
        public readonly static ushort MBR_DEVICE_MODULENAME2 = 0x0211;
        public readonly static ushort MBR_DEVICE_VERSION1 = 0x0212;
        public readonly static ushort MBR_DEVICE_VERSION2 = 0x0213;

        // ModbusRTU 串口设置寄存器地址
        public readonly static ushort MBR_USART_ADDRESS1 = 0x0220;
        /// <summary>
        /// This second serial block mirrors the first one 0x20 higher, so each register is its
        /// counterpart plus 0x0020. For example, baud rate moves from 0x0201 to 0x0221, and the
        /// block keeps the same eight-register length.
        /// </summary>
        public readonly static ushort MBR_USART_BAUDRATE1 = 0x0221;
        public readonly static ushort MBR_USART_PROTOCOL1 = 0x0222;
        public readonly static ushort MBR_USART_PARITY1 = 0x0223;
        public readonly static ushort MBR_USART_DATABITS1 = 0x0224;
        public readonly static ushort MBR_USART_STOPBITS1 = 0x0225;
        public readonly static ushort MBR_USART_RESPONSEDELAY1 = 0x0226;
        public readonly static ushort MBR_USART_ACTIVEOUTPUTINTERVAL1 = 0x0227;

        // ModbusRTU 测量值地址
        public readonly static ushort MBR_MEASUREVALUE_CJCTEMPERATURE = 0x022A;

        // ModbusRTU 配置数量
        public readonly static ushort MBR_MODULECFG_NUM = 0x0003;

        // ModbusRTU 配置地址
        public readonly static ushort MBR_MODULECFG_CJCENABLE = 0x0230;
        /// <summary>
        /// The module configuration takes three registers, 0x0230 to 0x0232, matching
        /// MBR_MODULECFG_NUM = 3. In order they hold the cold-junction switch, the acquisition
        /// speed and open-circuit detection, whose codes are the MODULECFG_* groups below.
        /// </summary>
        public readonly static ushort MBR_MODULECFG_ACQSPEED = 0x0231;
        public readonly static ushort MBR_MODULECFG_OPENCIRCUITDETECT = 0x0232;

        // ModbusRTU 热电偶冷端功能
        public readonly static ushort MODULECFG_CJC_DISABLED = 0x0000;
        /// <summary>
        /// Cold-junction codes are 0 off and 1 on. moduleCfgCjcEnable lists them in code order, so
        /// its index equals its code.
        /// </summary>
        public readonly static ushort MODULECFG_CJC_ENABLED = 0x0001;

        // ModbusRTU 通道采样频率
        public readonly static ushort MODULECFG_ACQFREQ_470HZ_4MS = 0x0000;
        /// <summary>
        /// Speed codes run from 0x00 to 0x0D, from fastest to slowest, and each name carries a rate
        /// and a per-channel time. moduleCfgAcqFreq leaves out codes 0 and 1, so index i holds code
        /// i + 2. Index 0 ("16ms") gives 2, and the last index, 11, gives 0x0D.
        /// </summary>
        public readonly static ushort MODULECFG_ACQFREQ_242HZ_8MS = 0x0001;
        public readonly static ushort MODULECFG_ACQFREQ_123HZ_16MS = 0x0002;
        public readonly static ushort MODULECFG_ACQFREQ_62HZ_32MS = 0x0003;
        public readonly static ushort MODULECFG_ACQFREQ_50HZ_40MS = 0x0004;
        public readonly static ushort MODULECFG_ACQFREQ_39HZ_48MS = 0x0005;
        public readonly static ushort MODULECFG_ACQFREQ_33HZ_60MS = 0x0006;
        /// <summary>
        /// The constructor's labels explain the numeric suffixes on codes 7 and 8. They state 60Hz
        /// rejection better than 90db for code 7 and 50Hz rejection better than 80db for code 8.
        /// </summary>
        public readonly static ushort MODULECFG_ACQFREQ_19HZ_101MS_6090 = 0x0007;
        public readonly static ushort MODULECFG_ACQFREQ_16HZ_120MS_5080 = 0x0008;
        public readonly static ushort MODULECFG_ACQFREQ_12HZ_160MS = 0x0009;
        public readonly static ushort MODULECFG_ACQFREQ_10HZ_200MS = 0x000A;
        public readonly static ushort MODULECFG_ACQFREQ_8HZ_240MS = 0x000B;
        public readonly static ushort MODULECFG_ACQFREQ_6HZ_320MS = 0x000C;
        public readonly static ushort MODULECFG_ACQFREQ_4HZ_480MS = 0x000D;

        // ModbusRTU 热电偶断线功能
        public readonly static ushort MODULECFG_OPENSNRDETECT_DISABLED = 0x0000;
        /// <summary>
        /// Open-circuit detection codes are 0 off and 1 on. moduleCfgOpenCirCuitDetect lists them
        /// in code order.
        /// </summary>
        public readonly static ushort MODULECFG_OPENSNRDETECT_ENABLED = 0x0001;

        // ModbusRTU 网络设置数量
        public readonly static ushort MBR_ADDTCFG_NUM = 0x0001;

        // ModbusRTU 串口开关地址
        public readonly static ushort MBR_USART_SWITCHADDRESS = 0xEF00;

        // ModbusRTU 设备信息
        public readonly static ushort MBR_D_MODINFO_NUM = 0x0004;
        /// <summary>
        /// Device information takes four consecutive registers, 0xF000 to 0xF003, exactly the count
        /// in MBR_D_MODINFO_NUM.
        /// </summary>
        public readonly static ushort MBR_D_MODINFO_YYYY = 0xF000;
        public readonly static ushort MBR_D_MODINFO_MMDD = 0xF001;
        public readonly static ushort MBR_D_MODINFO_HHMM = 0xF002;
        public readonly static ushort MBR_D_MODINFO_PRODUCTID = 0xF003;

        //ModbusRTU 测量模式
        public readonly static ushort MBR_D_MEASUREMODE = 0xF010;
        // ModbusRTU 重启模块
        public readonly static ushort MBR_D_RESTART = 0xF011;
        // ModbusRTU 系统校准
        public readonly static ushort MBR_D_SYSTEMOFFSET = 0xF012;

        // ModbusRTU 进入校准密码 
        public readonly static ushort MBR_D_DEBUGENABLE_PASSWORD_NUM = 0x0002;
        /// <summary>
        /// The two password registers, 0xF013 and 0xF014, follow measure mode, restart and system
        /// offset at 0xF010 to 0xF012. Together they make 0xF010 to 0xF014 one contiguous run.
        /// </summary>
        public readonly static ushort MBR_D_DEBUGENABLE_PASSWORD1 = 0xF013;
        public readonly static ushort MBR_D_DEBUGENABLE_PASSWORD2 = 0xF014;

        // ModbusRTU 校准测量值
        public readonly static ushort MBR_D_MEASUREVALUE_NUM = Flex4029DataModel.CHANNEL_TOTALNUM_SNRINPUT;
        /// <summary>
        /// Addresses step by two per channel, so channel n starts at 0xF110 + 2n. Channel 15
        /// therefore starts at 0xF12E, and the block ends just before 0xF130, where calibration
        /// data begins.
        /// </summary>
        public readonly static ushort MBR_D_MEASUREVALUE_CHNL0 = 0xF110;
        public readonly static ushort MBR_D_MEASUREVALUE_CHNL1 = 0xF112;

        // ModbusRTU 通道校准数量 
        public readonly static ushort MBR_D_CHANNELCALIB_NUM = 24;

        // ModbusRTU 校准数据地址
        public readonly static ushort MBR_D_CHANNELCALIB_G1_LO = 0xF130;
        /// <summary>
        /// Six gains each have a LO and a HI address, every one two above the last, giving twelve
        /// addresses from 0xF130 to 0xF146. Since 12 × 2 = 24 = MBR_D_CHANNELCALIB_NUM, one read of
        /// 24 registers from 0xF130 ends at 0xF147. The gains 1, 2, 4, 16, 32 and 64 match the six
        /// calibRange labels.
        /// </summary>
        public readonly static ushort MBR_D_CHANNELCALIB_G1_HI = 0xF132;
        public readonly static ushort MBR_D_CHANNELCALIB_G2_LO = 0xF134;
        public readonly static ushort MBR_D_CHANNELCALIB_G2_HI = 0xF136;
        public readonly static ushort MBR_D_CHANNELCALIB_G4_LO = 0xF138;
        public readonly static ushort MBR_D_CHANNELCALIB_G4_HI = 0xF13A;
        public readonly static ushort MBR_D_CHANNELCALIB_G16_LO = 0xF13C;
        public readonly static ushort MBR_D_CHANNELCALIB_G16_HI = 0xF13E;
        public readonly static ushort MBR_D_CHANNELCALIB_G32_LO = 0xF140;
        public readonly static ushort MBR_D_CHANNELCALIB_G32_HI = 0xF142;
        public readonly static ushort MBR_D_CHANNELCALIB_G64_LO = 0xF144;
        public readonly static ushort MBR_D_CHANNELCALIB_G64_HI = 0xF146;

        // 设备端口类型
        public static ArrayList devicePort = new ArrayList();

        // 静态构造函数
        static Flex4029DataModel()
        {
            // 串口波特率
            {
                // The runtime calls this static constructor once, after the field initializers
                // have created the empty ArrayLists and before any static member is first used, so
                // every Add below lands in an existing list. Each braced block scopes its own item
                // variable, fills the label and code, and appends. The order of blocks fixes the
                // order callers see in each list.
                DataItem item = new DataItem();
                item.name = "1200bps";
                item.value = SERCOMM_BAUDRATE_1200;
                commBaudrate.Add(item);
            }

            {
                DataItem item = new DataItem();
                item.name = "2400bps";
                item.value = SERCOMM_BAUDRATE_2400;
                commBaudrate.Add(item);
            }

            {
                DataItem item = new DataItem();
                item.name = "4800bps";
                item.value = SERCOMM_BAUDRATE_4800;
                commBaudrate.Add(item);
            }

            {
                DataItem item = new DataItem();
                item.name = "9600bps";
                item.value = SERCOMM_BAUDRATE_9600;
                commBaudrate.Add(item);
            }

            {
                DataItem item = new DataItem();
                item.name = "19200bps";
                item.value = SERCOMM_BAUDRATE_19200;
                commBaudrate.Add(item);
            }

            {
                DataItem item = new DataItem();
                item.name = "38400bps";
                item.value = SERCOMM_BAUDRATE_38400;
                commBaudrate.Add(item);
            }

            {
                DataItem item = new DataItem();
                item.name = "57600bps";
                item.value = SERCOMM_BAUDRATE_57600;
                commBaudrate.Add(item);
            }

            {
                DataItem item = new DataItem();
                item.name = "115200bps";
                item.value = SERCOMM_BAUDRATE_115200;
                // After this entry commBaudrate holds eight items, index 7 being 115200bps with
                // code 7.
                commBaudrate.Add(item);
            }
            // 串口通讯协议
            {
                DataItem item = new DataItem();
                item.name = "Modbus-RTU";
                item.value = SERCOMM_PROTOCOL_MODRTU;
                // The four protocol entries are appended in code order 0 to 3.
                Flex4029DataModel.commProtocol.Add(item);
            }
            {
                DataItem item = new DataItem();
                item.name = "Modbus-ASCII";
                item.value = SERCOMM_PROTOCOL_MODASC;
                Flex4029DataModel.commProtocol.Add(item);
            }
            {
                DataItem item = new DataItem();
                item.name = "ADAM研华";
                item.value = SERCOMM_PROTOCOL_ADAM;
                Flex4029DataModel.commProtocol.Add(item);
            }
            {
                DataItem item = new DataItem();
                item.name = "ADAM研华(校验)";
                item.value = SERCOMM_PROTOCOL_ADAMCHECKSUM;
                Flex4029DataModel.commProtocol.Add(item);
            }

            // 串口通讯奇偶校验位
            {
                DataItem item = new DataItem();
                item.name = "无校验";
                item.value = SERCOMM_PARITY_NONE;
                // The three parity entries follow in code order: none, even, odd.
                Flex4029DataModel.commParity.Add(item);
            }
            {
                DataItem item = new DataItem();
                item.name = "偶校验";
                item.value = SERCOMM_PARITY_EVEN;
                Flex4029DataModel.commParity.Add(item);
            }
            {
                DataItem item = new DataItem();
                item.name = "奇校验";
                item.value = SERCOMM_PARITY_ODD;
                Flex4029DataModel.commParity.Add(item);
            }

            // 串口通讯数据位

            {
                DataItem item = new DataItem();
                item.name = "8位";
                item.value = SERCOMM_DATABITS_8;
                // No block adds SERCOMM_DATABITS_7, so the 7-bit code cannot be picked from
                // commDatabits.
                Flex4029DataModel.commDatabits.Add(item);
            }

            // 串口通讯停止位
            {
                DataItem item = new DataItem();
                item.name = "1位";
                item.value = SERCOMM_STOPBITS_1;
                // Stop bits are appended in code order, one bit and then two.
                Flex4029DataModel.commStopbits.Add(item);
            }

            {
                DataItem item = new DataItem();
                item.name = "2位";
                item.value = SERCOMM_STOPBITS_2;
                Flex4029DataModel.commStopbits.Add(item);
            }

            // 通道传感器测量类型
            {
                DataItem item = new DataItem();
                item.name = "J 型(热电偶)";
                item.value = SENSORTYPE_TC_J;
                // Thermocouple entries come first. All 26 sensor entries follow in code order up
                // to 0x19.
                sensorType.Add(item);
            }

            {
                DataItem item = new DataItem();
                item.name = "K 型(热电偶)";
                item.value = SENSORTYPE_TC_K;
                sensorType.Add(item);
            }

            {
                DataItem item = new DataItem();
                item.name = "T 型(热电偶)";
                item.value = SENSORTYPE_TC_T;
                sensorType.Add(item);
            }

            {
                DataItem item = new DataItem();
                item.name = "E 型(热电偶)";
                item.value = SENSORTYPE_TC_E;
                sensorType.Add(item);
            }

            {
                DataItem item = new DataItem();
                item.name = "R 型(热电偶)";
                item.value = SENSORTYPE_TC_R;
                sensorType.Add(item);
            }

            {
                DataItem item = new DataItem();
                item.name = "S 型(热电偶)";
                item.value = SENSORTYPE_TC_S;
                sensorType.Add(item);
            }

            {
                DataItem item = new DataItem();
                item.name = "B 型(热电偶)";
                item.value = SENSORTYPE_TC_B;
                sensorType.Add(item);
            }

            {
                DataItem item = new DataItem();
                item.name = "N 型(热电偶)";
                item.value = SENSORTYPE_TC_N;
                sensorType.Add(item);
            }

            {
                DataItem item = new DataItem();
                item.name = "C 型(热电偶)";
                item.value = SENSORTYPE_TC_C;
                sensorType.Add(item);
            }

            {
                DataItem item = new DataItem();
                item.name = "D 型(热电偶)";
                item.value = SENSORTYPE_TC_D;
                sensorType.Add(item);
            }

            {
                DataItem item = new DataItem();
                item.name = "G 型(热电偶)";
                item.value = SENSORTYPE_TC_G;
                sensorType.Add(item);
            }

            {
                DataItem item = new DataItem();
                item.name = "L 型(热电偶)";
                item.value = SENSORTYPE_TC_L;
                sensorType.Add(item);
            }

            {
                DataItem item = new DataItem();
                item.name = "U 型(热电偶)";
                item.value = SENSORTYPE_TC_U;
                sensorType.Add(item);
            }

            {
                DataItem item = new DataItem();
                item.name = "+/-0~20mA(电流)";
                item.value = SENSORTYPE_MA_20;
                // The labels give the current ranges: code 0x0D is bipolar ±20mA, 0x0E is 0 to
                // 20mA and 0x0F is 4 to 20mA.
                sensorType.Add(item);
            }

            {
                DataItem item = new DataItem();
                item.name = "+ 0~20mA(电流)";
                item.value = SENSORTYPE_MA_0To20;
                sensorType.Add(item);
            }

            {
                DataItem item = new DataItem();
                item.name = "+ 4~20mA(电流)";
                item.value = SENSORTYPE_MA_4To20;
                sensorType.Add(item);
            }

            {
                DataItem item = new DataItem();
                item.name = "+/-10mV(电压)";
                item.value = SENSORTYPE_MV_10;
                sensorType.Add(item);
            }

            {
                DataItem item = new DataItem();
                item.name = "+/-20mV(电压)";
                item.value = SENSORTYPE_MV_20;
                sensorType.Add(item);
            }

            {
                DataItem item = new DataItem();
                item.name = "+/-50mV(电压)";
                item.value = SENSORTYPE_MV_50;
                sensorType.Add(item);
            }

            {
                DataItem item = new DataItem();
                item.name = "+/-100mV(电压)";
                item.value = SENSORTYPE_MV_100;
                sensorType.Add(item);
            }

            {
                DataItem item = new DataItem();
                item.name = "+/-150mV(电压)";
                item.value = SENSORTYPE_MV_150;
                sensorType.Add(item);
            }

            {
                DataItem item = new DataItem();
                item.name = "+/-500mV(电压)";
                item.value = SENSORTYPE_MV_500;
                sensorType.Add(item);
            }

            {
                DataItem item = new DataItem();
                item.name = "+/-1V(电压)";
                item.value = SENSORTYPE_MV_1000;
                // From here the labels switch to volts while the constant names stay in
                // millivolts: MV_1000 is shown as ±1V.
                sensorType.Add(item);
            }

            {
                DataItem item = new DataItem();
                item.name = "+/-2.5V(电压)";
                item.value = SENSORTYPE_MV_2500;
                sensorType.Add(item);
            }

            {
                DataItem item = new DataItem();
                item.name = "+/-5V(电压)";
                item.value = SENSORTYPE_MV_5000;
                sensorType.Add(item);
            }

            {
                DataItem item = new DataItem();
                item.name = "+/-10V(电压)";
                item.value = SENSORTYPE_MV_10000;
                sensorType.Add(item);
            }

            // 传感器量程校准
            {
                DataItem item = new DataItem();
                item.name = "GAIN=64 [+/-10mV, 20mV]";
                // Each calibRange entry stores the widest range of its gain group. Gain 64 covers
                // ±10mV and ±20mV and stores MV_20, gain 16 stores MV_150 over MV_100, and gain 1
                // stores MV_10000 over the 2.5V and 5V ranges.
                item.value = SENSORTYPE_MV_20;
                calibRange.Add(item);
            }

            {
                DataItem item = new DataItem();
                item.name = "GAIN=32 [+/-50mV, 热电偶]";
                // Gain 32 stores MV_50, and its label groups thermocouple inputs with the ±50mV
                // range.
                item.value = SENSORTYPE_MV_50;
                calibRange.Add(item);
            }

            {
                DataItem item = new DataItem();
                item.name = "GAIN=16 [+/-100mV, 150mV]";
                item.value = SENSORTYPE_MV_150;
                calibRange.Add(item);
            }

            {
                DataItem item = new DataItem();
                item.name = "GAIN=4 [+/-500mV]";
                item.value = SENSORTYPE_MV_500;
                calibRange.Add(item);
            }

            {
                DataItem item = new DataItem();
                item.name = "GAIN=2 [+/-1V]";
                item.value = SENSORTYPE_MV_1000;
                calibRange.Add(item);
            }

            {
                DataItem item = new DataItem();
                item.name = "GAIN=1 [+/-2.5V, 5V, 10V]";
                item.value = SENSORTYPE_MV_10000;
                calibRange.Add(item);
            }

            // 通道启用
            {
                DataItem item = new DataItem();
                item.name = "通道使能";
                item.value = CHANNELCFG_CHANNEL_ENABLED;
                // Enabled is appended before disabled, so in channelCfg the index and the code are
                // swapped.
                Flex4029DataModel.channelCfg.Add(item);
            }
            {
                DataItem item = new DataItem();
                item.name = "通道禁用";
                item.value = CHANNELCFG_CHANNEL_DISABLED;
                Flex4029DataModel.channelCfg.Add(item);
            }

            // 模块冷端补偿开关
            {
                DataItem item = new DataItem();
                item.name = "关闭热电偶冷端补偿";
                item.value = MODULECFG_CJC_DISABLED;
                // Cold-junction entries are appended off then on, matching codes 0 and 1.
                Flex4029DataModel.moduleCfgCjcEnable.Add(item);
            }

            {
                DataItem item = new DataItem();
                item.name = "开启热电偶冷端补偿";
                item.value = MODULECFG_CJC_ENABLED;
                Flex4029DataModel.moduleCfgCjcEnable.Add(item);
            }

            // 通道采样频率
            {
                DataItem item = new DataItem();
                item.name = "16ms/通道";
                // The speed list starts at code 2, 123Hz/16ms. Codes 0 and 1 never enter it, so
                // the first item's index 0 differs from its code 2.
                item.value = MODULECFG_ACQFREQ_123HZ_16MS;
                moduleCfgAcqFreq.Add(item);
            }
            {
                DataItem item = new DataItem();
                item.name = "32ms/通道";
                item.value = MODULECFG_ACQFREQ_62HZ_32MS;
                moduleCfgAcqFreq.Add(item);
            }
            {
                DataItem item = new DataItem();
                item.name = "40ms/通道";
                item.value = MODULECFG_ACQFREQ_50HZ_40MS;
                moduleCfgAcqFreq.Add(item);
            }
            {
                DataItem item = new DataItem();
                item.name = "48ms/通道";
                item.value = MODULECFG_ACQFREQ_39HZ_48MS;
                moduleCfgAcqFreq.Add(item);
            }
            {
                DataItem item = new DataItem();
                item.name = "60ms/通道";
                item.value = MODULECFG_ACQFREQ_33HZ_60MS;
                moduleCfgAcqFreq.Add(item);
            }
            {
                DataItem item = new DataItem();
                item.name = "100ms/通道(60HZ抑制优于90db)";
                // Codes 7 and 8 carry labels naming single-frequency rejection figures. From code
                // 9 onward the labels claim both 50Hz and 60Hz rejection.
                item.value = MODULECFG_ACQFREQ_19HZ_101MS_6090;
                moduleCfgAcqFreq.Add(item);
            }

            {
                DataItem item = new DataItem();
                item.name = "120ms/通道(50HZ抑制优于80db)";
                item.value = MODULECFG_ACQFREQ_16HZ_120MS_5080;
                moduleCfgAcqFreq.Add(item);
            }

            {
                DataItem item = new DataItem();
                item.name = "160ms/通道(50/60HZ抑制优于66db)";
                item.value = MODULECFG_ACQFREQ_12HZ_160MS;
                moduleCfgAcqFreq.Add(item);
            }

            {
                DataItem item = new DataItem();
                item.name = "200ms/通道(50/60HZ抑制优于69db)";
                item.value = MODULECFG_ACQFREQ_10HZ_200MS;
                moduleCfgAcqFreq.Add(item);
            }

            {
                DataItem item = new DataItem();
                item.name = "240ms/通道(50/60HZ抑制优于70db)";
                item.value = MODULECFG_ACQFREQ_8HZ_240MS;
                moduleCfgAcqFreq.Add(item);
            }

            {
                DataItem item = new DataItem();
                item.name = "320ms/通道(50/60HZ抑制优于72db)";
                item.value = MODULECFG_ACQFREQ_6HZ_320MS;
                moduleCfgAcqFreq.Add(item);
            }

            {
                DataItem item = new DataItem();
                item.name = "480ms/通道(50/60HZ抑制优于74db)";
                item.value = MODULECFG_ACQFREQ_4HZ_480MS;
                // The last speed entry is code 0x0D at index 11, making twelve choices in all.
                moduleCfgAcqFreq.Add(item);
            }

            // 热电偶断线检测
            {
                DataItem item = new DataItem();
                item.name = "关闭热电偶断线检测";
                item.value = MODULECFG_OPENSNRDETECT_DISABLED;
                // Open-circuit entries are appended off then on, matching codes 0 and 1.
                Flex4029DataModel.moduleCfgOpenCirCuitDetect.Add(item);
            }
            {
                DataItem item = new DataItem();
                item.name = "开启热电偶断线检测";
                item.value = MODULECFG_OPENSNRDETECT_ENABLED;
                Flex4029DataModel.moduleCfgOpenCirCuitDetect.Add(item);
            }

            // 通道滤波

            for (int i = 0; i < 16; i++)
            {
                DataItem item = new DataItem();
                // Order 0 is labelled no filtering, and other orders are formatted with
                // string.Format, so i = 5 gives "5次滤波". The value is the loop index, so
                // filterOrder index equals value across all sixteen entries.
                item.name = (i == 0) ? "不滤波" : string.Format("{0}次滤波", i);
                item.value = i;
                Flex4029DataModel.filterOrder.Add(item);
            }

            // 设备端口列表
            {
                DataItem item = new DataItem();
                item.name = "PORT0";
                item.value = 0;
                // devicePort gets two entries, PORT0 with value 0 and PORT1 with value 1, so index
                // equals value.
                devicePort.Add(item);
            }

            {
                DataItem item = new DataItem();
                item.name = "PORT1";
                item.value = 1;
                devicePort.Add(item);
            }
        }
    }
}
