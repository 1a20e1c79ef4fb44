/*
 * Defines the product identity values and the numeric option codes for serial settings, sensor
 * types and output control methods. Each code family is a run of UInt16 values that starts at 0
 * and rises by one with no gaps. There are nine static ArrayLists, and seven of them share a name
 * with one of those families. The lists start empty and belong to the class rather than to any
 * instance, so one list is shared everywhere. A code is its position within its family, not the
 * quantity written in its name.
 */
namespace Com.DrasaRen.FlexOneSet.GUI.Flex3015 {
    using System;
    
    public partial class Flex3015DataModel {
        /// <summary>
        /// Only this value is a const, so 3015 is copied into callers when they compile, and
        /// changing it means rebuilding every caller. The other identity values are static readonly
        /// and are read at run time. Being a const, this value can also appear in a switch case
        /// label, which the readonly values cannot.
        /// </summary>
        public const System.UInt16 MODULEINFO_PRODUCT_NUMBER = 3015;
        public static readonly System.UInt16 MODULEINFO_PRODUCT_SERIES = 1;
        public static readonly System.UInt16 MODULEINFO_VERSION_HARDWARE = 256;
        public static readonly System.UInt16 MODULEINFO_VERSION_SOFTWARE = 256;
        
        /// <summary>
        /// These lists are static but not readonly. Any code can change their contents or replace
        /// the list reference itself, and the change is seen through every Flex3015DataModel.
        /// ArrayList holds plain object entries, so a value taken out must be cast.
        /// </summary>
        public static System.Collections.ArrayList commBaudrate = new System.Collections.ArrayList();
        
        public static System.Collections.ArrayList commProtocol = new System.Collections.ArrayList();
        
        public static System.Collections.ArrayList commParity = new System.Collections.ArrayList();
        
        public static System.Collections.ArrayList commDatabits = new System.Collections.ArrayList();
        
        public static System.Collections.ArrayList commStopbits = new System.Collections.ArrayList();
        
        public static System.Collections.ArrayList sensorType = new System.Collections.ArrayList();
        
        public static System.Collections.ArrayList filterOrder = new System.Collections.ArrayList();
        
        public static System.Collections.ArrayList almCfgDQ = new System.Collections.ArrayList();
        
        public static System.Collections.ArrayList ctrlMethodDQ = new System.Collections.ArrayList();
        
        /// <summary>
        /// Baud rate codes run from 0 to 7 in rising rate order. If commBaudrate is filled in that
        /// same order, a code doubles as its index: SERCOMM_BAUDRATE_9600 is 3, which is the fourth
        /// entry.
        /// </summary>
        public static readonly System.UInt16 SERCOMM_BAUDRATE_1200 = 0;
        
        public static readonly System.UInt16 SERCOMM_BAUDRATE_2400 = 1;
        
        public static readonly System.UInt16 SERCOMM_BAUDRATE_4800 = 2;
        
        public static readonly System.UInt16 SERCOMM_BAUDRATE_9600 = 3;
        
        public static readonly System.UInt16 SERCOMM_BAUDRATE_19200 = 4;
        
        public static readonly System.UInt16 SERCOMM_BAUDRATE_38400 = 5;
        
        public static readonly System.UInt16 SERCOMM_BAUDRATE_57600 = 6;
        
        public static readonly System.UInt16 SERCOMM_BAUDRATE_115200 = 7;
        
        public static readonly System.UInt16 SERCOMM_PROTOCOL_MODRTU = 0;
        
        public static readonly System.UInt16 SERCOMM_PROTOCOL_MODASC = 1;
        
        public static readonly System.UInt16 SERCOMM_PROTOCOL_ADAM = 2;
        
        public static readonly System.UInt16 SERCOMM_PROTOCOL_ADAMCHECKSUM = 3;
        
        public static readonly System.UInt16 SERCOMM_PARITY_NONE = 0;
        
        public static readonly System.UInt16 SERCOMM_PARITY_EVEN = 1;
        
        public static readonly System.UInt16 SERCOMM_PARITY_ODD = 2;
        
        /// <summary>
        /// The stored code is not the bit count. Seven data bits is code 0 and eight is code 1. The
        /// stop bit codes below shift the same way, so two stop bits is code 1.
        /// </summary>
        public static readonly System.UInt16 SERCOMM_DATABITS_7 = 0;
        
        public static readonly System.UInt16 SERCOMM_DATABITS_8 = 1;
        
        public static readonly System.UInt16 SERCOMM_STOPBITS_1 = 0;
        
        public static readonly System.UInt16 SERCOMM_STOPBITS_2 = 1;
        
        /// <summary>
        /// Sensor type codes run from 0 to 34, which is 35 codes in all. A new type should take 35.
        /// Renumbering an existing code would change the meaning of any value already saved under
        /// the old number.
        /// </summary>
        public static readonly System.UInt16 SENSORTYPE_NTC_10K_3600 = 0;
        
