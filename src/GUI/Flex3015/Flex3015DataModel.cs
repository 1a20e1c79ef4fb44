/*
 * Fills static option lists with display-text/value pairs for drop-down boxes: serial baud rate,
 * protocol, parity, data bits, stop bits, sensor type, digital filter order, alarm source channel
 * and output control method. Every entry is a DataItem whose name is the text shown and whose
 * value is the constant that goes with it. The work runs in the static constructor, so the lists
 * are filled once, before the type is first used, and each instance shares them. Within each list,
 * entries keep the order of the Add calls.
 */
using Com.DrasaRen.FlexOneSet.Common;
using System;

namespace Com.DrasaRen.FlexOneSet.GUI.Flex3015
{
    public partial class Flex3015DataModel
    {
        /// <summary>
        /// 将下拉框的数据信息定义在这里
        /// </summary>

        static Flex3015DataModel()
        {
            //commBaudrate
            DataItem btn = new DataItem();
            // Each entry follows one pattern: create a new DataItem, set name and value, then Add
            // it. If DataItem is a reference type, the new instance keeps later assignments from
            // overwriting an entry already in the list. Baud rates go in ascending order, from
            // 1200bps to 115200bps.
            btn.name = "1200bps";
            btn.value = SERCOMM_BAUDRATE_1200;
            commBaudrate.Add(btn);
            btn = new DataItem();
            btn.name = "2400bps";
            btn.value = SERCOMM_BAUDRATE_2400;
            commBaudrate.Add(btn);
            btn = new DataItem();
            btn.name = "4800bps";
            btn.value = SERCOMM_BAUDRATE_4800;
            commBaudrate.Add(btn);
            btn = new DataItem();
            btn.name = "9600bps";
            btn.value = SERCOMM_BAUDRATE_9600;
            commBaudrate.Add(btn);
            btn = new DataItem();
            btn.name = "19200bps";
            btn.value = SERCOMM_BAUDRATE_19200;
            commBaudrate.Add(btn);
            btn = new DataItem();
            btn.name = "38400bps";
            btn.value = SERCOMM_BAUDRATE_38400;
            commBaudrate.Add(btn);
            btn = new DataItem();
            btn.name = "57600bps";
            btn.value = SERCOMM_BAUDRATE_57600;
            commBaudrate.Add(btn);
            btn = new DataItem();
            btn.name = "115200bps";
            btn.value = SERCOMM_BAUDRATE_115200;
            commBaudrate.Add(btn);

            //commProtocol
            btn = new DataItem();
            // Protocol choices are two Modbus framings (RTU, ASCII) and two ADAM variants, one of
            // them with a checksum.
            btn.name = "Modbus-RTU";
            btn.value = SERCOMM_PROTOCOL_MODRTU;
            commProtocol.Add(btn);
            btn = new DataItem();
            btn.name = "Modbus-ASCII";
            btn.value = SERCOMM_PROTOCOL_MODASC;
            commProtocol.Add(btn);
            btn = new DataItem();
            btn.name = "ADAM研华";
            btn.value = SERCOMM_PROTOCOL_ADAM;
            commProtocol.Add(btn);
            btn = new DataItem();
            btn.name = "ADAM研华(校验)";
            btn.value = SERCOMM_PROTOCOL_ADAMCHECKSUM;
            commProtocol.Add(btn);

            //commParity
            btn = new DataItem();
            // Parity options, in order: none, even, odd.
            btn.name = "无校验";
            btn.value = SERCOMM_PARITY_NONE;
            commParity.Add(btn);
            btn = new DataItem();
            btn.name = "偶校验";
            btn.value = SERCOMM_PARITY_EVEN;
            commParity.Add(btn);
            btn = new DataItem();
            btn.name = "奇校验";
            btn.value = SERCOMM_PARITY_ODD;
            commParity.Add(btn);

            //commDatabits
            btn = new DataItem();
            // Data bits holds a single 8-bit choice, so a box bound to this list has only one
            // option.
            btn.name = "8位";
            btn.value = SERCOMM_DATABITS_8;
            commDatabits.Add(btn);

            //commStopbits
            btn = new DataItem();
            // Stop bits offers 1 or 2.
            btn.name = "1位";
            btn.value = SERCOMM_STOPBITS_1;
            commStopbits.Add(btn);
            btn = new DataItem();
            btn.name = "2位";
            btn.value = SERCOMM_STOPBITS_2;
            commStopbits.Add(btn);

            //传感器类型
            btn = new DataItem();
            // Sensor types cover NTC thermistors, voltage ranges, current ranges and one
            // resistance type. The display name does not always match the constant's name, so code
            // that maps a selection back to the device must go by value, not by the text.
            btn.name = "NTC_10K_3600";
            btn.value = SENSORTYPE_NTC_10K_3600;
            sensorType.Add(btn);
            btn = new DataItem();
            btn.name = "NTC_5K_3950";
            btn.value = SENSORTYPE_NTC_5K_3950;
            sensorType.Add(btn);
            btn = new DataItem();
            btn.name = "NTC_10K_3892";
            btn.value = SENSORTYPE_NTC_10K_3892;
            sensorType.Add(btn);
            btn = new DataItem();
            btn.name = "0-1V";
            btn.value = SENSORTYPE_VOLTAGE_0_1V;
            sensorType.Add(btn);
            btn = new DataItem();
            btn.name = "0-5V";
            btn.value = SENSORTYPE_VOLTAGE_0_5V;
            sensorType.Add(btn);
            btn = new DataItem();
            btn.name = "0-10V";
            btn.value = SENSORTYPE_VOLTAGE_0_10V;
            sensorType.Add(btn);
            btn = new DataItem();
            btn.name = "0-10mA";
            btn.value = SENSORTYPE_CURRENT_0_10MA;
            sensorType.Add(btn);
            btn = new DataItem();
            btn.name = "0-20mA";
            btn.value = SENSORTYPE_VOLTAGE_0_20MA;
            sensorType.Add(btn);
            btn = new DataItem();
            btn.name = "YSI_B_Mix_10K";
            btn.value = SENSORTYPE_NTC_YSIBMIX_10K;
            sensorType.Add(btn);
            btn = new DataItem();
            btn.name = "YSI_H_Mix_10K";
            btn.value = SENSORTYPE_NTC_YSIHMIX_10K;
            sensorType.Add(btn);
            btn = new DataItem();
            btn.name = "NTC_10K_3455";
            btn.value = SENSORTYPE_NTC_10K_3455;
            sensorType.Add(btn);
            btn = new DataItem();
            btn.name = "NTC_10K_3435";
            btn.value = SENSORTYPE_NTC_10K_3435;
            sensorType.Add(btn);
            btn = new DataItem();
            btn.name = "NTC_10K_3977";
            btn.value = SENSORTYPE_NTC_10K_3977;
            sensorType.Add(btn);
            btn = new DataItem();
            btn.name = "NTC_5K_3470";
            btn.value = SENSORTYPE_NTC_5K_3470; ;
            sensorType.Add(btn);
            btn = new DataItem();
            btn.name = "NTC_10K_3470";
            btn.value = SENSORTYPE_NTC_10K_3470;
            sensorType.Add(btn);
            btn = new DataItem();
            btn.name = "NTC_10K_3950";
            btn.value = SENSORTYPE_NTC_10K_3950;
            sensorType.Add(btn);
            btn = new DataItem();
            btn.name = "RES_6500OHM";
            btn.value = SENSORTYPE_RES_6500OHM;
            sensorType.Add(btn);
            btn = new DataItem();
            btn.name = "NTC_50K_3950";
            btn.value = SENSORTYPE_NTC_50K_3950;
            sensorType.Add(btn);
            btn = new DataItem();
            btn.name = "NTC_10K_3820";
            btn.value = SENSORTYPE_NTC_10K_3820;
            sensorType.Add(btn);
            btn = new DataItem();
            btn.name = "NTC_6.8K_3975";
            btn.value = SENSORTYPE_NTC_6K8_3975;
            sensorType.Add(btn);
            btn = new DataItem();
            btn.name = "NTC_100K_4480(B25/100)";
            btn.value = SENSORTYPE_NTC_100K_4480_B25_B100;
            sensorType.Add(btn);
            btn = new DataItem();
            btn.name = "NTC_5K_3375(B25/50)";
            btn.value = SENSORTYPE_NTC_5K_3375_B25_B50;
            sensorType.Add(btn);
            btn = new DataItem();
            btn.name = "NTC_10K_3992(B25/85)";
            btn.value = SENSORTYPE_NTC_10K_3992_B25_B85;
            sensorType.Add(btn);
            btn = new DataItem();
            btn.name = "NTC_20K_HONEYWELL";
            btn.value = SENSORTYPE_NTC_20K_HONEYWELL;
            sensorType.Add(btn);
            btn = new DataItem();
            // From here on, several display names are short labels while the stored value is a
            // more specific constant, e.g. "NTC_CUS_ASD1" stores SENSORTYPE_NTC_100K_4267_ABC.
            btn.name = "NTC_CUS_ASD1";
            btn.value = SENSORTYPE_NTC_100K_4267_ABC;
            sensorType.Add(btn);
            btn = new DataItem();
            btn.name = "NTC_CUS_ASD2";
            btn.value = SENSORTYPE_NTC_100K_NTC20141208_ABC;
            sensorType.Add(btn);
            btn = new DataItem();
            btn.name = "NTC_CUS_JNTX";
            btn.value = SENSORTYPE_NTC_1K_JININGTUOXIN_ABC;
            sensorType.Add(btn);
            btn = new DataItem();
            btn.name = "NTC_CUS_NTJF_8.495K";
            btn.value = SENSORTYPE_NTC_8495_3450_ABC;
            sensorType.Add(btn);
            btn = new DataItem();
            btn.name = "NTC_CUS_NTJF_10K";
            btn.value = SENSORTYPE_NTC_10K_3435_ABC;
            sensorType.Add(btn);
            btn = new DataItem();
            btn.name = "NTC_100K_3950(B25/50)";
            btn.value = SENSORTYPE_NTC_R100K_B25_50_3950_ABC;
            sensorType.Add(btn);
            btn = new DataItem();
            btn.name = "NTC_3K3_3970(B0/100)";
            btn.value = SENSORTYPE_NTC_R3K3_B0_100_3970_ABC;
            sensorType.Add(btn);
            btn = new DataItem();
            btn.name = "NTC_WHBAS1";
            btn.value = SENSORTYPE_NTC_WHBAS1_ABC;
            sensorType.Add(btn);
            btn = new DataItem();
            btn.name = "NTC_WHBAS2";
            btn.value = SENSORTYPE_NTC_WHBAS2_ABC;
            sensorType.Add(btn);
            btn = new DataItem();
            btn.name = "NTC_WHBAS1";
            btn.value = SENSORTYPE_NTC_WHBAS1_ABC;
            sensorType.Add(btn);
            btn = new DataItem();
            btn.name = "NTC_ZZCPS1";
            btn.value = SENSORTYPE_NTC_ZZCPS1_ABC;
            sensorType.Add(btn);
            btn = new DataItem();
            btn.name = "NTC_ZZCPS2";
            btn.value = SENSORTYPE_NTC_ZZCPS2_ABC;
            sensorType.Add(btn);

            //数字滤波
            for (UInt16 i = 0; i <= 15; i++)
            {
                // The loop runs i = 0 through 15 inclusive, which gives 16 filter entries whose
                // value equals their position.
                btn = new DataItem();
                // Order 0 is shown as no filtering; any other order is formatted with its count,
                // e.g. i = 3 gives "3次滤波".
                if (i == 0)
                    btn.name = "不滤波";
                else
                    btn.name = string.Format("{0}次滤波", i);
                // The value is the order itself, so i = 3 stores 3.
                btn.value = i;
                filterOrder.Add(btn);
            }

            //报警配置
            for (UInt16 i = 0; i < CHANNEL_TOTALNUM_SNRINPUT; i++)
            {
                // One entry per sensor input channel, from 0 up to CHANNEL_TOTALNUM_SNRINPUT − 1;
                // if that constant is 0, the list stays empty.
                btn = new DataItem();
                // Channels are labelled from zero, e.g. channel 2 becomes "AI-2" with value 2.
                btn.name = string.Format("AI-{0}", i);
                btn.value = i;
                almCfgDQ.Add(btn);
            }

            //控制方法
            btn = new DataItem();
            // Output control methods: plain I/O, ON/OFF heating or cooling control, and four alarm
            // modes (high limit, low limit, inside the high/low band, outside the high/low band).
            btn.name = "通用I/O";
            btn.value = DQ_CTRLMETHOD_COMMON;
            ctrlMethodDQ.Add(btn);
            btn = new DataItem();
            btn.name = "加热控制(ON/OFF方法)";
            btn.value = DQ_CTRLMETHOD_CONTROL_HEAT;
            ctrlMethodDQ.Add(btn);
            btn = new DataItem();
            btn.name = "制冷控制(ON/OFF方法)";
            btn.value = DQ_CTRLMETHOD_CONTROL_COOL;
            ctrlMethodDQ.Add(btn);
            btn = new DataItem();
            btn.name = "上限报警";
            btn.value = DQ_CTRLMETHOD_ALARM_HIGH;
            ctrlMethodDQ.Add(btn);
            btn = new DataItem();
            btn.name = "下限报警";
            btn.value = DQ_CTRLMETHOD_ALARM_LOW;
            ctrlMethodDQ.Add(btn);
            btn = new DataItem();
            btn.name = "上下限内报警";
            btn.value = DQ_CTRLMETHOD_ALARM_INSIDEHIGHLOW;
            ctrlMethodDQ.Add(btn);
            btn = new DataItem();
            btn.name = "上下限外报警";
            btn.value = DQ_CTRLMETHOD_ALARM_OUTOFHIGHLOW;
            ctrlMethodDQ.Add(btn);
        }

        /// <summary>
        /// The instance constructor does nothing. The static constructor has already run by the
        /// time any instance exists, so every list above is filled before this body executes.
        /// </summary>
        public Flex3015DataModel()
        {
        }

    }
}
