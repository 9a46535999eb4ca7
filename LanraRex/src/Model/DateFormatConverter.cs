/*
 * Makes Json.NET read and write dates in a format string given when the converter is created.
 */
namespace LanraRex.Model
{
    /// <summary>
    /// 用于反序列化的日期格式转换
    /// </summary>
    public class DateFormatConverter : Newtonsoft.Json.Converters.IsoDateTimeConverter
    {
        public DateFormatConverter(string format)
        {
            // Replaces the default ISO format when dates are read or written.
            base.DateTimeFormat = format;
        }
    }
}
