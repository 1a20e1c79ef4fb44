/*
 * Holds the measure mode codes 0 to 2 and four pairs of signed limits named for a 100 mV and a
 * 1000 mV range. The limits are int rather than UInt16 because six of the eight are negative.
 */
namespace Com.DrasaRen.FlexOneSet.GUI.Flex3015 {
    using System;
    
    public partial class Flex3015DataModel {
        public static readonly System.UInt16 MEASUREMODE_TEMP = 0;
        
        public static readonly System.UInt16 MEASUREMODE_VOL = 1;
        
        public static readonly System.UInt16 MEASUREMODE_VOL_CALIB_SYSOFFSET = 2;
        
        /// <summary>
        /// Each LOW/HIGH pair is ascending. For example, the 100 mV low pair runs from -4100000 to
        /// -3700000, a width of 400000, and the 1000 mV low pair is only 40000 wide.
        /// </summary>
        public static readonly int AD_MSV_100MV_LOW_LOW = -4100000;
        
        public static readonly int AD_MSV_100MV_LOW_HIGH = -3700000;
        
        public static readonly int AD_MSV_100MV_HIGH_LOW = -1100000;
        
        public static readonly int AD_MSV_100MV_HIGH_HIGH = -800000;
        
        public static readonly int AD_MSV_1000MV_LOW_LOW = -240000;
        
        public static readonly int AD_MSV_1000MV_LOW_HIGH = -200000;
        
        public static readonly int AD_MSV_1000MV_HIGH_LOW = 2400000;
        
        public static readonly int AD_MSV_1000MV_HIGH_HIGH = 2800000;
    }
}
