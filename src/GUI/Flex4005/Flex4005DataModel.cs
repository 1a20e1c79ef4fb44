using System.Collections;

using Modbus.Device;
using Com.DrasaRen.FlexOneSet.Common;

namespace Com.DrasaRen.FlexOneSet.GUI.Flex4005
{
	public class Flex4005DataModel
	{
        //============================================================
        // 设备型号为4005
        public const ushort MODULEINFO_PRODUCT_NUMBER = (ushort)4005;
        public static readonly ushort MODULEINFO_PRODUCT_SERIES = (ushort)0x0001;                                        
        public static readonly ushort MODULEINFO_VERSION_HARDWARE = (ushort)0x0100;                                      
        public static readonly ushort MODULEINFO_VERSION_SOFTWARE = (ushort)0x0100;

        //============================================================
        // COMMUNCATION PARAMETER

		// 波特率
        public static readonly ushort SERCOMM_BAUDRATE_1200   = 0;   //  波特率-1200bps
        public static readonly ushort SERCOMM_BAUDRATE_2400   = 1;   //  波特率-2400bps                    
        public static readonly ushort SERCOMM_BAUDRATE_4800   = 2;   //  波特率-4800bps                    
        public static readonly ushort SERCOMM_BAUDRATE_9600   = 3;   //  波特率-9600bps                    
        public static readonly ushort SERCOMM_BAUDRATE_19200  = 4;   //  波特率-19200bps
        public static readonly ushort SERCOMM_BAUDRATE_38400  = 5;   //  波特率-38400bps
        public static readonly ushort SERCOMM_BAUDRATE_57600  = 6;   //  波特率-57600bps   
        public static readonly ushort SERCOMM_BAUDRATE_115200 = 7;   //  波特率-115200bps
		
		public static ArrayList commBaudrate = new ArrayList();    // 波特率
		
		// 通讯协议
        public static readonly ushort SERCOMM_PROTOCOL_MODRTU       = 0;   //  通讯协议-Modbus RTU                    
        public static readonly ushort SERCOMM_PROTOCOL_MODASC       = 1;   //  通讯协议-ModbusASCII                 
        public static readonly ushort SERCOMM_PROTOCOL_ADAM         = 2;   //  通讯协议-ADAM
        public static readonly ushort SERCOMM_PROTOCOL_ADAMCHECKSUM = 3;   //  通讯协议-ADAM(checksum)
		
		public static ArrayList commProtocol = new ArrayList();    // 通讯协议

		// 校验
        public static readonly ushort SERCOMM_PARITY_NONE = 0;   //  通讯校验-无
        public static readonly ushort SERCOMM_PARITY_EVEN = 1;   //  通讯校验-偶
        public static readonly ushort SERCOMM_PARITY_ODD  = 2;   //  通讯校验-奇

		
		public static ArrayList commParity   = new ArrayList();    // 校验
		
		// 数据位
        public static readonly ushort SERCOMM_DATABITS_7  = 0;   //  通讯数据位-7位
        public static readonly ushort SERCOMM_DATABITS_8  = 1;   //  通讯数据位-8位

		public static ArrayList commDatabits = new ArrayList();    // 数据位
		
		// 停止位
        public static readonly ushort SERCOMM_STOPBITS_1 = 0;   //  通讯停止位-1位
        public static readonly ushort SERCOMM_STOPBITS_2 = 1;   //  通讯停止位-2位


		public static ArrayList commStopbits = new ArrayList();    // 停止位
	
