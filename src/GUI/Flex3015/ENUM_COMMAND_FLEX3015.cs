/*
 * Numbers the commands used for a Flex3015 module, with read and write kept in pairs: each SET_ or
 * Set value is its read partner plus one, so a read code is even and its write is the next odd
 * number. Four reads, at 0x00, 0x30, 0xB0 and 0xE0, have no write partner.
 */
namespace Com.DrasaRen.FlexOneSet.GUI.Flex3015
{
    public enum ENUM_COMMAND_FLEX3015
    {
        GET_MEASVALUE = 0x00, // 测量值

        GET_CALIBVALUE = 0x20, // 校准值
        SET_CALIBVALUE = 0x21,

        GET_CALIBEDMEASVALUE = 0x30, // 校准后的测量值

        GET_SENSORTYPE = 0x40, // 测量类型
        SET_SENSORTYPE = 0x41,

        GET_FILTERORDER = 0x50, // 滤波器阶数
        SET_FILTERORDER = 0x51,

        GET_SYSTEM_MEASUREMOD = 0x90, // 量程校准或使用模式
        SET_SYSTEM_MEASUREMOD = 0x91,

        GET_DEVICE_NAMEVERSION = 0xB0, // 名称和版本

        GET_MODINFO = 0xC0, // 模块信息
        SET_MODINFO = 0xC1,

        GET_USART = 0xD0, // 串口配置
        SET_USART = 0xD1,

        GET_USARTADDRESSSWITCH = 0xE0, // 串口设备地址

        /// <summary>
        /// From here on the codes exceed 0xFF, so they need two bytes. The four curve pairs in this
        /// block take consecutive values, 0x140 to 0x147.
        /// </summary>
        GET_MSV_100MV_LOW = 0x140, // 缺省线性补偿曲线(0~100mV)
        SET_MSV_100MV_LOW = 0x141,
        GET_MSV_100MV_HIGH = 0x142,
        SET_MSV_100MV_HIGH = 0x143,
        GET_MSV_1000MV_LOW = 0x144, // 缺省线性补偿曲线（0~1000mV）
        SET_MSV_1000MV_LOW = 0x145,
        GET_MSV_1000MV_HIGH = 0x146,
        SET_MSV_1000MV_HIGH = 0x147,

        /// <summary>
        /// In the alarm and set point groups, the dead band pair sits two above the setting pair.
        /// </summary>
        GetAlarmHigh = 0x150, // 高报警设定
        SetAlarmHigh = 0x151,
        GetAlarmHighDeadBand = 0x152, // 高报警死区
        SetAlarmHighDeadBand = 0x153,

        GetAlarmLow = 0x160, // 低报警设定
        SetAlarmLow = 0x161,
        GetAlarmLowDeadBand = 0x162, // 低报警死区
        SetAlarmLowDeadBand = 0x163,

        GetSetPoint = 0x170, // 设定值
        SetSetPoint = 0x171,
        GetSetPointDeadBand = 0x172, // 设定值死区
        SetSetPointDeadBand = 0x173,

        GetAlmCfgDQ = 0x180, // 开关量报警配置
        SetAlmCfgDQ = 0x181,
        GetCfgDQ = 0x182, // 开关量配置
        SetCfgDQ = 0x183,
        GetSafetyValueDQ = 0x184, // 开关量安全值
        SetSafetyValueDQ = 0x185,

        GetStatusDQ = 0x190, // 开关量状态
        SetStatusDQ = 0x191,

        GetSafeValueTimeout = 0x1B0, // 安全值超时
        SetSafeValueTimeout = 0x1B1,
    }
}
