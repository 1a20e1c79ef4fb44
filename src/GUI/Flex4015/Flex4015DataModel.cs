/*
 * Defines the register map and choice lists for a six-channel input module reached over Modbus.
 * Constants hold holding-register addresses, block sizes and the numeric codes the module uses for
 * serial settings, sensor type and measurement mode. The static constructor fills ArrayLists with
 * DataItem entries, each pairing a display label with its code, so a chosen entry's value can be
 * written as a register value. Nothing here talks to a device. MessageEventArgs wraps one
 * CommResponse so it can travel with an event.
 */
using System;
using System.Collections;

using Modbus.Device;

using Com.DrasaRen.FlexOneSet.Common;

namespace Com.DrasaRen.FlexOneSet.GUI.Flex4015 {
	/// <summary>
	/// Every member is static, so an instance holds no state of its own.
	/// </summary>
	public class Flex4015DataModel {

		/// <summary>
		/// This is a compile-time const while its neighbours are static readonly, so other
		/// assemblies that read it keep the value they were built with until they are rebuilt.
		/// </summary>
		public const ushort MODULEINFO_PRODUCT_NUMBER = 0x0FAF;
		public readonly static ushort MODULEINFO_PRODUCT_SERIES = 1;
		public readonly static ushort MODULEINFO_VERSION_HARDWARE = 0x0100;
		public readonly static ushort MODULEINFO_VERSION_SOFTWARE = 0x0100;

		/// <summary>
		/// Baud rates are stored as codes 0 to 7, not bit rates: 9600 bps is sent as 3, not 9600.
		/// </summary>
		public readonly static ushort SERCOMM_BAUDRATE_1200   = 0;
		public readonly static ushort SERCOMM_BAUDRATE_2400   = 1;
		public readonly static ushort SERCOMM_BAUDRATE_4800   = 2;
		public readonly static ushort SERCOMM_BAUDRATE_9600   = 3;
		public readonly static ushort SERCOMM_BAUDRATE_19200  = 4;
		public readonly static ushort SERCOMM_BAUDRATE_38400  = 5;
		public readonly static ushort SERCOMM_BAUDRATE_57600  = 6;
		public readonly static ushort SERCOMM_BAUDRATE_115200 = 7;
		/// <summary>
		/// The static constructor adds all eight codes in ascending order, so an entry's index
		/// equals its value (index 3 holds "9600bps" with value 3).
		/// </summary>
		public static ArrayList commBaudrate = new ArrayList();

		public readonly static ushort SERCOMM_PROTOCOL_MODRTU           = 0;
		public readonly static ushort SERCOMM_PROTOCOL_MODASC           = 1;
		public readonly static ushort SERCOMM_PROTOCOL_ADAM             = 2;
		public readonly static ushort SERCOMM_PROTOCOL_ADAMCHECKSUM     = 3;
		/// <summary>
		/// Filled with four entries in code order, so index equals value here too.
		/// </summary>
		public static ArrayList commProtocol = new ArrayList();

		public readonly static ushort SERCOMM_PARITY_NONE = 0;
		public readonly static ushort SERCOMM_PARITY_EVEN = 1;
		public readonly static ushort SERCOMM_PARITY_ODD  = 2;
		/// <summary>
		/// Three entries, none, even and odd, added in code order, so index equals value.
		/// </summary>
		public static ArrayList commParity = new ArrayList();

		public readonly static ushort SERCOMM_DATABITS_7 = 0;
		public readonly static ushort SERCOMM_DATABITS_8 = 1;
		/// <summary>
		/// Holds a single entry, the 8-bit option with code 1. Its position (0) differs from its
		/// code, so callers must read DataItem.value rather than the list index.
		/// </summary>
		public static ArrayList commDatabits = new ArrayList();