		//============================================================
		// 输入通道参数设置
        // 传感器类型
        public static readonly ushort SENSORTYPE_PT100_3851 = 0;   // TC-Pt100-3851
        public static readonly ushort SENSORTYPE_PT200_3851 = 1;   // TC-Pt200-3851
        public static readonly ushort SENSORTYPE_PT500_3851 = 2;   // TC-Pt500-3851
        public static readonly ushort SENSORTYPE_PT1000_3851 = 3;   // TC-Pt1000-3851
        public static readonly ushort SENSORTYPE_PT100_3916 = 4;   // TC-Pt100-3916
        public static readonly ushort SENSORTYPE_PT200_3916 = 5;   // TC-Pt200-3916
        public static readonly ushort SENSORTYPE_PT500_3916 = 6;   // TC-Pt500-3916
        public static readonly ushort SENSORTYPE_PT1000_3916 = 7;   // TC-Pt1000-3916
        public static readonly ushort SENSORTYPE_PT100_3920 = 8;   // TC-Pt100-3920
        public static readonly ushort SENSORTYPE_PT200_3920 = 9;   // TC-Pt200-3920
        public static readonly ushort SENSORTYPE_PT500_3920 = 10;  // TC-Pt500-3920
        public static readonly ushort SENSORTYPE_PT1000_3920 = 11;  // TC-Pt1000-3920
        public static readonly ushort SENSORTYPE_PT100_3911 = 12;  // TC-Pt100-3911
        public static readonly ushort SENSORTYPE_PT200_3911 = 13;  // TC-Pt200-3911
        public static readonly ushort SENSORTYPE_PT500_3911 = 14;  // TC-Pt500-3911
        public static readonly ushort SENSORTYPE_PT1000_3911 = 15;  // TC-Pt1000-3911
        public static readonly ushort SENSORTYPE_PT100_3928 = 16;  // TC-Pt100-3928
        public static readonly ushort SENSORTYPE_PT200_3928 = 17;  // TC-Pt200-3928
        public static readonly ushort SENSORTYPE_PT500_3928 = 18;  // TC-Pt500-3928
        public static readonly ushort SENSORTYPE_PT1000_3928 = 19;  // TC-Pt1000-3928
        public static readonly ushort SENSORTYPE_PT100_3750 = 20;  // TC-Pt100-3750
        public static readonly ushort SENSORTYPE_PT200_3750 = 21;  // TC-Pt200-3750
        public static readonly ushort SENSORTYPE_PT500_3750 = 22;  // TC-Pt500-3750
        public static readonly ushort SENSORTYPE_PT1000_3750 = 23;  // TC-Pt1000-3750
        public static readonly ushort SENSORTYPE_NI100_6180 = 24;  // TC-Ni100-6180
        public static readonly ushort SENSORTYPE_NI120_6180 = 25;  // TC-Ni120-6180 
        public static readonly ushort SENSORTYPE_NI500_6180 = 26;  // TC-Ni500-6180 
        public static readonly ushort SENSORTYPE_NI1000_6180 = 27;  // TC-Ni1000-6180
        public static readonly ushort SENSORTYPE_NI100_6720 = 28;  // TC-Ni100-6720 
        public static readonly ushort SENSORTYPE_NI120_6720 = 29;  // TC-Ni120-6720 
        public static readonly ushort SENSORTYPE_NI500_6720 = 30;  // TC-Ni500-6720 
        public static readonly ushort SENSORTYPE_NI1000_6720 = 31;  // TC-Ni1000-6720
        public static readonly ushort SENSORTYPE_CU50_428 = 32;  // TC-Cu50-428
        public static readonly ushort SENSORTYPE_CU100_428 = 33;  // TC-Cu100-428
        public static readonly ushort SENSORTYPE_CU1000_428 = 34;  // TC-Cu1000-428
        public static readonly ushort SENSORTYPE_R600 = 35;
        public static readonly ushort SENSORTYPE_R4000 = 36;  // R-3200
        public static readonly ushort SENSORTYPE_PT50_3851 = 37;  // TC-Pt50-3851

        public static ArrayList sensorType   = new ArrayList();    // 传感器类型

		// ADC 滤波次数
        public static ArrayList filterOrder = new ArrayList();    // 滤波次数

        //============================================================
        // DQ
        // 数控模块报警配置
        // AI报警
        public static ArrayList almCfgDQ = new ArrayList();    // 报警通道选择(AI0-AI1)

        // 控制方法
        public static ArrayList ctrlMethodDQ = new ArrayList();    // 控制方法

        public static readonly ushort DQ_CTRLMETHOD_COMMON = 0;    // 控制方法 - 通用I/O
        public static readonly ushort DQ_CTRLMETHOD_CONTROL_HEAT = 1;    // 控制方法 - 加热控制(ON/OFF方法)
        public static readonly ushort DQ_CTRLMETHOD_CONTROL_COOL = 2;    // 控制方法 - 制冷控制(ON/OFF方法)
        public static readonly ushort DQ_CTRLMETHOD_ALARM_HIGH = 3;    // 控制方法 - 上限报警
        public static readonly ushort DQ_CTRLMETHOD_ALARM_LOW = 4;    // 控制方法 - 下限报警
        public static readonly ushort DQ_CTRLMETHOD_ALARM_INSIDEHIGHLOW = 5;    // 控制方法 - 上下限内报警
        public static readonly ushort DQ_CTRLMETHOD_ALARM_OUTOFHIGHLOW = 6;    // 控制方法 - 上下限外报警

		//============================================================
		// 测量模式
        public static readonly ushort MEASUREMODE_TEMP = 0;   // 温度测量模式
        public static readonly ushort MEASUREMODE_VOL = 1;   // 小电压测量模式
        public static readonly ushort MEASUREMODE_VOL_CALIB_SYSOFFSET = 2;   // 小电压测量系统偏置模式

        //============================================================
		// 小电压标定AD值
        public static readonly int AD_MSV_100MV_LOW_LOW  = -4100000;
        public static readonly int AD_MSV_100MV_LOW_HIGH = -3700000;
        public static readonly int AD_MSV_100MV_HIGH_LOW = -1100000;
        public static readonly int AD_MSV_100MV_HIGH_HIGH = -800000;
        public static readonly int AD_MSV_1000MV_LOW_LOW  = -240000;
        public static readonly int AD_MSV_1000MV_LOW_HIGH = -200000;
        public static readonly int AD_MSV_1000MV_HIGH_LOW = 2400000;
        public static readonly int AD_MSV_1000MV_HIGH_HIGH = 2800000;

		//============================================================
		// channel location
		public static readonly ushort CHANNEL_TOTALNUM_SNRINPUT = 2;   // channel total number of sensor/thermocouple input

