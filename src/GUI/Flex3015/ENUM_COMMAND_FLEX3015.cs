namespace Com.DrasaRen.FlexOneSet.GUI.Flex3015
{
    public enum ENUM_COMMAND_FLEX3015
    {
        GET_MEASVALUE = 0x00,

        GET_CALIBVALUE = 0x20,
        SET_CALIBVALUE = 0x21,

        GET_CALIBEDMEASVALUE = 0x30,

        GET_SENSORTYPE = 0x40,
        SET_SENSORTYPE = 0x41,

        GET_FILTERORDER = 0x50,
        SET_FILTERORDER = 0x51,

        GET_SYSTEM_MEASUREMOD = 0x90,
        SET_SYSTEM_MEASUREMOD = 0x91,

        GET_DEVICE_NAMEVERSION = 0xB0,

        GET_MODINFO = 0xC0,
        SET_MODINFO = 0xC1,

        GET_USART = 0xD0,
        SET_USART = 0xD1,

        GET_USARTADDRESSSWITCH = 0xE0,

        GET_MSV_100MV_LOW = 0x140,
        SET_MSV_100MV_LOW = 0x141,
        GET_MSV_100MV_HIGH = 0x142,
        SET_MSV_100MV_HIGH = 0x143,
        GET_MSV_1000MV_LOW = 0x144,
        SET_MSV_1000MV_LOW = 0x145,
        GET_MSV_1000MV_HIGH = 0x146,
        SET_MSV_1000MV_HIGH = 0x147,

        GetAlarmHigh = 0x150,
        SetAlarmHigh = 0x151,
        GetAlarmHighDeadBand = 0x152,
        SetAlarmHighDeadBand = 0x153,

        GetAlarmLow = 0x160,
        SetAlarmLow = 0x161,
        GetAlarmLowDeadBand = 0x162,
        SetAlarmLowDeadBand = 0x163,

        GetSetPoint = 0x170,
        SetSetPoint = 0x171,
        GetSetPointDeadBand = 0x172,
        SetSetPointDeadBand = 0x173,

        GetAlmCfgDQ = 0x180,
        SetAlmCfgDQ = 0x181,
        GetCfgDQ = 0x182,
        SetCfgDQ = 0x183,
        GetSafetyValueDQ = 0x184,
        SetSafetyValueDQ = 0x185,

        GetStatusDQ = 0x190,
        SetStatusDQ = 0x191,

        GetSafeValueTimeout = 0x1B0,
        SetSafeValueTimeout = 0x1B1,
    }
}