		public readonly static ushort SERCOMM_STOPBITS_1 = 0;
		public readonly static ushort SERCOMM_STOPBITS_2 = 1;
		/// <summary>
		/// Two entries, codes 0 and 1, in order, so index equals value.
		/// </summary>
		public static ArrayList commStopbits = new ArrayList();

		/// <summary>
		/// Codes run from 0 to 37. Each family suffix gets a block of four consecutive codes, one
		/// for each nominal size, and the Pt50 code is appended last at 37.
		/// </summary>
		public readonly static ushort SENSORTYPE_PT100_3851     = 0;
		public readonly static ushort SENSORTYPE_PT200_3851     = 1;
		public readonly static ushort SENSORTYPE_PT500_3851     = 2;
		public readonly static ushort SENSORTYPE_PT1000_3851    = 3;
		public readonly static ushort SENSORTYPE_PT100_3916     = 4;
		public readonly static ushort SENSORTYPE_PT200_3916     = 5;
		public readonly static ushort SENSORTYPE_PT500_3916     = 6;
		public readonly static ushort SENSORTYPE_PT1000_3916    = 7;
		public readonly static ushort SENSORTYPE_PT100_3920     = 8;
		public readonly static ushort SENSORTYPE_PT200_3920     = 9;
		public readonly static ushort SENSORTYPE_PT500_3920     = 10;
		public readonly static ushort SENSORTYPE_PT1000_3920    = 11;
		public readonly static ushort SENSORTYPE_PT100_3911     = 12;
		public readonly static ushort SENSORTYPE_PT200_3911     = 13;
		public readonly static ushort SENSORTYPE_PT500_3911     = 14;
		public readonly static ushort SENSORTYPE_PT1000_3911    = 15;
		public readonly static ushort SENSORTYPE_PT100_3928     = 16;
		public readonly static ushort SENSORTYPE_PT200_3928     = 17;
		public readonly static ushort SENSORTYPE_PT500_3928     = 18;
		public readonly static ushort SENSORTYPE_PT1000_3928    = 19;
		public readonly static ushort SENSORTYPE_PT100_3750     = 20;
		public readonly static ushort SENSORTYPE_PT200_3750     = 21;
		public readonly static ushort SENSORTYPE_PT500_3750     = 22;
		public readonly static ushort SENSORTYPE_PT1000_3750    = 23;
		public readonly static ushort SENSORTYPE_NI100_6180     = 24;
		public readonly static ushort SENSORTYPE_NI120_6180     = 25;
		public readonly static ushort SENSORTYPE_NI500_6180     = 26;
		public readonly static ushort SENSORTYPE_NI1000_6180    = 27;
		public readonly static ushort SENSORTYPE_NI100_6720     = 28;
		public readonly static ushort SENSORTYPE_NI120_6720     = 29;
		public readonly static ushort SENSORTYPE_NI500_6720     = 30;
		public readonly static ushort SENSORTYPE_NI1000_6720    = 31;
		public readonly static ushort SENSORTYPE_CU50_428       = 32;
		public readonly static ushort SENSORTYPE_CU100_428      = 33;
		public readonly static ushort SENSORTYPE_CU1000_428     = 34;
		public readonly static ushort SENSORTYPE_R600           = 35;
		public readonly static ushort SENSORTYPE_R4000          = 36;
		public readonly static ushort SENSORTYPE_PT50_3851      = 37;
		/// <summary>
		/// Gets all 38 sensor codes in ascending order, so the list index matches the code.
		/// </summary>
		public static ArrayList sensorType = new ArrayList();

		/// <summary>
		/// Sixteen entries with values 0 to 15; value 0 means no filtering.
		/// </summary>
		public static ArrayList filterOrder = new ArrayList();


		public readonly static ushort MEASUREMODE_TEMP               =  0;
		public readonly static ushort MEASUREMODE_VOL                =  1;
		public readonly static ushort MEASUREMODE_VOL_CALIB_SYSOFFSET=  2;

