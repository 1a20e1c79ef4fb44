/*
 * Pairs a display name with an integer value; Name and Value are read-only properties over the
 * same public fields.
 */
namespace Com.DrasaRen.FlexOneSet.Common
{
    /// <summary>
    /// 下拉框选项：显示名称和值
    /// </summary>
    public class DataItem
    {
        public string name;
        public int value;

        public string Name
        {
            get { return name; }
        }

        public int Value
        {
            get { return value; }
        }
    }
}
