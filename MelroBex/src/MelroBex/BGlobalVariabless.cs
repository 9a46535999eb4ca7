/*
 * Keeps two process-wide static stores: a last-in-first-out stack of records that each hold a
 * receipt number, a Z number, an EJ number and an amount, and a list of strings that callers add
 * to, query and remove from.
 */
using System.Collections.Generic;
using System.Collections;

namespace MelroBex
{
    static class BTransLog
    {
        public static void Add(БТInfo i)
        {
            s.Push(i);
        }
        public static БТInfo GetLast()
        {
            // Returns null when the stack is empty instead of calling Peek, which would throw
            // InvalidOperationException on an empty Stack.
            return (s.Count > 0) ? s.Peek() : null;
        }
        public static БТInfo RemoveLast()
        {
            // Uses the same empty guard, because Pop also throws on an empty Stack; a non-null
            // result is the most recently added record.
            return (s.Count > 0) ? s.Pop() : null;
        }
        public static void Clear()
        {
            s.Clear();
        }
        public static int Count
        {
            get { return s.Count; }
        }

        public class БТInfo
        {
            public uint rcp_num = 0;
            public uint z_num = 0;
            public uint ej_num = 0;
            public decimal amount = 0;
        }

        /// <summary>
        /// Shared by every caller; because Add pushes, GetLast and RemoveLast always see the newest
        /// record first.
        /// </summary>
        static Stack<БТInfo> s = new Stack<БТInfo>();
    }

    static class UNums
    {
        public static void AddNew(string s) { nums.Add(s); }
        public static void DeleteAll() { nums.Clear(); }
        /// <summary>
        /// Keeps strings in insertion order and allows duplicates; Remove deletes only the first
        /// equal entry and does nothing when none matches.
        /// </summary>
        static List<string> nums = new List<string>();


        internal static bool IsEmty()
        {
            return nums.Count == 0;
        }

        internal static string SelectOne()
        {
            if (nums.Count > 0)
            {
                return "";
            }
            return null;
        }

        internal static void ShowAll()
        {
        }

        internal static string[] GetAll()
        {
            return nums.ToArray();
        }

        internal static void Remove(string urn)
        {
            nums.Remove(urn);
        }
    }
}