        public static readonly System.UInt16 SENSORTYPE_NTC_5K_3950 = 1;
        
        public static readonly System.UInt16 SENSORTYPE_NTC_10K_3892 = 2;
        
        public static readonly System.UInt16 SENSORTYPE_VOLTAGE_0_1V = 3;
        
        public static readonly System.UInt16 SENSORTYPE_VOLTAGE_0_5V = 4;
        
        public static readonly System.UInt16 SENSORTYPE_VOLTAGE_0_10V = 5;
        
        public static readonly System.UInt16 SENSORTYPE_CURRENT_0_10MA = 6;
        
        public static readonly System.UInt16 SENSORTYPE_VOLTAGE_0_20MA = 7;
        
        public static readonly System.UInt16 SENSORTYPE_NTC_YSIBMIX_10K = 8;
        
        public static readonly System.UInt16 SENSORTYPE_NTC_YSIHMIX_10K = 9;
        
        public static readonly System.UInt16 SENSORTYPE_NTC_10K_3455 = 10;
        
        public static readonly System.UInt16 SENSORTYPE_NTC_10K_3435 = 11;
        
        public static readonly System.UInt16 SENSORTYPE_NTC_10K_3977 = 12;
        
        public static readonly System.UInt16 SENSORTYPE_NTC_5K_3470 = 13;
        
        public static readonly System.UInt16 SENSORTYPE_NTC_10K_3470 = 14;
        
        public static readonly System.UInt16 SENSORTYPE_NTC_10K_3950 = 15;
        
        public static readonly System.UInt16 SENSORTYPE_RES_6500OHM = 16;
        
        public static readonly System.UInt16 SENSORTYPE_NTC_50K_3950 = 17;
        
        public static readonly System.UInt16 SENSORTYPE_NTC_10K_3820 = 18;
        
        public static readonly System.UInt16 SENSORTYPE_NTC_6K8_3975 = 19;
        
        public static readonly System.UInt16 SENSORTYPE_NTC_100K_4480_B25_B100 = 20;
        
        public static readonly System.UInt16 SENSORTYPE_NTC_5K_3375_B25_B50 = 21;
        
        public static readonly System.UInt16 SENSORTYPE_NTC_10K_3992_B25_B85 = 22;
        
        public static readonly System.UInt16 SENSORTYPE_NTC_20K_HONEYWELL = 23;
        
        public static readonly System.UInt16 SENSORTYPE_NTC_100K_4267_ABC = 24;
        
        public static readonly System.UInt16 SENSORTYPE_NTC_100K_NTC20141208_ABC = 25;
        
        public static readonly System.UInt16 SENSORTYPE_NTC_1K_JININGTUOXIN_ABC = 26;
        
        public static readonly System.UInt16 SENSORTYPE_NTC_8495_3450_ABC = 27;
        
        public static readonly System.UInt16 SENSORTYPE_NTC_10K_3435_ABC = 28;
        
        public static readonly System.UInt16 SENSORTYPE_NTC_R100K_B25_50_3950_ABC = 29;
        
        public static readonly System.UInt16 SENSORTYPE_NTC_R3K3_B0_100_3970_ABC = 30;
        
        public static readonly System.UInt16 SENSORTYPE_NTC_WHBAS1_ABC = 31;
        
        public static readonly System.UInt16 SENSORTYPE_NTC_WHBAS2_ABC = 32;
        
        public static readonly System.UInt16 SENSORTYPE_NTC_ZZCPS1_ABC = 33;
        
        public static readonly System.UInt16 SENSORTYPE_NTC_ZZCPS2_ABC = 34;
        
        /// <summary>
        /// Control method codes run from 0 to 6. Code 0 is the common mode, 1 and 2 are the heat
        /// and cool control modes, and 3 to 6 are the four alarm modes. While this order holds, a
        /// test such as code &gt;= 3 selects exactly the alarm group.
        /// </summary>
        public static readonly System.UInt16 DQ_CTRLMETHOD_COMMON = 0;
        
        public static readonly System.UInt16 DQ_CTRLMETHOD_CONTROL_HEAT = 1;
        
        public static readonly System.UInt16 DQ_CTRLMETHOD_CONTROL_COOL = 2;
        
        public static readonly System.UInt16 DQ_CTRLMETHOD_ALARM_HIGH = 3;
        
        public static readonly System.UInt16 DQ_CTRLMETHOD_ALARM_LOW = 4;
        
        public static readonly System.UInt16 DQ_CTRLMETHOD_ALARM_INSIDEHIGHLOW = 5;
        
        public static readonly System.UInt16 DQ_CTRLMETHOD_ALARM_OUTOFHIGHLOW = 6;
    }
}