		//============================================================
		// 主数据区
		// AI MEAS VALUE
		public static readonly ushort MBR_MEASVALUE_NUM       = CHANNEL_TOTALNUM_SNRINPUT; // 通道数
		public static readonly ushort MBR_MEASVALUE_CHN0      = 0x00;
		public static readonly ushort MBR_MEASVALUE_CHN1      = 0x01;
		
		// MEAS VALUE CALIB2-1
		public static readonly ushort MBR_MEASVALUE_CALIB_NUM  = CHANNEL_TOTALNUM_SNRINPUT; // 通道数
		public static readonly ushort MBR_MEASVALUE_CALIB_CHN0 = 0x20;
		public static readonly ushort MBR_MEASVALUE_CALIB_CHN1 = 0x21;
		
		// ENG CALIB2-13
		public static readonly ushort MBR_ENGCALIB_NUM       = CHANNEL_TOTALNUM_SNRINPUT; // 通道数
		public static readonly ushort MBR_ENGCALIB_CHN0      = 0x30;
		public static readonly ushort MBR_ENGCALIB_CHN1      = 0x31;

		// 传感器类型
		public static readonly ushort MBR_SENSORTYPE_NUM   = CHANNEL_TOTALNUM_SNRINPUT; // 通道数
		public static readonly ushort MBR_SENSORTYPE_CHN0  = 0x60;
		public static readonly ushort MBR_SENSORTYPE_CHN1  = 0x61;

		// ADC滤波次数
		public static readonly ushort MBR_ADCFILTERORDER_NUM   = CHANNEL_TOTALNUM_SNRINPUT; // 通道数
		public static readonly ushort MBR_ADCFILTERORDER_CHN0  = 0x70;
		public static readonly ushort MBR_ADCFILTERORDER_CHN1  = 0x71;

		// CJ计补偿
		public static readonly ushort MBR_TCCOLDCOMPENSATION_NUM = 1;
		public static readonly ushort MBR_CJC_ENABLE = 0x80;

		//============================================================
		// Channel
		public static readonly ushort MBR_CHANNEL_ENABLED_NUM = 1; // 通道数
		public static readonly ushort MBR_CHANNEL_ENABLED = 0x90;

		//============================================================
		// DQ
		// DQ部分通讯配置参数
		public static readonly ushort MBR_DQCFGCOMMON_NUM = 2;
		public static readonly ushort MBR_DQCFGCOMMON_COMMTIMEOUT   = 0xD0;   // 通讯超时
		public static readonly ushort MBR_DQCFGCOMMON_SAFETYSTATUS  = 0xD1;   // DO安全状态

		// DO # 0
		public static readonly ushort MBR_DQCONFIG_NUM = CHANNEL_TOTALNUM_SNRINPUT; // 通道数
		public static readonly ushort MBR_DQCONFIG_CHN0 = 0xE0; 
		public static readonly ushort MBR_DQCONFIG_CHN1 = 0xE1; 
		public static readonly ushort MBR_DQCONFIG_CHN2 = 0xE2; 
		public static readonly ushort MBR_DQCONFIG_CHN3 = 0xE3; 

		// DO输出通道对应AI报警 (0-3)
		public static readonly ushort MBR_DQALARMCONFIG_NUM = CHANNEL_TOTALNUM_SNRINPUT; // 通道数
		public static readonly ushort MBR_DQALARMCONFIG_CHN0 = 0xF0; 
		public static readonly ushort MBR_DQALARMCONFIG_CHN1 = 0xF1; 
		public static readonly ushort MBR_DQALARMCONFIG_CHN2 = 0xF2; 
		public static readonly ushort MBR_DQALARMCONFIG_CHN3 = 0xF3; 

		// 报警上限值
		public static readonly ushort MBR_ALARMHIGHVALUE_NUM  = CHANNEL_TOTALNUM_SNRINPUT; // 通道数
		public static readonly ushort MBR_ALARMHIGHVALUE_CHN0 = 0x100; 
		public static readonly ushort MBR_ALARMHIGHVALUE_CHN1 = 0x101; 
		public static readonly ushort MBR_ALARMHIGHVALUE_CHN2 = 0x102; 
		public static readonly ushort MBR_ALARMHIGHVALUE_CHN3 = 0x103; 

		// 报警上限死区
		public static readonly ushort MBR_ALARMHIGHDEADBAND_NUM  = CHANNEL_TOTALNUM_SNRINPUT; // 通道数
		public static readonly ushort MBR_ALARMHIGHDEADBAND_CHN0 = 0x110; 
		public static readonly ushort MBR_ALARMHIGHDEADBAND_CHN1 = 0x111; 
		public static readonly ushort MBR_ALARMHIGHDEADBAND_CHN2 = 0x112; 
		public static readonly ushort MBR_ALARMHIGHDEADBAND_CHN3 = 0x113; 


		// 报警下限值
		public static readonly ushort MBR_ALARMLOWVALUE_NUM = CHANNEL_TOTALNUM_SNRINPUT; // 通道数
		public static readonly ushort MBR_ALARMLOWVALUE_CHN0 = 0x120; 
		public static readonly ushort MBR_ALARMLOWVALUE_CHN1 = 0x121; 
		public static readonly ushort MBR_ALARMLOWVALUE_CHN2 = 0x122; 
		public static readonly ushort MBR_ALARMLOWVALUE_CHN3 = 0x123; 

