/*
 * Holds one static list of strings shared by the whole process; AddNew also accepts duplicates,
 * and Remove drops only the first equal entry.
 */
using System.Collections.Generic;

namespace Welroria.Modules.PidionTaxModule
{
    static class UNums
    {
        static List<string> nums = new List<string>();
        public static void AddNew(string s) {
            nums.Add(s);
        }
        public static void DeleteAll() {
            nums.Clear();
        }
        internal static bool IsEmty()
        {
            return nums.Count == 0;
        }

        internal static void Remove(string urn)
        {
            nums.Remove(urn);
        }
    }
}
