/*
 * Gives the addresses of eight outputs in two blocks: a plain block at 0 to 7 and a power-on block
 * at 32 to 39. Output n therefore sits at n and at 32 + n, so output 5 is at 5 and 37. Both block
 * counts come from DQ_TOTALNUM.
 */
namespace Com.DrasaRen.FlexOneSet.GUI.Flex3015 {
    using System;
    
    public partial class Flex3015DataModel {
        /// <summary>
        /// The counts below read this static readonly value while static fields are being
        /// initialized. C# leaves the order of initializers across partial-class files unspecified.
        /// This field must stay in this file, above its uses, or those counts may read 0.
        /// </summary>
        public static readonly System.UInt16 DQ_TOTALNUM = 8;
        
        public static readonly System.UInt16 MBR_COILS_DQ0_NUM = DQ_TOTALNUM;
        
        public static readonly System.UInt16 MBR_COILS_DQ0_0 = 0;
        
        public static readonly System.UInt16 MBR_COILS_DQ0_1 = 1;
        
        public static readonly System.UInt16 MBR_COILS_DQ0_2 = 2;
        
        public static readonly System.UInt16 MBR_COILS_DQ0_3 = 3;
        
        public static readonly System.UInt16 MBR_COILS_DQ0_4 = 4;
        
        public static readonly System.UInt16 MBR_COILS_DQ0_5 = 5;
        
        public static readonly System.UInt16 MBR_COILS_DQ0_6 = 6;
        
        public static readonly System.UInt16 MBR_COILS_DQ0_7 = 7;
        
        public static readonly System.UInt16 MBR_COILS_DQ0POWERON_NUM = DQ_TOTALNUM;
        
        public static readonly System.UInt16 MBR_COILS_DQ0POWERON_0 = 32;
        
        public static readonly System.UInt16 MBR_COILS_DQ0POWERON_1 = 33;
        
        public static readonly System.UInt16 MBR_COILS_DQ0POWERON_2 = 34;
        
        public static readonly System.UInt16 MBR_COILS_DQ0POWERON_3 = 35;
        
        public static readonly System.UInt16 MBR_COILS_DQ0POWERON_4 = 36;
        
        public static readonly System.UInt16 MBR_COILS_DQ0POWERON_5 = 37;
        
        public static readonly System.UInt16 MBR_COILS_DQ0POWERON_6 = 38;
        
        public static readonly System.UInt16 MBR_COILS_DQ0POWERON_7 = 39;
    }
}
