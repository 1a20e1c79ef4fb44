/*
 * Defines the register map and option codes for an eight-channel input module, and builds the
 * option lists a GUI can show for it. Most members are static readonly numbers: code values for
 * serial settings, sensor types, channel and module settings, plus register addresses in a normal
 * block below 0x0300, one address at 0xEF00 and a debug block from 0xF000. The static constructor
 * runs once and fills twelve shared ArrayLists with DataItem entries, each pairing a display label
 * with one of these codes. List position and code match in most lists but not all, so a selected
 * entry's value, not its index, is the code to use.
 */
using Com.DrasaRen.FlexOneSet.Common;

namespace Com.DrasaRen.FlexOneSet.GUI.Flex4011
{
    /// <summary>
    /// Only static members are declared; the lists below are filled by the static constructor,
    /// which runs before any readonly field or list is first read.
    /// </summary>
    public class Flex4011DataModel
    {
        /// <summary>
        /// These twelve lists are public, static and mutable, so any Add or Remove by one caller
        /// changes them for every other caller.
        /// </summary>
        public static System.Collections.ArrayList commBaudrate = new System.Collections.ArrayList();
        public static System.Collections.ArrayList commProtocol = new System.Collections.ArrayList();
        public static System.Collections.ArrayList commParity = new System.Collections.ArrayList();
        /// <summary>
        /// Holds a single entry at index 0 whose value is SERCOMM_DATABITS_8, which is 1, so index
        /// and code differ here.
        /// </summary>
        public static System.Collections.ArrayList commDatabits = new System.Collections.ArrayList();
        public static System.Collections.ArrayList commStopbits = new System.Collections.ArrayList();
        public static System.Collections.ArrayList sensorType = new System.Collections.ArrayList();
        /// <summary>
        /// Entry values are sensor-type codes, not gain numbers; the gain appears only in each
        /// label.
        /// </summary>
        public static System.Collections.ArrayList calibRange = new System.Collections.ArrayList();
        /// <summary>
        /// Sixteen entries whose value equals their index, 0 through 15, built by the loop at the
        /// end of the static constructor.
        /// </summary>
        public static System.Collections.ArrayList filterOrder = new System.Collections.ArrayList();
        /// <summary>
        /// Index 0 holds code 1 (enabled) and index 1 holds code 0 (disabled), the reverse of the
        /// codes' numeric order.
        /// </summary>
        public static System.Collections.ArrayList channelCfg = new System.Collections.ArrayList();
        public static System.Collections.ArrayList moduleCfgCjcEnable = new System.Collections.ArrayList();
        public static System.Collections.ArrayList moduleCfgAcqFreq = new System.Collections.ArrayList();
        public static System.Collections.ArrayList moduleCfgOpenCirCuitDetect = new System.Collections.ArrayList();

        /// <summary>
        /// Module's info
        /// </summary>
        public const ushort MODULEINFO_PRODUCT_NUMBER = 4011; 
        /// <summary>
        /// MODULEINFO_PRODUCT_NUMBER above is the one const; a const is compiled into its callers
        /// as a literal, so reading it does not trigger the static constructor, while reading any
        /// readonly field here does.
        /// </summary>
        public static readonly ushort MODULEINFO_PRODUCT_SERIES = 1;
        /// <summary>
        /// 256 is 0x0100, so the high byte is 1 and the low byte is 0.
        /// </summary>
        public static readonly ushort MODULEINFO_VERSION_HARDWARE = 256;  //0x0100->v1.0
        public static readonly ushort MODULEINFO_VERSION_SOFTWARE = 256;  //0x0100->v1.0

