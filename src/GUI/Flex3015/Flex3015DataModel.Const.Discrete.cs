/*
 * Maps the device's values to UInt16 addresses, grouped as a base address plus a _NUM count of how
 * many consecutive slots the group covers. Every per-channel group takes its count from
 * CHANNEL_TOTALNUM_SNRINPUT. Only the first two or four channels have named constants, so later
 * channels are found as base plus offset. The low groups sit in blocks 32 or 16 apart. The serial
 * settings and the name and version settings are short, fully named runs at 512 and 528. The
 * groups from 61440 up hold module info, mode, restart, password and calibration slots.
 */
namespace Com.DrasaRen.FlexOneSet.GUI.Flex3015 {
    using System;
    
    public partial class Flex3015DataModel {
        /// <summary>
        /// Changing this count resizes every group derived from it. Above 16 it would run the
        /// 16-wide blocks from 224 into each other, and above 8 it would do the same to the
        /// two-slots-per-channel blocks from 61712. It must stay above its uses in this file,
        /// because initializer order across partial-class files is unspecified.
        /// </summary>
        public static readonly System.UInt16 CHANNEL_TOTALNUM_SNRINPUT = 8;
        
        public static readonly System.UInt16 MBR_MEASVALUE_NUM = CHANNEL_TOTALNUM_SNRINPUT;
        
        /// <summary>
        /// Channels beyond CHN1 have no constant. At one slot per channel, channel 3 is at 3 here
        /// and at 32 + 3 = 35 in the calibration group that follows.
        /// </summary>
        public static readonly System.UInt16 MBR_MEASVALUE_CHN0 = 0;
        
        public static readonly System.UInt16 MBR_MEASVALUE_CHN1 = 1;
        
        public static readonly System.UInt16 MBR_MEASVALUE_CALIB_NUM = CHANNEL_TOTALNUM_SNRINPUT;
        
        public static readonly System.UInt16 MBR_MEASVALUE_CALIB_CHN0 = 32;
        
        public static readonly System.UInt16 MBR_MEASVALUE_CALIB_CHN1 = 33;
        
        public static readonly System.UInt16 MBR_ENGCALIB_NUM = CHANNEL_TOTALNUM_SNRINPUT;
        
        public static readonly System.UInt16 MBR_ENGCALIB_CHN0 = 64;
        
        public static readonly System.UInt16 MBR_ENGCALIB_CHN1 = 65;
        
        public static readonly System.UInt16 MBR_SENSORTYPE_NUM = CHANNEL_TOTALNUM_SNRINPUT;
        
        public static readonly System.UInt16 MBR_SENSORTYPE_CHN0 = 96;
        
        public static readonly System.UInt16 MBR_SENSORTYPE_CHN1 = 97;
        
        public static readonly System.UInt16 MBR_ADCFILTERORDER_NUM = CHANNEL_TOTALNUM_SNRINPUT;
        
        public static readonly System.UInt16 MBR_ADCFILTERORDER_CHN0 = 128;
        
        public static readonly System.UInt16 MBR_ADCFILTERORDER_CHN1 = 129;
        
        /// <summary>
        /// This count goes with the single MBR_CJC_ENABLE address that follows, just as
        /// MBR_CHANNEL_ENABLED_NUM goes with MBR_CHANNEL_ENABLED. Both are single slots, not
        /// per-channel blocks.
        /// </summary>
        public static readonly System.UInt16 MBR_TCCOLDCOMPENSATION_NUM = 1;
        
        public static readonly System.UInt16 MBR_CJC_ENABLE = 128;
        
        public static readonly System.UInt16 MBR_CHANNEL_ENABLED_NUM = 1;
        
        public static readonly System.UInt16 MBR_CHANNEL_ENABLED = 144;
        
        /// <summary>
        /// The two shared output settings sit at 208 and 209, which matches the count of 2.
        /// </summary>
        public static readonly System.UInt16 MBR_DQCFGCOMMON_NUM = 2;
        
        public static readonly System.UInt16 MBR_DQCFGCOMMON_COMMTIMEOUT = 208;
        
        public static readonly System.UInt16 MBR_DQCFGCOMMON_SAFETYSTATUS = 209;
        
        /// <summary>
        /// From here the per-channel groups step by 16 and name only channels 0 to 3, even though
        /// each count is 8. With one slot per channel, channel 6 of this group is 224 + 6 = 230,
        /// which is still below the next base of 240.
        /// </summary>
        public static readonly System.UInt16 MBR_DQCONFIG_NUM = CHANNEL_TOTALNUM_SNRINPUT;
        
        public static readonly System.UInt16 MBR_DQCONFIG_CHN0 = 224;
        