		/// <summary>
		/// Each range has a LOW and a HIGH end. Worked out, the 100 mV pairs give -4100000 to
		/// -3700000 and -1100000 to -800000, and the 1000 mV pairs give -240000 to -200000 and
		/// 2400000 to 2800000.
		/// </summary>
		public readonly static int AD_MSV_100MV_LOW_LOW   =-(4022000 + 78000);
		public readonly static int AD_MSV_100MV_LOW_HIGH  =-(4022000 - 322000);
		public readonly static int AD_MSV_100MV_HIGH_LOW  =-(1022000 + 78000);
		public readonly static int AD_MSV_100MV_HIGH_HIGH =-800000;
		public readonly static int AD_MSV_1000MV_LOW_LOW  =-(202000 + 38000);
		public readonly static int AD_MSV_1000MV_LOW_HIGH =-200000;
		public readonly static int AD_MSV_1000MV_HIGH_LOW =2400000;
		public readonly static int AD_MSV_1000MV_HIGH_HIGH=2800000;


		/// <summary>
		/// Each per-channel block below takes its count from this value, so changing it resizes all
		/// of them together.
		/// </summary>
		public readonly static ushort CHANNEL_TOTALNUM_SNRINPUT = 6;
		public readonly static ushort MBR_MEASVALUE_NUM =  CHANNEL_TOTALNUM_SNRINPUT;
		/// <summary>
		/// Only the first two channel addresses are named and they differ by 1, so six channels
		/// occupy 0x0000 to 0x0005.
		/// </summary>
		public readonly static ushort MBR_MEASVALUE_CHN0 = 0x0000;
		public readonly static ushort MBR_MEASVALUE_CHN1 = 0x0001;
		
		public readonly static ushort MBR_MEASVALUE_CALIB_NUM =  CHANNEL_TOTALNUM_SNRINPUT;
		/// <summary>
		/// The calibrated-value block steps by 1 per channel from 0x0020, so six channels end at
		/// 0x0025.
		/// </summary>
		public readonly static ushort MBR_MEASVALUE_CALIB_CHN0  = 0x0020;
		public readonly static ushort MBR_MEASVALUE_CALIB_CHN1  = 0x0021;

		public readonly static ushort MBR_ENGCALIB_NUM = CHANNEL_TOTALNUM_SNRINPUT;
		/// <summary>
		/// Steps by 1 from 0x0030, so six channels end at 0x0035.
		/// </summary>
		public readonly static ushort MBR_ENGCALIB_CHN0  =0x0030;
		public readonly static ushort MBR_ENGCALIB_CHN1 = 0x0031;


		public readonly static ushort MBR_SENSORTYPE_NUM =  CHANNEL_TOTALNUM_SNRINPUT;
		/// <summary>
		/// Sensor-type codes from sensorType go here, one register per channel, spanning 0x0060 to
		/// 0x0065.
		/// </summary>
		public readonly static ushort MBR_SENSORTYPE_CHN0 = 0x0060;
		public readonly static ushort MBR_SENSORTYPE_CHN1 = 0x0061;

		public readonly static ushort MBR_ADCFILTERORDER_NUM =  CHANNEL_TOTALNUM_SNRINPUT;
		/// <summary>
		/// Filter-order values from filterOrder go here, one register per channel, spanning 0x0070
		/// to 0x0075.
		/// </summary>
		public readonly static ushort MBR_ADCFILTERORDER_CHN0= 0x0070;
		public readonly static ushort MBR_ADCFILTERORDER_CHN1= 0x0071;

		/// <summary>
		/// This block is a single register, not one per channel.
		/// </summary>
		public readonly static ushort MBR_TCCOLDCOMPENSATION_NUM= 1;
		public readonly static ushort MBR_CJC_ENABLE = 0x0080;