		// 报警下限死区
		public static readonly ushort MBR_ALARMLOWDEADBAND_NUM = CHANNEL_TOTALNUM_SNRINPUT; // 通道数
		public static readonly ushort MBR_ALARMLOWDEADBAND_CHN0 = 0x130; 
		public static readonly ushort MBR_ALARMLOWDEADBAND_CHN1 = 0x131; 
		public static readonly ushort MBR_ALARMLOWDEADBAND_CHN2 = 0x132; 
		public static readonly ushort MBR_ALARMLOWDEADBAND_CHN3 = 0x133; 

		// SETPOINT控制
		public static readonly ushort MBR_SETPOINT_NUM = CHANNEL_TOTALNUM_SNRINPUT; // 通道数
		public static readonly ushort MBR_SETPOINT_CHN0 = 0x140; 
		public static readonly ushort MBR_SETPOINT_CHN1 = 0x141; 
		public static readonly ushort MBR_SETPOINT_CHN2 = 0x142; 
		public static readonly ushort MBR_SETPOINT_CHN3 = 0x143; 

		public static readonly ushort MBR_SETPOINTDEADBAND_NUM = CHANNEL_TOTALNUM_SNRINPUT; // 通道数
		public static readonly ushort MBR_SETPOINTDEADBAND_CHN0 = 0x150; 
		public static readonly ushort MBR_SETPOINTDEADBAND_CHN1 = 0x151; 
		public static readonly ushort MBR_SETPOINTDEADBAND_CHN2 = 0x152; 
		public static readonly ushort MBR_SETPOINTDEADBAND_CHN3 = 0x153; 

		//============================================================
		// System(0X200 - 0X207)
		public static readonly ushort MBR_USART_NUM = 8; 
		public static readonly ushort MBR_USART_ADDRESS          = 0x200;
		public static readonly ushort MBR_USART_BAUDRATE         = 0x201;
		public static readonly ushort MBR_USART_PROTOCOL         = 0x202;
		public static readonly ushort MBR_USART_PARITY           = 0x203;
		public static readonly ushort MBR_USART_DATABITS         = 0x204;		
		public static readonly ushort MBR_USART_STOPBITS         = 0x205;
		public static readonly ushort MBR_USART_RESPONSEDELAY    = 0x206;
		public static readonly ushort MBR_USART_ACTIVEOUTPUTINTERVAL    = 0x207;

		// 设备名称参数
		public static readonly ushort MBR_DEVICE_NAMEVERSION_NUM = 4;
		public static readonly ushort MBR_DEVICE_MODULENAME1  = 0x210;
		public static readonly ushort MBR_DEVICE_MODULENAME2  = 0x211;
		public static readonly ushort MBR_DEVICE_VERSION1     = 0x212;
		public static readonly ushort MBR_DEVICE_VERSION2     = 0x213;
		
		//============================================================
		// 热节点报警配置参数对
		public static readonly ushort MBR_ADDTCFG_NUM = 1;

		//============================================================
		// 通讯开关地址
		public static readonly ushort MBR_USART_SWITCHADDRESS = 0xEF00;  // switch address

		//============================================================
		// 调试区
		// 模块固件信息
		public static readonly ushort MBR_D_MODINFO_NUM      = 4;   // 模块信息数量
		public static readonly ushort MBR_D_MODINFO_YYYY     = 0xF000;   // <FW BUILD>-YYYY
		public static readonly ushort MBR_D_MODINFO_MMDD     = 0xF001;   // <FW BUILD>-MMDD
		public static readonly ushort MBR_D_MODINFO_HHMM     = 0xF002;   // <FW BUILD>-HHMM
		public static readonly ushort MBR_D_MODINFO_PRODUCTID     = 0xF003;   // <FW BUILD>-PRODUCT
		
		public static readonly ushort MBR_D_MEASUREMODE = 0xF010;   // 小电压(1000/100mV)测量模式
		public static readonly ushort MBR_D_RESTART  = 0xF011;   // 'RUS'-重启命令
		public static readonly ushort MBR_D_SYSTEMOFFSET   = 0xF012;   // 系统偏置[测量值 = 原始值 + 系统偏置]
		public static readonly ushort MBR_D_DEBUGENABLE_PASSWORD_NUM   = 2;    // 调试使能密码 
		public static readonly ushort MBR_D_DEBUGENABLE_PASSWORD1   = 0xF013;   // 调试使能密码1
		public static readonly ushort MBR_D_DEBUGENABLE_PASSWORD2   = 0xF014;   // 调试使能密码2
		
		public static readonly ushort MBR_D_MEASUREVALUE_NUM   = CHANNEL_TOTALNUM_SNRINPUT;    // 温度测量值 
		public static readonly ushort MBR_D_MEASUREVALUE_CHNL0 = 0xF110;   // 温度测量值-CHNL0 
		public static readonly ushort MBR_D_MEASUREVALUE_CHNL1 = 0xF112;   // 温度测量值-CHNL1 

