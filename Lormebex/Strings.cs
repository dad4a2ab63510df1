using System.Collections.Generic;

namespace Lormebex
{
    /// <summary>
    /// The report's wording. Each exam brings its own tables as a nested class in a file of its own.
    /// </summary>
    public static partial class Strings
    {
        /// <summary>
        /// The 1-based entry of the table, as a radio value gives it; "" out of range (0 is no choice).
        /// </summary>
        public static string GetString(int index, string[] table)
        {
            if (table == null || index < 1 || index > table.Length)
                return "";
            return table[index - 1];
        }

        /// <summary>
        /// The entries whose bits are set in the check-box mask, joined with ", ".
        /// </summary>
        public static string GetCombination(int mask, string[] table)
        {
            List<string> parts = new List<string>();
            for (int k = 0; table != null && k < table.Length && k < 31; k++)
            {
                if ((mask & (1 << k)) != 0)
                    parts.Add(table[k]);
            }
            return string.Join(", ", parts.ToArray());
        }
    }
}