        //Communication configuration
        public static readonly ushort SERCOMM_BAUDRATE_1200 = 0;
        /// <summary>
        /// Baud-rate codes run 0 to 7 in ascending rate and are added to commBaudrate in that
        /// order, so list index equals code; for example 9600 bps is code 3 at index 3.
        /// </summary>
        public static readonly ushort SERCOMM_BAUDRATE_2400 = 1;
        public static readonly ushort SERCOMM_BAUDRATE_4800 = 2;
        public static readonly ushort SERCOMM_BAUDRATE_9600 = 3;
        public static readonly ushort SERCOMM_BAUDRATE_19200 = 4;
        public static readonly ushort SERCOMM_BAUDRATE_38400 = 5;
        public static readonly ushort SERCOMM_BAUDRATE_57600 = 6;
        public static readonly ushort SERCOMM_BAUDRATE_115200 = 7;
        /// <summary>
        /// Protocol codes 0 to 3 are added to commProtocol in the same order, so index equals code.
        /// </summary>
        public static readonly ushort SERCOMM_PROTOCOL_MODRTU = 0;
        public static readonly ushort SERCOMM_PROTOCOL_MODASC = 1;
        public static readonly ushort SERCOMM_PROTOCOL_ADAM = 2;
        public static readonly ushort SERCOMM_PROTOCOL_ADAMCHECKSUM = 3;
        /// <summary>
        /// Parity codes 0 to 2 match their commParity positions.
        /// </summary>
        public static readonly ushort SERCOMM_PARITY_NONE = 0;
        public static readonly ushort SERCOMM_PARITY_EVEN = 1;
        public static readonly ushort SERCOMM_PARITY_ODD = 2;
        /// <summary>
        /// Code 0 (7 data bits) has no commDatabits entry; only the code for 8 bits is offered.
        /// </summary>
        public static readonly ushort SERCOMM_DATABITS_7 = 0;
        public static readonly ushort SERCOMM_DATABITS_8 = 1;
        /// <summary>
        /// Stop-bit codes 0 and 1 match their commStopbits positions.
        /// </summary>
        public static readonly ushort SERCOMM_STOPBITS_1 = 0;
        public static readonly ushort SERCOMM_STOPBITS_2 = 1;

        /// <summary>
        /// Codes 0 to 12 carry the lettered type names, 13 to 15 the current ranges and 16 to 23
        /// the voltage ranges; 24 and 25 are not defined here.
        /// </summary>
        public static readonly ushort SENSORTYPE_TC_J = 0;
        public static readonly ushort SENSORTYPE_TC_K = 1;
        public static readonly ushort SENSORTYPE_TC_T = 2;
        public static readonly ushort SENSORTYPE_TC_E = 3;
        public static readonly ushort SENSORTYPE_TC_R = 4;
        public static readonly ushort SENSORTYPE_TC_S = 5;
        public static readonly ushort SENSORTYPE_TC_B = 6;
        public static readonly ushort SENSORTYPE_TC_N = 7;
        public static readonly ushort SENSORTYPE_TC_C = 8;
        public static readonly ushort SENSORTYPE_TC_D = 9;
        public static readonly ushort SENSORTYPE_TC_G = 10;
        public static readonly ushort SENSORTYPE_TC_L = 11;
        public static readonly ushort SENSORTYPE_TC_U = 12;
        public static readonly ushort SENSORTYPE_MA_20 = 13;
        public static readonly ushort SENSORTYPE_MA_0To20 = 14;
        public static readonly ushort SENSORTYPE_MA_4To20 = 15;
        public static readonly ushort SENSORTYPE_MV_10 = 16;
        public static readonly ushort SENSORTYPE_MV_20 = 17;
        public static readonly ushort SENSORTYPE_MV_50 = 18;
        public static readonly ushort SENSORTYPE_MV_100 = 19;
        public static readonly ushort SENSORTYPE_MV_150 = 20;
        public static readonly ushort SENSORTYPE_MV_500 = 21;
        public static readonly ushort SENSORTYPE_MV_1000 = 22;
        public static readonly ushort SENSORTYPE_MV_2500 = 23;
        /// <summary>
        /// This code is added last to sensorType, at index 24, so from that position the index no
        /// longer equals the code.
        /// </summary>
        public static readonly ushort SENSORTYPE_MA_24 = 26;

        /// <summary>
        /// Enabled is 1 and disabled is 0.
        /// </summary>
        public static readonly ushort CHANNELCFG_CHANNEL_ENABLED = 1;
        public static readonly ushort CHANNELCFG_CHANNEL_DISABLED = 0;

        /// <summary>
        /// Measure-mode codes are 0, 1 and 2; they are the values for MBR_D_MEASUREMODE.
        /// </summary>
        public static readonly ushort MEASUREMODE_TEMP = 0;
        public static readonly ushort MEASUREMODE_VOL = 1;
        public static readonly ushort MEASUREMODE_VOL_CALIB_SYSOFFSET = 2;
        /// <summary>
        /// Each range has two ordered pairs, with the lower bound first in each pair: for 100mV,
        /// -4100000 &lt; -3700000 and -1100000 &lt; -800000; for 1000mV, -240000 &lt; -200000 and
        /// 2400000 &lt; 2800000.
        /// </summary>
        public static readonly int AD_MSV_100MV_LOW_LOW = -4100000;
        public static readonly int AD_MSV_100MV_LOW_HIGH = -3700000;
        public static readonly int AD_MSV_100MV_HIGH_LOW = -1100000;
        public static readonly int AD_MSV_100MV_HIGH_HIGH = -800000;
        public static readonly int AD_MSV_1000MV_LOW_LOW = -240000;
        public static readonly int AD_MSV_1000MV_LOW_HIGH = -200000;
        public static readonly int AD_MSV_1000MV_HIGH_LOW = 2400000;
        public static readonly int AD_MSV_1000MV_HIGH_HIGH = 2800000;

