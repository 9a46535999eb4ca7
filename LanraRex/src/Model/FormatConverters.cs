/*
 * DateFormat renders year-month-day joined by hyphens, and DateTimeFormat appends a hyphen and a
 * 24-hour HH:mm:ss time.
 */
namespace LanraRex.Model
{
    public class FormatConverters
    {        
        public const string DateFormat = "yyyy-MM-dd";
        public const string DateTimeFormat = "yyyy-MM-dd-HH:mm:ss";     
    }
}