		// 小电压测量标定输入
		public static readonly ushort MBR_D_CALIBPOINT_CHNLNUM   = CHANNEL_TOTALNUM_SNRINPUT;    // 小电压CALIB2-1输入 
		public static readonly ushort MBR_D_CALIBPOINT100MV_1_CHNL0 = 0xF120;   // Low_Low-CHNL0 
		public static readonly ushort MBR_D_CALIBPOINT100MV_1_CHNL1 = 0xF122;   // Low_Low-CHNL1 
		public static readonly ushort MBR_D_CALIBPOINT100MV_2_CHNL0 = 0xF130;   // Low_High-CHNL0 
		public static readonly ushort MBR_D_CALIBPOINT100MV_2_CHNL1 = 0xF132;   // Low_High-CHNL1 
		public static readonly ushort MBR_D_CALIBPOINT1000MV_1_CHNL0 = 0xF140;   // High_Low-CHNL0 
		public static readonly ushort MBR_D_CALIBPOINT1000MV_1_CHNL1 = 0xF142;   // High_Low-CHNL1 
		public static readonly ushort MBR_D_CALIBPOINT1000MV_2_CHNL0 = 0xF150;   // High_High-CHNL0 
		public static readonly ushort MBR_D_CALIBPOINT1000MV_2_CHNL1 = 0xF152;   // High_High-CHNL1 
		
		public static readonly ushort DQ_TOTALNUM = 4; 
		public static readonly ushort MBR_COILS_DQ0_NUM = DQ_TOTALNUM; 
		public static readonly ushort MBR_COILS_DQ0_0 = 0x0000; 
		public static readonly ushort MBR_COILS_DQ0_1 = 0x0001; 
		public static readonly ushort MBR_COILS_DQ0_2 = 0x0002; 
		public static readonly ushort MBR_COILS_DQ0_3 = 0x0003; 
		public static readonly ushort MBR_COILS_DQ0_4 = 0x0004; 
		public static readonly ushort MBR_COILS_DQ0_5 = 0x0005; 
		public static readonly ushort MBR_COILS_DQ0_6 = 0x0006; 
		public static readonly ushort MBR_COILS_DQ0_7 = 0x0007; 


		public static readonly ushort MBR_COILS_DQ0POWERON_NUM = DQ_TOTALNUM; 
		// DQ powerup default Status
		public static readonly ushort MBR_COILS_DQ0POWERON_0 = 0x0020; 
		public static readonly ushort MBR_COILS_DQ0POWERON_1 = 0x0021; 
		public static readonly ushort MBR_COILS_DQ0POWERON_2 = 0x0022; 
		public static readonly ushort MBR_COILS_DQ0POWERON_3 = 0x0023; 
		public static readonly ushort MBR_COILS_DQ0POWERON_4 = 0x0024; 
		public static readonly ushort MBR_COILS_DQ0POWERON_5 = 0x0025; 
		public static readonly ushort MBR_COILS_DQ0POWERON_6 = 0x0026; 
		public static readonly ushort MBR_COILS_DQ0POWERON_7 = 0x0027; 
	