        /// <summary>
        /// Several *_NUM counts below are set from this value, so changing it resizes every
        /// per-channel block that uses it.
        /// </summary>
        public static readonly ushort CHANNEL_TOTALNUM_SNRINPUT = 8;  //8-channel input

        /// <summary>
        /// Only the first two channel addresses are named; channel n sits at MBR_MEASVALUE_CHN0 +
        /// n, so eight channels span 0x0000 through 0x0007.
        /// </summary>
        public static readonly ushort MBR_MEASVALUE_NUM = CHANNEL_TOTALNUM_SNRINPUT;  
        public static readonly ushort MBR_MEASVALUE_CHN0 = 0x0000;
        public static readonly ushort MBR_MEASVALUE_CHN1 = 0x0001;

        /// <summary>
        /// Same per-channel layout: eight registers from 0x0020 through 0x0027.
        /// </summary>
        public static readonly ushort MBR_MEASVALUE_CALIB_NUM = CHANNEL_TOTALNUM_SNRINPUT;  
        public static readonly ushort MBR_MEASVALUE_CALIB_CHN0 = 0x0020;
        public static readonly ushort MBR_MEASVALUE_CALIB_CHN1 = 0x0021;

        /// <summary>
        /// Eight registers from 0x0030 through 0x0037, one per channel.
        /// </summary>
        public static readonly ushort MBR_ENGCALIB_NUM = CHANNEL_TOTALNUM_SNRINPUT;  
        public static readonly ushort MBR_ENGCALIB_CHN0 = 0x0030;
        public static readonly ushort MBR_ENGCALIB_CHN1 = 0x0031;

        /// <summary>
        /// Eight registers from 0x0060 through 0x0067; each holds a SENSORTYPE code, for example
        /// channel 3 at 0x0063.
        /// </summary>
        public static readonly ushort MBR_SENSORTYPE_NUM = CHANNEL_TOTALNUM_SNRINPUT;  
        public static readonly ushort MBR_SENSORTYPE_CHN0 = 0x0060;
        public static readonly ushort MBR_SENSORTYPE_CHN1 = 0x0061;

        /// <summary>
        /// Eight registers from 0x0070 through 0x0077; the codes offered for them are the 0 to 15
        /// values in filterOrder.
        /// </summary>
        public static readonly ushort MBR_ADCFILTERORDER_NUM = CHANNEL_TOTALNUM_SNRINPUT;  
        public static readonly ushort MBR_ADCFILTERORDER_CHN0 = 0x0070;
        public static readonly ushort MBR_ADCFILTERORDER_CHN1 = 0x0071;

        /// <summary>
        /// One register, not one per channel.
        /// </summary>
        public static readonly ushort MBR_TCCOLDCOMPENSATION_NUM = 1;  
        public static readonly ushort MBR_CJC_ENABLE = 0x0080;

        /// <summary>
        /// A single register, with no per-channel address.
        /// </summary>
        public static readonly ushort MBR_CHANNEL_ENABLED_NUM = 1;  
        public static readonly ushort MBR_CHANNEL_ENABLED = 0x0090;

        /// <summary>
        /// All eight channel addresses are named and consecutive, 0x0100 through 0x0107; no *_NUM
        /// count is declared for this block.
        /// </summary>
        public static readonly ushort MBR_CHANNEL_CFG_CHN0 = 0x0100;
        public static readonly ushort MBR_CHANNEL_CFG_CHN1 = 0x0101;
        public static readonly ushort MBR_CHANNEL_CFG_CHN2 = 0x0102;
        public static readonly ushort MBR_CHANNEL_CFG_CHN3 = 0x0103;
        public static readonly ushort MBR_CHANNEL_CFG_CHN4 = 0x0104;
        public static readonly ushort MBR_CHANNEL_CFG_CHN5 = 0x0105;
        public static readonly ushort MBR_CHANNEL_CFG_CHN6 = 0x0106;
        public static readonly ushort MBR_CHANNEL_CFG_CHN7 = 0x0107;