        public static readonly System.UInt16 MBR_DQCONFIG_CHN1 = 225;
        
        public static readonly System.UInt16 MBR_DQCONFIG_CHN2 = 226;
        
        public static readonly System.UInt16 MBR_DQCONFIG_CHN3 = 227;
        
        public static readonly System.UInt16 MBR_DQALARMCONFIG_NUM = CHANNEL_TOTALNUM_SNRINPUT;
        
        public static readonly System.UInt16 MBR_DQALARMCONFIG_CHN0 = 240;
        
        public static readonly System.UInt16 MBR_DQALARMCONFIG_CHN1 = 241;
        
        public static readonly System.UInt16 MBR_DQALARMCONFIG_CHN2 = 242;
        
        public static readonly System.UInt16 MBR_DQALARMCONFIG_CHN3 = 243;
        
        public static readonly System.UInt16 MBR_ALARMHIGHVALUE_NUM = CHANNEL_TOTALNUM_SNRINPUT;
        
        public static readonly System.UInt16 MBR_ALARMHIGHVALUE_CHN0 = 256;
        
        public static readonly System.UInt16 MBR_ALARMHIGHVALUE_CHN1 = 257;
        
        public static readonly System.UInt16 MBR_ALARMHIGHVALUE_CHN2 = 258;
        
        public static readonly System.UInt16 MBR_ALARMHIGHVALUE_CHN3 = 259;
        
        public static readonly System.UInt16 MBR_ALARMHIGHDEADBAND_NUM = CHANNEL_TOTALNUM_SNRINPUT;
        
        public static readonly System.UInt16 MBR_ALARMHIGHDEADBAND_CHN0 = 272;
        
        public static readonly System.UInt16 MBR_ALARMHIGHDEADBAND_CHN1 = 273;
        
        public static readonly System.UInt16 MBR_ALARMHIGHDEADBAND_CHN2 = 274;
        
        public static readonly System.UInt16 MBR_ALARMHIGHDEADBAND_CHN3 = 275;
        
        public static readonly System.UInt16 MBR_ALARMLOWVALUE_NUM = CHANNEL_TOTALNUM_SNRINPUT;
        
        public static readonly System.UInt16 MBR_ALARMLOWVALUE_CHN0 = 288;
        
        public static readonly System.UInt16 MBR_ALARMLOWVALUE_CHN1 = 289;
        
        public static readonly System.UInt16 MBR_ALARMLOWVALUE_CHN2 = 290;
        
        public static readonly System.UInt16 MBR_ALARMLOWVALUE_CHN3 = 291;
        
        public static readonly System.UInt16 MBR_ALARMLOWDEADBAND_NUM = CHANNEL_TOTALNUM_SNRINPUT;
        
        public static readonly System.UInt16 MBR_ALARMLOWDEADBAND_CHN0 = 304;
        
        public static readonly System.UInt16 MBR_ALARMLOWDEADBAND_CHN1 = 305;
        
        public static readonly System.UInt16 MBR_ALARMLOWDEADBAND_CHN2 = 306;
        
        public static readonly System.UInt16 MBR_ALARMLOWDEADBAND_CHN3 = 307;
        
        public static readonly System.UInt16 MBR_SETPOINT_NUM = CHANNEL_TOTALNUM_SNRINPUT;
        
        public static readonly System.UInt16 MBR_SETPOINT_CHN0 = 320;
        
        public static readonly System.UInt16 MBR_SETPOINT_CHN1 = 321;
        
        public static readonly System.UInt16 MBR_SETPOINT_CHN2 = 322;
        
        public static readonly System.UInt16 MBR_SETPOINT_CHN3 = 323;
        
        public static readonly System.UInt16 MBR_SETPOINTDEADBAND_NUM = CHANNEL_TOTALNUM_SNRINPUT;
        
        public static readonly System.UInt16 MBR_SETPOINTDEADBAND_CHN0 = 336;
        
        public static readonly System.UInt16 MBR_SETPOINTDEADBAND_CHN1 = 337;
        
        public static readonly System.UInt16 MBR_SETPOINTDEADBAND_CHN2 = 338;
        
        public static readonly System.UInt16 MBR_SETPOINTDEADBAND_CHN3 = 339;
        
        /// <summary>
        /// The serial settings fill 512 to 519, one per slot, so the count of 8 covers exactly the
        /// eight named addresses. The same holds for the four name and version slots at 528 to 531.
        /// </summary>
        public static readonly System.UInt16 MBR_USART_NUM = 8;
        
        public static readonly System.UInt16 MBR_USART_ADDRESS = 512;
        
        public static readonly System.UInt16 MBR_USART_BAUDRATE = 513;
        