		/// <summary>
		/// A single register, unlike the per-channel blocks above it.
		/// </summary>
		public readonly static ushort MBR_CHANNEL_ENABLED_NUM= 1;
		public readonly static ushort MBR_CHANNEL_ENABLED = 0x0090;



		/// <summary>
		/// The eight serial registers are contiguous from 0x0200 to 0x0207, so one read of
		/// MBR_USART_NUM registers starting at MBR_USART_ADDRESS covers them all. Baud rate,
		/// protocol, parity, data bits and stop bits take the codes from the lists above.
		/// </summary>
		public readonly static ushort MBR_USART_NUM =  8;
		public readonly static ushort MBR_USART_ADDRESS = 0x0200;
		public readonly static ushort MBR_USART_BAUDRATE = 0x0201;
		public readonly static ushort MBR_USART_PROTOCOL = 0x0202;
		public readonly static ushort MBR_USART_PARITY = 0x0203;
		public readonly static ushort MBR_USART_DATABITS = 0x0204;
		public readonly static ushort MBR_USART_STOPBITS = 0x0205;
		public readonly static ushort MBR_USART_RESPONSEDELAY = 0x0206;
		public readonly static ushort MBR_USART_ACTIVEOUTPUTINTERVAL = 0x0207;


		/// <summary>
		/// Four contiguous registers, 0x0210 to 0x0213.
		/// </summary>
		public readonly static ushort MBR_DEVICE_NAMEVERSION_NUM =  4;
		public readonly static ushort MBR_DEVICE_MODULENAME1= 0x0210;
		public readonly static ushort  MBR_DEVICE_MODULENAME2= 0x0211;
		public readonly static ushort MBR_DEVICE_VERSION1= 0x0212;
		public readonly static ushort  MBR_DEVICE_VERSION2= 0x0213;

		public readonly static ushort MBR_ADDTCFG_NUM= 1;
		/// <summary>
		/// This address sits outside the 0x0200 serial block, so a block read of that range does
		/// not include it.
		/// </summary>
		public readonly static ushort MBR_USART_SWITCHADDRESS= 0xEF00;


		/// <summary>
		/// Four contiguous registers, 0xF000 to 0xF003.
		/// </summary>
		public readonly static ushort MBR_D_MODINFO_NUM = 4;
		public readonly static ushort MBR_D_MODINFO_YYYY = 0xF000;
		public readonly static ushort MBR_D_MODINFO_MMDD = 0xF001;
		public readonly static ushort MBR_D_MODINFO_HHMM = 0xF002;
		public readonly static ushort MBR_D_MODINFO_PRODUCTID = 0xF003;

		public readonly static ushort MBR_D_MEASUREMODE = 0xF010;
		public readonly static ushort MBR_D_RESTART = 0xF011;
		public readonly static ushort MBR_D_SYSTEMOFFSET = 0xF012;

		/// <summary>
		/// Two contiguous registers, 0xF013 and 0xF014.
		/// </summary>
		public readonly static ushort MBR_D_DEBUGENABLE_PASSWORD_NUM = 2;
		public readonly static ushort MBR_D_DEBUGENABLE_PASSWORD1= 0xF013;
		public readonly static ushort MBR_D_DEBUGENABLE_PASSWORD2 = 0xF014;

		/// <summary>
		/// Channel addresses step by 2, so each channel spans two registers. Channel 5 starts at
		/// 0xF11A and the block ends at 0xF11B.
		/// </summary>
		public readonly static ushort MBR_D_MEASUREVALUE_NUM = CHANNEL_TOTALNUM_SNRINPUT;
		public readonly static ushort MBR_D_MEASUREVALUE_CHNL0 = 0xF110;
		public readonly static ushort MBR_D_MEASUREVALUE_CHNL1 = 0xF112;