        /// <summary>
        /// The eight serial-setting registers 0x0200 through 0x0207 are contiguous, so this count
        /// covers exactly the block starting at MBR_USART_ADDRESS.
        /// </summary>
        public static readonly ushort MBR_USART_NUM = 8;  
        public static readonly ushort MBR_USART_ADDRESS = 0x0200;
        /// <summary>
        /// Holds a SERCOMM_BAUDRATE code rather than a rate; 115200 bps is stored as 7.
        /// </summary>
        public static readonly ushort MBR_USART_BAUDRATE = 0x0201;
        /// <summary>
        /// The protocol, parity, data-bit and stop-bit registers likewise take the SERCOMM codes
        /// above.
        /// </summary>
        public static readonly ushort MBR_USART_PROTOCOL = 0x0202;
        public static readonly ushort MBR_USART_PARITY = 0x0203;
        public static readonly ushort MBR_USART_DATABITS = 0x0204;
        public static readonly ushort MBR_USART_STOPBITS = 0x0205;
        public static readonly ushort MBR_USART_RESPONSEDELAY = 0x0206;
        public static readonly ushort MBR_USART_ACTIVEOUTPUTINTERVAL = 0x0207;

        /// <summary>
        /// 2*2 is 4, the four consecutive addresses 0x0210 through 0x0213 below.
        /// </summary>
        public static readonly ushort MBR_DEVICE_NAMEVERSION_NUM = 2*2;  
        public static readonly ushort MBR_DEVICE_MODULENAME1 = 0x0210;
        public static readonly ushort MBR_DEVICE_MODULENAME2 = 0x0211;
        public static readonly ushort MBR_DEVICE_VERSION1 = 0x0212;
        public static readonly ushort MBR_DEVICE_VERSION2 = 0x0213;

        /// <summary>
        /// A single address that sits between the name/version block and the module settings block.
        /// </summary>
        public static readonly ushort MBR_MEASUREVALUE_CJCTEMPERATURE = 0x0220;

        /// <summary>
        /// 1+1+1 is 3, covering 0x0230 through 0x0232, one register for each MODULECFG setting
        /// below.
        /// </summary>
        public static readonly ushort MBR_MODULECFG_NUM = 1+1+1;  
        public static readonly ushort MBR_MODULECFG_CJCENABLE = 0x0230;
        public static readonly ushort MBR_MODULECFG_ACQSPEED = 0x0231;
        public static readonly ushort MBR_MODULECFG_OPENCIRCUITDETECT = 0x0232;

        /// <summary>
        /// Codes for MBR_MODULECFG_CJCENABLE; they match their positions in moduleCfgCjcEnable.
        /// </summary>
        public static readonly ushort MODULECFG_CJC_DISABLED = 0;
        public static readonly ushort MODULECFG_CJC_ENABLED = 1;
        /// <summary>
        /// Fourteen speed codes, 0 to 13, for MBR_MODULECFG_ACQSPEED, added to moduleCfgAcqFreq in
        /// code order so index equals code.
        /// </summary>
        public static readonly ushort MODULECFG_ACQFREQ_470HZ_4MS = 0;
        public static readonly ushort MODULECFG_ACQFREQ_242HZ_8MS = 1;
        public static readonly ushort MODULECFG_ACQFREQ_123HZ_16MS = 2;
        public static readonly ushort MODULECFG_ACQFREQ_62HZ_32MS = 3;
        public static readonly ushort MODULECFG_ACQFREQ_50HZ_40MS = 4;
        public static readonly ushort MODULECFG_ACQFREQ_39HZ_48MS = 5;
        public static readonly ushort MODULECFG_ACQFREQ_33HZ_60MS = 6;
        public static readonly ushort MODULECFG_ACQFREQ_19HZ_101MS_6090 = 7;
        public static readonly ushort MODULECFG_ACQFREQ_16HZ_120MS_5080 = 8;
        public static readonly ushort MODULECFG_ACQFREQ_12HZ_160MS = 9;
        public static readonly ushort MODULECFG_ACQFREQ_10HZ_200MS = 10;
        public static readonly ushort MODULECFG_ACQFREQ_8HZ_240MS = 11;
        public static readonly ushort MODULECFG_ACQFREQ_6HZ_320MS = 12;
        public static readonly ushort MODULECFG_ACQFREQ_4HZ_480MS = 13;
        /// <summary>
        /// Codes for MBR_MODULECFG_OPENCIRCUITDETECT; 0 and 1 match their list positions.
        /// </summary>
        public static readonly ushort MODULECFG_OPENSNRDETECT_DISABLED = 0;
        public static readonly ushort MODULECFG_OPENSNRDETECT_ENABLED = 1;

        /// <summary>
        /// One address, 0xEF00, which lies outside the 0x02xx serial block and just below the debug
        /// range that starts at 0xF000.
        /// </summary>
        public static readonly ushort MBR_ADDTCFG_NUM = 1 ;
        public static readonly ushort MBR_USART_SWITCHADDRESS = 0xEF00;
        /// <summary>
        /// End of ModuleInfo
        /// </summary>