        public static readonly System.UInt16 MBR_USART_PROTOCOL = 514;
        
        public static readonly System.UInt16 MBR_USART_PARITY = 515;
        
        public static readonly System.UInt16 MBR_USART_DATABITS = 516;
        
        public static readonly System.UInt16 MBR_USART_STOPBITS = 517;
        
        public static readonly System.UInt16 MBR_USART_RESPONSEDELAY = 518;
        
        public static readonly System.UInt16 MBR_USART_ACTIVEOUTPUTINTERVAL = 519;
        
        public static readonly System.UInt16 MBR_DEVICE_NAMEVERSION_NUM = 4;
        
        public static readonly System.UInt16 MBR_DEVICE_MODULENAME1 = 528;
        
        public static readonly System.UInt16 MBR_DEVICE_MODULENAME2 = 529;
        
        public static readonly System.UInt16 MBR_DEVICE_VERSION1 = 530;
        
        public static readonly System.UInt16 MBR_DEVICE_VERSION2 = 531;
        
        /// <summary>
        /// This count covers the one address that follows, MBR_USART_SWITCHADDRESS.
        /// </summary>
        public static readonly System.UInt16 MBR_ADDTCFG_NUM = 1;
        
        public static readonly System.UInt16 MBR_USART_SWITCHADDRESS = 61184;
        
        /// <summary>
        /// The four module info slots run from 61440 to 61443. The mode, restart and system offset
        /// slots after them are single addresses with no count. The two password slots at 61459 and
        /// 61460 have a count of 2.
        /// </summary>
        public static readonly System.UInt16 MBR_D_MODINFO_NUM = 4;
        
        public static readonly System.UInt16 MBR_D_MODINFO_YYYY = 61440;
        
        public static readonly System.UInt16 MBR_D_MODINFO_MMDD = 61441;
        
        public static readonly System.UInt16 MBR_D_MODINFO_HHMM = 61442;
        
        public static readonly System.UInt16 MBR_D_MODINFO_PRODUCTID = 61443;
        
        public static readonly System.UInt16 MBR_D_MEASUREMODE = 61456;
        
        public static readonly System.UInt16 MBR_D_RESTART = 61457;
        
        public static readonly System.UInt16 MBR_D_SYSTEMOFFSET = 61458;
        
        public static readonly System.UInt16 MBR_D_DEBUGENABLE_PASSWORD_NUM = 2;
        
        public static readonly System.UInt16 MBR_D_DEBUGENABLE_PASSWORD1 = 61459;
        
        public static readonly System.UInt16 MBR_D_DEBUGENABLE_PASSWORD2 = 61460;
        
        public static readonly System.UInt16 MBR_D_MEASUREVALUE_NUM = CHANNEL_TOTALNUM_SNRINPUT;
        
        /// <summary>
        /// Measure values take two addresses per channel, so channel n starts at 61712 + 2n. Eight
        /// channels end at 61727, just below 61728, where the first calibration point block begins.
        /// </summary>
        public static readonly System.UInt16 MBR_D_MEASUREVALUE_CHNL0 = 61712;
        
        public static readonly System.UInt16 MBR_D_MEASUREVALUE_CHNL1 = 61714;
        
        public static readonly System.UInt16 MBR_D_CALIBPOINT_CHNLNUM = CHANNEL_TOTALNUM_SNRINPUT;
        
        /// <summary>
        /// The four calibration point blocks use the same two-per-channel step and start 16 apart,
        /// at 61728, 61744, 61760 and 61776. Channel n of a block is at its base + 2n, so channel 3
        /// of the second 1000 mV block is 61776 + 6 = 61782. MBR_D_CALIBPOINT_CHNLNUM is the
        /// channel count for all four blocks.
        /// </summary>
        public static readonly System.UInt16 MBR_D_CALIBPOINT100MV_1_CHNL0 = 61728;
        
        public static readonly System.UInt16 MBR_D_CALIBPOINT100MV_1_CHNL1 = 61730;
        
        public static readonly System.UInt16 MBR_D_CALIBPOINT100MV_2_CHNL0 = 61744;
        
        public static readonly System.UInt16 MBR_D_CALIBPOINT100MV_2_CHNL1 = 61746;
        
        public static readonly System.UInt16 MBR_D_CALIBPOINT1000MV_1_CHNL0 = 61760;
        
        public static readonly System.UInt16 MBR_D_CALIBPOINT1000MV_1_CHNL1 = 61762;
        
        public static readonly System.UInt16 MBR_D_CALIBPOINT1000MV_2_CHNL0 = 61776;
        
        public static readonly System.UInt16 MBR_D_CALIBPOINT1000MV_2_CHNL1 = 61778;
    }
}