		/// <summary>
		/// Four calibration-point blocks start at 0xF120, 0xF130, 0xF140 and 0xF150, each stepping
		/// by 2 per channel. Six channels use 12 registers, which fit inside each 16-address gap.
		/// </summary>
		public readonly static ushort  MBR_D_CALIBPOINT_CHNLNUM = CHANNEL_TOTALNUM_SNRINPUT;
		public readonly static ushort   MBR_D_CALIBPOINT100MV_1_CHNL0= 0xF120;
		public readonly static ushort  MBR_D_CALIBPOINT100MV_1_CHNL1 = 0XF122;
		public readonly static ushort  MBR_D_CALIBPOINT100MV_2_CHNL0 = 0XF130;
		public readonly static ushort   MBR_D_CALIBPOINT100MV_2_CHNL1 = 0XF132;
		public readonly static ushort   MBR_D_CALIBPOINT1000MV_1_CHNL0 = 0XF140;
		public readonly static ushort   MBR_D_CALIBPOINT1000MV_1_CHNL1 = 0XF142;
		public readonly static ushort   MBR_D_CALIBPOINT1000MV_2_CHNL0 = 0XF150;
		public readonly static ushort   MBR_D_CALIBPOINT1000MV_2_CHNL1 = 0XF152;

		#region 报警配置选项
		/// <summary>
		/// Filled with one entry per input channel, labelled AI-0 upward.
		/// </summary>
		public static ArrayList almCfgDQ = new ArrayList();
		public static ArrayList ctrlMethodDQ = new ArrayList();
		#endregion

