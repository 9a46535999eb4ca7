/*
 * Levels numbered implicitly, from None at 0 up to Fatal at 5.
 */
namespace LanraRex.Model
{
    public enum LogType
    {
        None,
        Info,
        Debug,
        Warning,
        Error,
        Fatal
    }
}
