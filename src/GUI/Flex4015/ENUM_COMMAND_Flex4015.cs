/*
 * Command codes as an int-backed enum. Most settings pair a GET_ code with a SET_ code exactly one
 * higher, for example GET_FILTERORDER 0x50 and SET_FILTERORDER 0x51.
 */
using System.IO.Ports;
using System.Windows.Forms;

namespace Com.DrasaRen.FlexOneSet.GUI.Flex4015
{
	public enum ENUM_COMMAND_Flex4015// 输入通道配置
	{
		GET_MEASVALUE           =   0x00,               // 测量值
		SET_MEASVALUE           =   0x01,

		GET_CALIBVALUE          =   0x20,               // 校准值
		SET_CALIBVALUE          =   0x21,

		GET_CALIBEDMEASVALUE    =   0x30,               // 校准后的测量值
		SET_CALIBEDMEASVALUE    =   0x31,

		GET_SENSORTYPE          =   0x40,               // 测量类型
		SET_SENSORTYPE          =   0x41,

		GET_FILTERORDER         =   0x50,               // 滤波器阶数
		SET_FILTERORDER         =   0x51,

		GET_SYSTEM_RESTART      =   0x70,               // 重启
		SET_SYSTEM_RESTART      =   0x71,

		GET_SYSTEM_OFFSET       =   0x80,               // 偏移地址
		SET_SYSTEM_OFFSET       =   0x81,

		GET_SYSTEM_MEASUREMOD       =   0x90,               // 量程校准或使用模式
		SET_SYSTEM_MEASUREMOD       =   0x91,

		GET_DEBUGENABLE_PASSWORD    =   0xA0,               // 调试模式
		SET_DEBUGENABLE_PASSWORD    =   0xA1,

		GET_DEVICE_NAMEVERSION      =   0xB0,               // 名称和版本
		SET_DEVICE_NAMEVERSION      =   0xB1,

		GET_MODINFO             =   0xC0,                   // 模块信息
		SET_MODINFO             =   0xC1,

		GET_USART               =   0xD0,                   // 串口配置
		SET_USART               =   0xD1,

		/// <summary>
		/// This is the only read code with no SET_ partner, since 0xE1 is not defined.
		/// </summary>
		GET_USARTADDRESSSWITCH  =   0xE0,                   // 串口设备地址

		/// <summary>
		/// Codes from here on exceed 0xFF and need more than one byte. A cast to byte keeps only
		/// the low byte, so 0x135 would become 0x35.
		/// </summary>
		SET_WEIGHT_UNTARTAR         =       0x135,          // 去皮

		/// <summary>
		/// Like SET_WEIGHT_UNTARTAR, this is a write-only code with no GET_ partner.
		/// </summary>
		SET_DEVICE_RESET            =       0x136,  // 恢复出厂设置

	    /// <summary>
	    /// Four GET/SET pairs in a row keep the one-higher SET_ rule, running from 0x140/0x141 up
	    /// to 0x146/0x147.
	    /// </summary>
	    GET_MSV_100MV_LOW       =   0x140,              // 缺省线性补偿曲线(0~100mV)
		SET_MSV_100MV_LOW       =   0x141,
		GET_MSV_100MV_HIGH      =   0x142,
		SET_MSV_100MV_HIGH      =   0x143,
		GET_MSV_1000MV_LOW      =   0x144,                  // 缺省线性补偿曲线（0~1000mV）
		SET_MSV_1000MV_LOW      =   0x145,
		GET_MSV_1000MV_HIGH     =   0x146,
		SET_MSV_1000MV_HIGH     =   0x147,
	}
}