        //============================================================ 
        // 构造器
        static Flex4005DataModel()
        {
            //============================================================
            // 通讯波特率
            DataItem itemCommBaudrate;

            itemCommBaudrate = new DataItem();
            itemCommBaudrate.name = "1200bps";
            itemCommBaudrate.value = Flex4005DataModel.SERCOMM_BAUDRATE_1200;
            Flex4005DataModel.commBaudrate.Add(itemCommBaudrate);

            itemCommBaudrate = new DataItem();
            itemCommBaudrate.name = "2400bps";
            itemCommBaudrate.value = Flex4005DataModel.SERCOMM_BAUDRATE_2400;
            Flex4005DataModel.commBaudrate.Add(itemCommBaudrate);

            itemCommBaudrate = new DataItem();
            itemCommBaudrate.name = "4800bps";
            itemCommBaudrate.value = Flex4005DataModel.SERCOMM_BAUDRATE_4800;
            Flex4005DataModel.commBaudrate.Add(itemCommBaudrate);

            itemCommBaudrate = new DataItem();
            itemCommBaudrate.name = "9600bps";
            itemCommBaudrate.value = Flex4005DataModel.SERCOMM_BAUDRATE_9600;
            Flex4005DataModel.commBaudrate.Add(itemCommBaudrate);

            itemCommBaudrate = new DataItem();
            itemCommBaudrate.name = "19200bps";
            itemCommBaudrate.value = Flex4005DataModel.SERCOMM_BAUDRATE_19200;
            Flex4005DataModel.commBaudrate.Add(itemCommBaudrate);

            itemCommBaudrate = new DataItem();
            itemCommBaudrate.name = "38400bps";
            itemCommBaudrate.value = Flex4005DataModel.SERCOMM_BAUDRATE_38400;
            Flex4005DataModel.commBaudrate.Add(itemCommBaudrate);

            itemCommBaudrate = new DataItem();
            itemCommBaudrate.name = "57600bps";
            itemCommBaudrate.value = Flex4005DataModel.SERCOMM_BAUDRATE_57600;
            Flex4005DataModel.commBaudrate.Add(itemCommBaudrate);

            itemCommBaudrate = new DataItem();
            itemCommBaudrate.name = "115200bps";
            itemCommBaudrate.value = Flex4005DataModel.SERCOMM_BAUDRATE_115200;
            Flex4005DataModel.commBaudrate.Add(itemCommBaudrate);

            //============================================================
            // 通讯协议
            DataItem itemCommProtocol;

            itemCommProtocol = new DataItem();
            itemCommProtocol.name = "Modbus-RTU";
            itemCommProtocol.value = Flex4005DataModel.SERCOMM_PROTOCOL_MODRTU;
            Flex4005DataModel.commProtocol.Add(itemCommProtocol);

            itemCommProtocol = new DataItem();
            itemCommProtocol.name = "Modbus-ASCII";
            itemCommProtocol.value = Flex4005DataModel.SERCOMM_PROTOCOL_MODASC;
            Flex4005DataModel.commProtocol.Add(itemCommProtocol);

            itemCommProtocol = new DataItem();
            itemCommProtocol.name = "ADAM研华";
            itemCommProtocol.value = Flex4005DataModel.SERCOMM_PROTOCOL_ADAM;
            Flex4005DataModel.commProtocol.Add(itemCommProtocol);

            itemCommProtocol = new DataItem();
            itemCommProtocol.name = "ADAM研华(校验)";
            itemCommProtocol.value = Flex4005DataModel.SERCOMM_PROTOCOL_ADAMCHECKSUM;
            Flex4005DataModel.commProtocol.Add(itemCommProtocol);

            //============================================================
            // 通讯校验
            DataItem itemCommParity;

            itemCommParity = new DataItem();
            itemCommParity.name = "无校验";
            itemCommParity.value = Flex4005DataModel.SERCOMM_PARITY_NONE;
            Flex4005DataModel.commParity.Add(itemCommParity);

            itemCommParity = new DataItem();
            itemCommParity.name = "偶校验";
            itemCommParity.value = Flex4005DataModel.SERCOMM_PARITY_EVEN;
            Flex4005DataModel.commParity.Add(itemCommParity);

            itemCommParity = new DataItem();
            itemCommParity.name = "奇校验";
            itemCommParity.value = Flex4005DataModel.SERCOMM_PARITY_ODD;
            Flex4005DataModel.commParity.Add(itemCommParity);

            //============================================================
            // 通讯数据位
            DataItem itemCommDatabits;
            itemCommDatabits = new DataItem();
            itemCommDatabits.name = "8位";
            itemCommDatabits.value = Flex4005DataModel.SERCOMM_DATABITS_8;
            Flex4005DataModel.commDatabits.Add(itemCommDatabits);

            //============================================================
            // 通讯停止位
            DataItem itemCommStopbits;

            itemCommStopbits = new DataItem();
            itemCommStopbits.name = "1位";
            itemCommStopbits.value = Flex4005DataModel.SERCOMM_STOPBITS_1;
            Flex4005DataModel.commStopbits.Add(itemCommStopbits);

            itemCommStopbits = new DataItem();
            itemCommStopbits.name = "2位";
            itemCommStopbits.value = Flex4005DataModel.SERCOMM_STOPBITS_2;
            Flex4005DataModel.commStopbits.Add(itemCommStopbits);

            //============================================================
            // 传感器类型
            DataItem itemSensorType;

            itemSensorType = new DataItem();
            itemSensorType.name = "Pt100-3851";
            itemSensorType.value = Flex4005DataModel.SENSORTYPE_PT100_3851;
            Flex4005DataModel.sensorType.Add(itemSensorType);

            itemSensorType = new DataItem();
            itemSensorType.name = "Pt200-3851";
            itemSensorType.value = Flex4005DataModel.SENSORTYPE_PT200_3851;
            Flex4005DataModel.sensorType.Add(itemSensorType);

            itemSensorType = new DataItem();
            itemSensorType.name = "Pt500-3851";
            itemSensorType.value = Flex4005DataModel.SENSORTYPE_PT500_3851;
            Flex4005DataModel.sensorType.Add(itemSensorType);

            itemSensorType = new DataItem();
            itemSensorType.name = "Pt1000-3851";
            itemSensorType.value = Flex4005DataModel.SENSORTYPE_PT1000_3851;
            Flex4005DataModel.sensorType.Add(itemSensorType);

            itemSensorType = new DataItem();
            itemSensorType.name = "Pt100-3916";
            itemSensorType.value = Flex4005DataModel.SENSORTYPE_PT100_3916;
            Flex4005DataModel.sensorType.Add(itemSensorType);

            itemSensorType = new DataItem();
            itemSensorType.name = "Pt200-3916";
            itemSensorType.value = Flex4005DataModel.SENSORTYPE_PT200_3916;
            Flex4005DataModel.sensorType.Add(itemSensorType);

            itemSensorType = new DataItem();
            itemSensorType.name = "Pt500-3916";
            itemSensorType.value = Flex4005DataModel.SENSORTYPE_PT500_3916;
            Flex4005DataModel.sensorType.Add(itemSensorType);

            itemSensorType = new DataItem();
            itemSensorType.name = "Pt1000-3916";
            itemSensorType.value = Flex4005DataModel.SENSORTYPE_PT1000_3916;
            Flex4005DataModel.sensorType.Add(itemSensorType);

            itemSensorType = new DataItem();
            itemSensorType.name = "Pt100-3920";
            itemSensorType.value = Flex4005DataModel.SENSORTYPE_PT100_3920;
            Flex4005DataModel.sensorType.Add(itemSensorType);

            itemSensorType = new DataItem();
            itemSensorType.name = "Pt200-3920";
            itemSensorType.value = Flex4005DataModel.SENSORTYPE_PT200_3920;
            Flex4005DataModel.sensorType.Add(itemSensorType);

            itemSensorType = new DataItem();
            itemSensorType.name = "Pt500-3920";
            itemSensorType.value = Flex4005DataModel.SENSORTYPE_PT500_3920;
            Flex4005DataModel.sensorType.Add(itemSensorType);

            itemSensorType = new DataItem();
            itemSensorType.name = "Pt1000-3920";
            itemSensorType.value = Flex4005DataModel.SENSORTYPE_PT1000_3920;
            Flex4005DataModel.sensorType.Add(itemSensorType);

            itemSensorType = new DataItem();
            itemSensorType.name = "Pt100-3911";
            itemSensorType.value = Flex4005DataModel.SENSORTYPE_PT100_3911;
            Flex4005DataModel.sensorType.Add(itemSensorType);

            itemSensorType = new DataItem();
            itemSensorType.name = "Pt200-3911";
            itemSensorType.value = Flex4005DataModel.SENSORTYPE_PT200_3911;
            Flex4005DataModel.sensorType.Add(itemSensorType);

            itemSensorType = new DataItem();
            itemSensorType.name = "Pt500-3911";
            itemSensorType.value = Flex4005DataModel.SENSORTYPE_PT500_3911;
            Flex4005DataModel.sensorType.Add(itemSensorType);

            itemSensorType = new DataItem();
            itemSensorType.name = "Pt1000-3911";
            itemSensorType.value = Flex4005DataModel.SENSORTYPE_PT1000_3911;
            Flex4005DataModel.sensorType.Add(itemSensorType);

            itemSensorType = new DataItem();
            itemSensorType.name = "Pt100-3928";
            itemSensorType.value = Flex4005DataModel.SENSORTYPE_PT100_3928;
            Flex4005DataModel.sensorType.Add(itemSensorType);

            itemSensorType = new DataItem();
            itemSensorType.name = "Pt200-3928";
            itemSensorType.value = Flex4005DataModel.SENSORTYPE_PT200_3928;
            Flex4005DataModel.sensorType.Add(itemSensorType);

            itemSensorType = new DataItem();
            itemSensorType.name = "Pt500-3928";
            itemSensorType.value = Flex4005DataModel.SENSORTYPE_PT500_3928;
            Flex4005DataModel.sensorType.Add(itemSensorType);

            itemSensorType = new DataItem();
            itemSensorType.name = "Pt1000-3928";
            itemSensorType.value = Flex4005DataModel.SENSORTYPE_PT1000_3928;
            Flex4005DataModel.sensorType.Add(itemSensorType);

            itemSensorType = new DataItem();
            itemSensorType.name = "Pt100-3750";
            itemSensorType.value = Flex4005DataModel.SENSORTYPE_PT100_3750;
            Flex4005DataModel.sensorType.Add(itemSensorType);

            itemSensorType = new DataItem();
            itemSensorType.name = "Pt200-3750";
            itemSensorType.value = Flex4005DataModel.SENSORTYPE_PT200_3750;
            Flex4005DataModel.sensorType.Add(itemSensorType);

            itemSensorType = new DataItem();
            itemSensorType.name = "Pt500-3750";
            itemSensorType.value = Flex4005DataModel.SENSORTYPE_PT500_3750;
            Flex4005DataModel.sensorType.Add(itemSensorType);

            itemSensorType = new DataItem();
            itemSensorType.name = "Pt1000-3750";
            itemSensorType.value = Flex4005DataModel.SENSORTYPE_PT1000_3750;
            Flex4005DataModel.sensorType.Add(itemSensorType);

            itemSensorType = new DataItem();
            itemSensorType.name = "Ni100-6180";
            itemSensorType.value = Flex4005DataModel.SENSORTYPE_NI100_6180;
            Flex4005DataModel.sensorType.Add(itemSensorType);

            itemSensorType = new DataItem();
            itemSensorType.name = "Ni120-6180";
            itemSensorType.value = Flex4005DataModel.SENSORTYPE_NI120_6180;
            Flex4005DataModel.sensorType.Add(itemSensorType);

            itemSensorType = new DataItem();
            itemSensorType.name = "Ni500-6180";
            itemSensorType.value = Flex4005DataModel.SENSORTYPE_NI500_6180;
            Flex4005DataModel.sensorType.Add(itemSensorType);

            itemSensorType = new DataItem();
            itemSensorType.name = "Ni1000-6180";
            itemSensorType.value = Flex4005DataModel.SENSORTYPE_NI1000_6180;
            Flex4005DataModel.sensorType.Add(itemSensorType);

            itemSensorType = new DataItem();
            itemSensorType.name = "Ni100-6720";
            itemSensorType.value = Flex4005DataModel.SENSORTYPE_NI100_6720;
            Flex4005DataModel.sensorType.Add(itemSensorType);

            itemSensorType = new DataItem();
            itemSensorType.name = "Ni120-6720";
            itemSensorType.value = Flex4005DataModel.SENSORTYPE_NI120_6720;
            Flex4005DataModel.sensorType.Add(itemSensorType);

            itemSensorType = new DataItem();
            itemSensorType.name = "Ni500-6720";
            itemSensorType.value = Flex4005DataModel.SENSORTYPE_NI500_6720;
            Flex4005DataModel.sensorType.Add(itemSensorType);

            itemSensorType = new DataItem();
            itemSensorType.name = "Ni1000-6720";
            itemSensorType.value = Flex4005DataModel.SENSORTYPE_NI1000_6720;
            Flex4005DataModel.sensorType.Add(itemSensorType);

            itemSensorType = new DataItem();
            itemSensorType.name = "Cu50-428";
            itemSensorType.value = Flex4005DataModel.SENSORTYPE_CU50_428;
            Flex4005DataModel.sensorType.Add(itemSensorType);

            itemSensorType = new DataItem();
            itemSensorType.name = "Cu100-428";
            itemSensorType.value = Flex4005DataModel.SENSORTYPE_CU100_428;
            Flex4005DataModel.sensorType.Add(itemSensorType);

            itemSensorType = new DataItem();
            itemSensorType.name = "Cu1000-428";
            itemSensorType.value = Flex4005DataModel.SENSORTYPE_CU1000_428;
            Flex4005DataModel.sensorType.Add(itemSensorType);

            itemSensorType = new DataItem();
            itemSensorType.name = "R-400";
            itemSensorType.value = Flex4005DataModel.SENSORTYPE_R600;
            Flex4005DataModel.sensorType.Add(itemSensorType);

            itemSensorType = new DataItem();
            itemSensorType.name = "R-3200";
            itemSensorType.value = Flex4005DataModel.SENSORTYPE_R4000;
            Flex4005DataModel.sensorType.Add(itemSensorType);

            itemSensorType = new DataItem();
            itemSensorType.name = "Pt50-3851";
            itemSensorType.value = Flex4005DataModel.SENSORTYPE_PT50_3851;
            Flex4005DataModel.sensorType.Add(itemSensorType);
            
            //============================================================
            // ADC滤波次数
            DataItem itemFilterOrder;

            for (int i = 0; i < 16; i++)
            {                
                itemFilterOrder = new DataItem();
                itemFilterOrder.name = (i==0) ? "不滤波" : string.Format("{0}次滤波", i);
                itemFilterOrder.value = i;

                Flex4005DataModel.filterOrder.Add(itemFilterOrder);
            }

            //============================================================
            // DQ
            // 数控模块报警通道选择
            DataItem itemAlmCfgDQ;

            for (int i = 0; i < Flex4005DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
            {
                itemAlmCfgDQ = new DataItem();
                itemAlmCfgDQ.name = string.Format("AI-{0}", i); 
                itemAlmCfgDQ.value = i;

                Flex4005DataModel.almCfgDQ.Add(itemAlmCfgDQ);
            }

            // 控制方法            
            DataItem ctrlMethod;

            ctrlMethod = new DataItem();
            ctrlMethod.name = "通用I/O"; 
            ctrlMethod.value = Flex4005DataModel.DQ_CTRLMETHOD_COMMON;
            Flex4005DataModel.ctrlMethodDQ.Add(ctrlMethod);
            
            ctrlMethod = new DataItem();
            ctrlMethod.name = "加热控制(ON/OFF方法)";
            ctrlMethod.value = Flex4005DataModel.DQ_CTRLMETHOD_CONTROL_HEAT;
            Flex4005DataModel.ctrlMethodDQ.Add(ctrlMethod);

            ctrlMethod = new DataItem();
            ctrlMethod.name = "制冷控制(ON/OFF方法)";
            ctrlMethod.value = Flex4005DataModel.DQ_CTRLMETHOD_CONTROL_COOL;
            Flex4005DataModel.ctrlMethodDQ.Add(ctrlMethod);

            ctrlMethod = new DataItem();
            ctrlMethod.name = "上限报警";
            ctrlMethod.value = Flex4005DataModel.DQ_CTRLMETHOD_ALARM_HIGH;
            Flex4005DataModel.ctrlMethodDQ.Add(ctrlMethod);
            
            ctrlMethod = new DataItem();
            ctrlMethod.name = "下限报警";
            ctrlMethod.value = Flex4005DataModel.DQ_CTRLMETHOD_ALARM_LOW;
            Flex4005DataModel.ctrlMethodDQ.Add(ctrlMethod);
            
            ctrlMethod = new DataItem();
            ctrlMethod.name = "上下限内报警";
            ctrlMethod.value = Flex4005DataModel.DQ_CTRLMETHOD_ALARM_INSIDEHIGHLOW;
            Flex4005DataModel.ctrlMethodDQ.Add(ctrlMethod);
            
            ctrlMethod = new DataItem();
            ctrlMethod.name = "上下限外报警";
            ctrlMethod.value = Flex4005DataModel.DQ_CTRLMETHOD_ALARM_OUTOFHIGHLOW;
            Flex4005DataModel.ctrlMethodDQ.Add(ctrlMethod);
        }
	}
}