		/// <summary>
		/// This runs once, before the first access to any static field. The field initializers
		/// above run first, so the lists already exist when Add is called. Reading the const
		/// MODULEINFO_PRODUCT_NUMBER does not trigger it.
		/// </summary>
		static Flex4015DataModel() {
			// Each entry gets a fresh DataItem because the lists store references; reusing one
			// object would leave every entry showing the last name and value.
			DataItem item;
			

			item = new DataItem();
			item.name  = "1200bps";
			item.value = SERCOMM_BAUDRATE_1200;
			commBaudrate.Add(item);

			item = new DataItem();
			item.name  = "2400bps";
			item.value = SERCOMM_BAUDRATE_2400;
			commBaudrate.Add(item);

			item = new DataItem();
			item.name  = "4800bps";
			item.value = SERCOMM_BAUDRATE_4800;
			commBaudrate.Add(item);

			item = new DataItem();
			item.name  = "9600bps";
			item.value = SERCOMM_BAUDRATE_9600;
			commBaudrate.Add(item);

			item = new DataItem();
			item.name  = "19200bps";
			item.value = SERCOMM_BAUDRATE_19200;
			commBaudrate.Add(item);

			item = new DataItem();
			item.name  = "38400bps";
			item.value = SERCOMM_BAUDRATE_38400;
			commBaudrate.Add(item);

			item = new DataItem();
			item.name  = "57600bps";
			item.value = SERCOMM_BAUDRATE_57600;
			commBaudrate.Add(item);

			item = new DataItem();
			item.name  = "115200bps";
			item.value = SERCOMM_BAUDRATE_115200;
			commBaudrate.Add(item);


			item = new DataItem();
			item.name  = "Modbus-RTU";
			item.value = SERCOMM_PROTOCOL_MODRTU;
			commProtocol.Add(item);

			item = new DataItem();
			item.name  = "Modbus-ASCII";
			item.value = SERCOMM_PROTOCOL_MODASC;
			commProtocol.Add(item);

			item = new DataItem();
			item.name  = "ADAM研华";
			item.value = SERCOMM_PROTOCOL_ADAM;
			commProtocol.Add(item);

			item = new DataItem();
			item.name  = "ADAM研华(校验)";
			item.value = SERCOMM_PROTOCOL_ADAMCHECKSUM;
			commProtocol.Add(item);


			item = new DataItem();
			// The parity labels are Chinese display text for none, even and odd parity.
			item.name  = "无校验";
			item.value = SERCOMM_PARITY_NONE;
			commParity.Add(item);

			item = new DataItem();
			item.name  = "偶校验";
			item.value = SERCOMM_PARITY_EVEN;
			commParity.Add(item);

			item = new DataItem();
			item.name  = "奇校验";
			item.value = SERCOMM_PARITY_ODD;
			commParity.Add(item);


			// Only the 8-bit option is offered, with code SERCOMM_DATABITS_8 (1).
			item = new DataItem();
			item.name  = "8位";
			item.value = SERCOMM_DATABITS_8;
			commDatabits.Add(item);

			item = new DataItem();
			item.name  = "1位";
			item.value = SERCOMM_STOPBITS_1;
			commStopbits.Add(item);

			item = new DataItem();
			item.name  = "2位";
			item.value = SERCOMM_STOPBITS_2;
			commStopbits.Add(item);

			item = new DataItem();
			item.name  = "Pt100-3851";
			item.value = SENSORTYPE_PT100_3851;
			sensorType.Add(item);

			item = new DataItem();
			item.name  = "Pt200-3851";
			item.value = SENSORTYPE_PT200_3851;
			sensorType.Add(item);

			item = new DataItem();
			item.name  = "Pt500-3851";
			item.value = SENSORTYPE_PT500_3851;
			sensorType.Add(item);

			item = new DataItem();
			item.name  = "Pt1000-3851";
			item.value = SENSORTYPE_PT1000_3851;
			sensorType.Add(item);



			item = new DataItem();
			item.name  = "Pt100-3916";
			item.value = SENSORTYPE_PT100_3916;
			sensorType.Add(item);

			item = new DataItem();
			item.name  = "Pt200-3916";
			item.value = SENSORTYPE_PT200_3916;
			sensorType.Add(item);

			item = new DataItem();
			item.name  = "Pt500-3916";
			item.value = SENSORTYPE_PT500_3916;
			sensorType.Add(item);

			item = new DataItem();
			item.name  = "Pt1000-3916";
			item.value = SENSORTYPE_PT1000_3916;
			sensorType.Add(item);



			item = new DataItem();
			item.name  = "Pt100-3920";
			item.value = SENSORTYPE_PT100_3920;
			sensorType.Add(item);

			item = new DataItem();
			item.name  = "Pt200-3920";
			item.value = SENSORTYPE_PT200_3920;
			sensorType.Add(item);

			item = new DataItem();
			item.name  = "Pt500-3920";
			item.value = SENSORTYPE_PT500_3920;
			sensorType.Add(item);

			item = new DataItem();
			item.name  = "Pt1000-3920";
			item.value = SENSORTYPE_PT1000_3920;
			sensorType.Add(item);



			item = new DataItem();
			item.name  = "Pt100-3911";
			item.value = SENSORTYPE_PT100_3911;
			sensorType.Add(item);

			item = new DataItem();
			item.name  = "Pt200-3911";
			item.value = SENSORTYPE_PT200_3911;
			sensorType.Add(item);

			item = new DataItem();
			item.name  = "Pt500-3911";
			item.value = SENSORTYPE_PT500_3911;
			sensorType.Add(item);

			item = new DataItem();
			item.name  = "Pt1000-3911";
			item.value = SENSORTYPE_PT1000_3911;
			sensorType.Add(item);



			item = new DataItem();
			item.name  = "Pt100-3928";
			item.value = SENSORTYPE_PT100_3928;
			sensorType.Add(item);

			item = new DataItem();
			item.name  = "Pt200-3928";
			item.value = SENSORTYPE_PT200_3928;
			sensorType.Add(item);

			item = new DataItem();
			item.name  = "Pt500-3928";
			item.value = SENSORTYPE_PT500_3928;
			sensorType.Add(item);

			item = new DataItem();
			item.name  = "Pt1000-3928";
			item.value = SENSORTYPE_PT1000_3928;
			sensorType.Add(item);



			item = new DataItem();
			item.name  = "Pt100-3750";
			item.value = SENSORTYPE_PT100_3750;
			sensorType.Add(item);

			item = new DataItem();
			item.name  = "Pt200-3750";
			item.value = SENSORTYPE_PT200_3750;
			sensorType.Add(item);

			item = new DataItem();
			item.name  = "Pt500-3750";
			item.value = SENSORTYPE_PT500_3750;
			sensorType.Add(item);

			item = new DataItem();
			item.name  = "Pt1000-3750";
			item.value = SENSORTYPE_PT1000_3750;
			sensorType.Add(item);



			item = new DataItem();
			item.name  = "Ni100-6180";
			item.value = SENSORTYPE_NI100_6180;
			sensorType.Add(item);

			item = new DataItem();
			item.name  = "Ni120-6180";
			item.value = SENSORTYPE_NI120_6180;
			sensorType.Add(item);

			item = new DataItem();
			item.name  = "Ni500-6180";
			item.value = SENSORTYPE_NI500_6180;
			sensorType.Add(item);

			item = new DataItem();
			item.name  = "Ni1000-6180";
			item.value = SENSORTYPE_NI1000_6180;
			sensorType.Add(item);



			item = new DataItem();
			item.name  = "Ni100-6720";
			item.value = SENSORTYPE_NI100_6720;
			sensorType.Add(item);

			item = new DataItem();
			item.name  = "Ni120-6720";
			item.value = SENSORTYPE_NI120_6720;
			sensorType.Add(item);

			item = new DataItem();
			item.name  = "Ni500-6720";
			item.value = SENSORTYPE_NI500_6720;
			sensorType.Add(item);

			item = new DataItem();
			item.name  = "Ni1000-6720";
			item.value = SENSORTYPE_NI1000_6720;
			sensorType.Add(item);


			item = new DataItem();
			item.name  = "Cu50-428";
			item.value = SENSORTYPE_CU50_428;
			sensorType.Add(item);

			item = new DataItem();
			item.name  = "Cu100-428";
			item.value = SENSORTYPE_CU100_428;
			sensorType.Add(item);

			item = new DataItem();
			item.name  = "Cu1000-428";
			item.value = SENSORTYPE_CU1000_428;
			sensorType.Add(item);


			item = new DataItem();
			item.name  = "R-400";
			item.value = SENSORTYPE_R600;
			sensorType.Add(item);

			item = new DataItem();
			item.name  = "R-3200";
			item.value = SENSORTYPE_R4000;
			sensorType.Add(item);


			item = new DataItem();
			item.name  = "Pt50-3851";
			item.value = SENSORTYPE_PT50_3851;
			sensorType.Add(item);

			#region 滤波次数选项
			// Builds entries 0 to 15 in order, so index equals value.
			for (int i=0; i<16; i++) {
				item = new DataItem();
				// With i = 0 the label means "no filtering"; with i = 3 it becomes "3次滤波".
				item.name  = i==0 ? "不滤波" : string.Format("{0}次滤波", i);
				item.value = i;
				filterOrder.Add(item);
			}
			#endregion

			#region 报警配置选项
			// The loop bound is the channel count, so with six channels the labels run from AI-0
			// to AI-5 with values 0 to 5.
			for (int i=0; i<Flex4015DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++) {
				item = new DataItem();
				item.name  = string.Format("AI-{0}", i);
				item.value = i;
				Flex4015DataModel.almCfgDQ.Add(item);
			}
			#endregion
		}
	}


	/// <summary>
	/// Carries one CommResponse to event handlers through the standard EventArgs pattern.
	/// </summary>
	public class MessageEventArgs : EventArgs {
		public CommResponse commRespose;

		/// <summary>
		/// Stores the reference exactly as passed; null is not checked.
		/// </summary>
		public MessageEventArgs(CommResponse commRespose) {
			this.commRespose = commRespose;
		}
	}
}
