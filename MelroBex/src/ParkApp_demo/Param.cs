/*
 * Keeps process-wide static settings: the QNames array, null until assigned, and UseBank, true by
 * default.
 */
namespace ParkApp_demo
{
    public static class Param
    {
        public static string[] QNames;

        public static bool UseBank = true;
    }
}
