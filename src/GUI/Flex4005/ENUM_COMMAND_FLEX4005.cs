/*
 * Numbers the commands a Flex4005 request can carry. In each group the read command has the even
 * code and the matching write uses the next code up. Groups start on multiples of 0x10.
 */
namespace Com.DrasaRen.FlexOneSet.GUI.Flex4005
{
    public enum ENUM_COMMAND_FLEX4005
    {
        GET_MEASVALUE = 0x00,               // 测量值
        SET_MEASVALUE = 0x01,

        GET_CALIBVALUE = 0x20,              // 校准值
        SET_CALIBVALUE = 0x21,

        /// <summary>
        /// This is a read-only command with no write code after it, like GET_DEVICE_NAMEVERSION and
        /// GET_USARTADDRESSSWITCH.
        /// </summary>
        GET_CALIBEDMEASVALUE = 0x30,        // 校准后的测量值

        GET_SENSORTYPE = 0x40,              // 测量类型
        SET_SENSORTYPE = 0x41,

        GET_FILTERORDER = 0x50,             // 滤波器阶数
        SET_FILTERORDER = 0x51,

        GET_SYSTEM_MEASUREMOD = 0x90,       // 量程校准或使用模式
        SET_SYSTEM_MEASUREMOD = 0x91,

        GET_DEVICE_NAMEVERSION = 0xB0,      // 名称和版本

        GET_MODINFO = 0xC0,                 // 模块信息
        SET_MODINFO = 0xC1,

        GET_USART = 0xD0,                   // 串口配置
        SET_USART = 0xD1,

        GET_USARTADDRESSSWITCH = 0xE0,      // 串口设备地址

        /// <summary>
        /// The four linear-compensation points share the 0x140 group, and each one takes a read
        /// code followed by its write code.
        /// </summary>
        GET_MSV_100MV_LOW = 0x140,          // 缺省线性补偿曲线(0~100mV)
        SET_MSV_100MV_LOW = 0x141,
        GET_MSV_100MV_HIGH = 0x142,
        SET_MSV_100MV_HIGH = 0x143,
        GET_MSV_1000MV_LOW = 0x144,         // 缺省线性补偿曲线（0~1000mV）
        SET_MSV_1000MV_LOW = 0x145,
        GET_MSV_1000MV_HIGH = 0x146,
        SET_MSV_1000MV_HIGH = 0x147,

        /// <summary>
        /// From here on the codes are written in decimal but keep the same grouping: 336 is 0x150,
        /// 352 is 0x160, 368 is 0x170, 384 is 0x180, 400 is 0x190 and 432 is 0x1B0.
        /// </summary>
        GetAlarmHigh = 336,                 // 报警高报值
        SetAlarmHigh = 337,
        GetAlarmHighDeadBand = 338,         // 报警高报死区
        SetAlarmHighDeadBand = 339,

        GetAlarmLow = 352,                  // 报警低报值
        SetAlarmLow = 353,
        GetAlarmLowDeadBand = 354,          // 报警低报死区
        SetAlarmLowDeadBand = 355,

        GetSetPoint = 368,                  // 允许输出上下限
        SetSetPoint = 369,
        GetSetPointDeadBand = 370,          // 允许输出上下限死区
        SetSetPointDeadBand = 371,

        GetAlmCfgDQ = 384,                  // 控制信号输出方式
        SetAlmCfgDQ = 385,
        GetCfgDQ = 386,                     // DQ控制配置
        SetCfgDQ = 387,
        GetSafetyValueDQ = 388,             // 开关量输出安全值
        SetSafetyValueDQ = 389,

        GetStatusDQ = 400,                  // 开关量输出状态
        SetStatusDQ = 401,

        GetSafeValueTimeout = 432,          // 安全值超时检测时间(x100ms)
        SetSafeValueTimeout = 433,
    }
}