        /// <summary>
        /// Debug register
        /// </summary>
        public static readonly ushort MBR_D_MODINFO_NUM = 4;  //ModuleInfo
        /// <summary>
        /// Debug addresses start at 0xF000; the four module-info registers are consecutive, 0xF000
        /// through 0xF003, matching the count of 4.
        /// </summary>
        public static readonly ushort MBR_D_MODINFO_YYYY = 0xF000;
        public static readonly ushort MBR_D_MODINFO_MMDD = 0xF001;
        public static readonly ushort MBR_D_MODINFO_HHMM = 0xF002;
        public static readonly ushort MBR_D_MODINFO_PRODUCTID = 0xF003;  //e.g. 4017

        /// <summary>
        /// Takes one of the MEASUREMODE codes declared above.
        /// </summary>
        public static readonly ushort MBR_D_MEASUREMODE = 0xF010;  //0-Temp; 1-Voltage
        public static readonly ushort MBR_D_RESTART = 0xF011;
        public static readonly ushort MBR_D_SYSTEMOFFSET = 0xF012;
        /// <summary>
        /// Two consecutive registers, 0xF013 and 0xF014.
        /// </summary>
        public static readonly ushort MBR_D_DEBUGENABLE_PASSWORD_NUM = 2;
        public static readonly ushort MBR_D_DEBUGENABLE_PASSWORD1 = 0xF013;
        public static readonly ushort MBR_D_DEBUGENABLE_PASSWORD2 = 0xF014;

        /// <summary>
        /// The named addresses step by 2, so each channel takes two registers: channel n starts at
        /// 0xF110 + 2n, channel 7 at 0xF11E, and the block ends at 0xF11F.
        /// </summary>
        public static readonly ushort MBR_D_MEASUREVALUE_NUM = CHANNEL_TOTALNUM_SNRINPUT;  //8-channel onboard input
        public static readonly ushort MBR_D_MEASUREVALUE_CHNL0 = 0xF110;
        public static readonly ushort MBR_D_MEASUREVALUE_CHNL1 = 0xF112;
        
        /// <summary>
        /// 6*4 is 24: six gains, each with a LO and a HI value of two registers apiece, spanning
        /// 0xF120 through 0xF137.
        /// </summary>
        public static readonly ushort MBR_D_CHANNELCALIB_NUM = 6*4;
        /// <summary>
        /// Gains run 1, 2, 4, 16, 32, 64; each gain's LO and HI addresses are 2 apart and the next
        /// gain starts 4 later.
        /// </summary>
        public static readonly ushort MBR_D_CHANNELCALIB_G1_LO = 0xF120;
        public static readonly ushort MBR_D_CHANNELCALIB_G1_HI = 0xF122;
        public static readonly ushort MBR_D_CHANNELCALIB_G2_LO = 0xF124;
        public static readonly ushort MBR_D_CHANNELCALIB_G2_HI = 0xF126;
        public static readonly ushort MBR_D_CHANNELCALIB_G4_LO = 0xF128;
        public static readonly ushort MBR_D_CHANNELCALIB_G4_HI = 0xF12A;
        public static readonly ushort MBR_D_CHANNELCALIB_G16_LO = 0xF12C;
        public static readonly ushort MBR_D_CHANNELCALIB_G16_HI = 0xF12E;
        public static readonly ushort MBR_D_CHANNELCALIB_G32_LO = 0xF130;
        public static readonly ushort MBR_D_CHANNELCALIB_G32_HI = 0xF132;
        public static readonly ushort MBR_D_CHANNELCALIB_G64_LO = 0xF134;
        public static readonly ushort MBR_D_CHANNELCALIB_G64_HI = 0xF136;
        /// <summary>
        /// End of debug register
        /// </summary>

        static Flex4011DataModel()
        {
            // comm baudrate
            DataItem item = new DataItem();
            // A new DataItem is made before each Add, so entries never share one object; Add order
            // sets each entry's list index.
            item.name = "1200bps";
            item.value = Flex4011DataModel.SERCOMM_BAUDRATE_1200;
            commBaudrate.Add(item);

            item = new DataItem();
            item.name = "2400bps";
            item.value = Flex4011DataModel.SERCOMM_BAUDRATE_2400;
            commBaudrate.Add(item);

            item = new DataItem();
            item.name = "4800bps";
            item.value = Flex4011DataModel.SERCOMM_BAUDRATE_4800;
            commBaudrate.Add(item);

            item = new DataItem();
            item.name = "9600bps";
            item.value = Flex4011DataModel.SERCOMM_BAUDRATE_9600;
            commBaudrate.Add(item);

            item = new DataItem();
            item.name = "19200bps";
            item.value = Flex4011DataModel.SERCOMM_BAUDRATE_19200;
            commBaudrate.Add(item);

            item = new DataItem();
            item.name = "38400bps";
            item.value = Flex4011DataModel.SERCOMM_BAUDRATE_38400;
            commBaudrate.Add(item);

            item = new DataItem();
            item.name = "57600bps";
            item.value = Flex4011DataModel.SERCOMM_BAUDRATE_57600;
            commBaudrate.Add(item);

            item = new DataItem();
            item.name = "115200bps";
            item.value = Flex4011DataModel.SERCOMM_BAUDRATE_115200;
            commBaudrate.Add(item);

            // comm protocol
            item = new DataItem();
            // Protocol entries follow the order of codes 0 to 3.
            item.name = "Modbus-RTU";
            item.value = Flex4011DataModel.SERCOMM_PROTOCOL_MODRTU;
            commProtocol.Add(item);

            item = new DataItem();
            item.name = "Modbus-ASCII";
            item.value = Flex4011DataModel.SERCOMM_PROTOCOL_MODASC;
            commProtocol.Add(item);

            item = new DataItem();
            item.name = "ADAM研华";
            item.value = Flex4011DataModel.SERCOMM_PROTOCOL_ADAM;
            commProtocol.Add(item);

            item = new DataItem();
            item.name = "ADAM研华(校验)";
            item.value = Flex4011DataModel.SERCOMM_PROTOCOL_ADAMCHECKSUM;
            commProtocol.Add(item);

            // comm parity
            item = new DataItem();
            // Parity entries follow codes 0 to 2.
            item.name = "无校验";
            item.value = Flex4011DataModel.SERCOMM_PARITY_NONE;
            commParity.Add(item);

            item = new DataItem();
            item.name = "偶校验";
            item.value = Flex4011DataModel.SERCOMM_PARITY_EVEN;
            commParity.Add(item);

            item = new DataItem();
            item.name = "奇校验";
            item.value = Flex4011DataModel.SERCOMM_PARITY_ODD;
            commParity.Add(item);

            // comm databits
            item = new DataItem();
            // The only databits entry; code 0 has no label here.
            item.name = "8位";
            item.value = Flex4011DataModel.SERCOMM_DATABITS_8;
            commDatabits.Add(item);

            // comm stopbits
            item = new DataItem();
            // Stop-bit entries follow codes 0 and 1.
            item.name = "1位";
            item.value = Flex4011DataModel.SERCOMM_STOPBITS_1;
            commStopbits.Add(item);

            item = new DataItem();
            item.name = "2位";
            item.value = Flex4011DataModel.SERCOMM_STOPBITS_2;
            commStopbits.Add(item);

            // sensor type
            item = new DataItem();
            // Sensor entries are added for codes 0 through 23 in ascending order, then code 26.
            item.name = "J 型(热电偶)";
            item.value = Flex4011DataModel.SENSORTYPE_TC_J;
            sensorType.Add(item);

            item = new DataItem();
            item.name = "K 型(热电偶)";
            item.value = Flex4011DataModel.SENSORTYPE_TC_K;
            sensorType.Add(item);

            item = new DataItem();
            item.name = "T 型(热电偶)";
            item.value = Flex4011DataModel.SENSORTYPE_TC_T;
            sensorType.Add(item);

            item = new DataItem();
            item.name = "E 型(热电偶)";
            item.value = Flex4011DataModel.SENSORTYPE_TC_E;
            sensorType.Add(item);

            item = new DataItem();
            item.name = "R 型(热电偶)";
            item.value = Flex4011DataModel.SENSORTYPE_TC_R;
            sensorType.Add(item);

            item = new DataItem();
            item.name = "S 型(热电偶)";
            item.value = Flex4011DataModel.SENSORTYPE_TC_S;
            sensorType.Add(item);

            item = new DataItem();
            item.name = "B 型(热电偶)";
            item.value = Flex4011DataModel.SENSORTYPE_TC_B;
            sensorType.Add(item);

            item = new DataItem();
            item.name = "N 型(热电偶)";
            item.value = Flex4011DataModel.SENSORTYPE_TC_N;
            sensorType.Add(item);

            item = new DataItem();
            item.name = "C 型(热电偶)";
            item.value = Flex4011DataModel.SENSORTYPE_TC_C;
            sensorType.Add(item);

            item = new DataItem();
            item.name = "D 型(热电偶)";
            item.value = Flex4011DataModel.SENSORTYPE_TC_D;
            sensorType.Add(item);

            item = new DataItem();
            item.name = "G 型(热电偶)";
            item.value = Flex4011DataModel.SENSORTYPE_TC_G;
            sensorType.Add(item);

            item = new DataItem();
            item.name = "L 型(热电偶)";
            item.value = Flex4011DataModel.SENSORTYPE_TC_L;
            sensorType.Add(item);

            item = new DataItem();
            item.name = "U 型(热电偶)";
            item.value = Flex4011DataModel.SENSORTYPE_TC_U;
            sensorType.Add(item);

            item = new DataItem();
            // Current ranges take codes 13 to 15.
            item.name = "+/-0~20mA(电流)";
            item.value = Flex4011DataModel.SENSORTYPE_MA_20;
            sensorType.Add(item);

            item = new DataItem();
            item.name = "+ 0~20mA(电流)";
            item.value = Flex4011DataModel.SENSORTYPE_MA_0To20;
            sensorType.Add(item);

            item = new DataItem();
            item.name = "+ 4~20mA(电流)";
            item.value = Flex4011DataModel.SENSORTYPE_MA_4To20;
            sensorType.Add(item);

            item = new DataItem();
            // Voltage ranges take codes 16 to 23, ascending with range width.
            item.name = "+/-10mV(电压)";
            item.value = Flex4011DataModel.SENSORTYPE_MV_10;
            sensorType.Add(item);

            item = new DataItem();
            item.name = "+/-20mV(电压)";
            item.value = Flex4011DataModel.SENSORTYPE_MV_20;
            sensorType.Add(item);

            item = new DataItem();
            item.name = "+/-50mV(电压)";
            item.value = Flex4011DataModel.SENSORTYPE_MV_50;
            sensorType.Add(item);

            item = new DataItem();
            item.name = "+/-100mV(电压)";
            item.value = Flex4011DataModel.SENSORTYPE_MV_100;
            sensorType.Add(item);

            item = new DataItem();
            item.name = "+/-150mV(电压)";
            item.value = Flex4011DataModel.SENSORTYPE_MV_150;
            sensorType.Add(item);

            item = new DataItem();
            item.name = "+/-500mV(电压)";
            item.value = Flex4011DataModel.SENSORTYPE_MV_500;
            sensorType.Add(item);

            item = new DataItem();
            item.name = "+/-1V(电压)";
            item.value = Flex4011DataModel.SENSORTYPE_MV_1000;
            sensorType.Add(item);

            item = new DataItem();
            item.name = "+/-2.5V(电压)";
            item.value = Flex4011DataModel.SENSORTYPE_MV_2500;
            sensorType.Add(item);

            item = new DataItem();
            // This entry lands at index 24 while its code is 26.
            item.name = "+/-24mA(电流)";
            item.value = Flex4011DataModel.SENSORTYPE_MA_24;
            sensorType.Add(item);

            // calib range
            item = new DataItem();
            // Six calibration entries in descending gain order, 64 down to 1, matching the six
            // gains in the debug calibration block; each stores a sensor-type code, here
            // SENSORTYPE_MV_20, which is 17.
            item.name = "GAIN=64 [+/-10mV, 20mV]";
            item.value = Flex4011DataModel.SENSORTYPE_MV_20;
            calibRange.Add(item);

            item = new DataItem();
            item.name = "GAIN=32 [+/-50mV, 热电偶]";
            item.value = Flex4011DataModel.SENSORTYPE_MV_50;
            calibRange.Add(item);

            item = new DataItem();
            // This entry stores SENSORTYPE_MV_150, which is 20, although its label also names
            // 100mV, so code 19 never appears in calibRange.
            item.name = "GAIN=16 [+/-100mV, 150mV]";
            item.value = Flex4011DataModel.SENSORTYPE_MV_150;
            calibRange.Add(item);

            item = new DataItem();
            item.name = "GAIN=4 [+/-500mV]";
            item.value = Flex4011DataModel.SENSORTYPE_MV_500;
            calibRange.Add(item);

            item = new DataItem();
            item.name = "GAIN=2 [+/-1V]";
            item.value = Flex4011DataModel.SENSORTYPE_MV_1000;
            calibRange.Add(item);

            item = new DataItem();
            item.name = "GAIN=1 [+/-2.5V]";
            item.value = Flex4011DataModel.SENSORTYPE_MV_2500;
            calibRange.Add(item);

            // channel cfg
            item = new DataItem();
            // The enabled entry comes first, so index 0 carries code 1.
            item.name = "通道使能";
            item.value = Flex4011DataModel.CHANNELCFG_CHANNEL_ENABLED;
            channelCfg.Add(item);

            item = new DataItem();
            item.name = "通道禁用";
            item.value = Flex4011DataModel.CHANNELCFG_CHANNEL_DISABLED;
            channelCfg.Add(item);

            // moduleCfg-Cjc
            item = new DataItem();
            // The disabled entry comes first, so index equals code.
            item.name = "关闭热电偶冷端补偿";
            item.value = Flex4011DataModel.MODULECFG_CJC_DISABLED;
            moduleCfgCjcEnable.Add(item);

            item = new DataItem();
            item.name = "开启热电偶冷端补偿";
            item.value = Flex4011DataModel.MODULECFG_CJC_ENABLED;
            moduleCfgCjcEnable.Add(item);

            // moduleCfg-AcqFreqSpeed
            item = new DataItem();
            // Labels give a per-channel time in ms; codes step 0 to 13 in the same order as the
            // constants.
            item.name = "4ms/通道";
            item.value = Flex4011DataModel.MODULECFG_ACQFREQ_470HZ_4MS;
            moduleCfgAcqFreq.Add(item);

            item = new DataItem();
            item.name = "8ms/通道";
            item.value = Flex4011DataModel.MODULECFG_ACQFREQ_242HZ_8MS;
            moduleCfgAcqFreq.Add(item);

            item = new DataItem();
            item.name = "16ms/通道";
            item.value = Flex4011DataModel.MODULECFG_ACQFREQ_123HZ_16MS;
            moduleCfgAcqFreq.Add(item);

            item = new DataItem();
            item.name = "32ms/通道";
            item.value = Flex4011DataModel.MODULECFG_ACQFREQ_62HZ_32MS;
            moduleCfgAcqFreq.Add(item);

            item = new DataItem();
            item.name = "40ms/通道";
            item.value = Flex4011DataModel.MODULECFG_ACQFREQ_50HZ_40MS;
            moduleCfgAcqFreq.Add(item);

            item = new DataItem();
            item.name = "48ms/通道";
            item.value = Flex4011DataModel.MODULECFG_ACQFREQ_39HZ_48MS;
            moduleCfgAcqFreq.Add(item);

            item = new DataItem();
            item.name = "60ms/通道";
            item.value = Flex4011DataModel.MODULECFG_ACQFREQ_33HZ_60MS;
            moduleCfgAcqFreq.Add(item);

            item = new DataItem();
            // From this entry on, the labels add a rejection figure in dB after the time.
            item.name = "100ms/通道(60HZ抑制优于90db)";
            item.value = Flex4011DataModel.MODULECFG_ACQFREQ_19HZ_101MS_6090;
            moduleCfgAcqFreq.Add(item);

            item = new DataItem();
            item.name = "120ms/通道(50HZ抑制优于80db)";
            item.value = Flex4011DataModel.MODULECFG_ACQFREQ_16HZ_120MS_5080;
            moduleCfgAcqFreq.Add(item);

            item = new DataItem();
            item.name = "160ms/通道(50/60HZ抑制优于66db)";
            item.value = Flex4011DataModel.MODULECFG_ACQFREQ_12HZ_160MS;
            moduleCfgAcqFreq.Add(item);

            item = new DataItem();
            item.name = "200ms/通道(50/60HZ抑制优于69db)";
            item.value = Flex4011DataModel.MODULECFG_ACQFREQ_10HZ_200MS;
            moduleCfgAcqFreq.Add(item);

            item = new DataItem();
            item.name = "240ms/通道(50/60HZ抑制优于70db)";
            item.value = Flex4011DataModel.MODULECFG_ACQFREQ_8HZ_240MS;
            moduleCfgAcqFreq.Add(item);

            item = new DataItem();
            item.name = "320ms/通道(50/60HZ抑制优于72db)";
            item.value = Flex4011DataModel.MODULECFG_ACQFREQ_6HZ_320MS;
            moduleCfgAcqFreq.Add(item);

            item = new DataItem();
            item.name = "480ms/通道(50/60HZ抑制优于74db)";
            item.value = Flex4011DataModel.MODULECFG_ACQFREQ_4HZ_480MS;
            moduleCfgAcqFreq.Add(item);

            // moduleCfg-OpenCirCuitDetect
            item = new DataItem();
            // The disabled entry comes first, so index equals code.
            item.name = "关闭热电偶断线检测";
            item.value = Flex4011DataModel.MODULECFG_OPENSNRDETECT_DISABLED;
            moduleCfgOpenCirCuitDetect.Add(item);

            item = new DataItem();
            item.name = "开启热电偶断线检测";
            item.value = Flex4011DataModel.MODULECFG_OPENSNRDETECT_ENABLED;
            moduleCfgOpenCirCuitDetect.Add(item);

            // filrer order
            for (int i = 0; i < 16; i++)
            {
                // Loops over i from 0 to 15; i = 0 gets its own fixed label, while every other i
                // is formatted into its label, so i = 3 gives "3次滤波".
                item = new DataItem();
                item.name = i == 0 ? "不滤波" : string.Format("{0}次滤波", i);
                // The value comes from the int loop counter, while the other lists are filled from
                // ushort fields.
                item.value = i;
                filterOrder.Add(item);
            }
        }
    }
}
