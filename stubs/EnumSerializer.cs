// Stand-in for the Seed framework's EnumSerializer class, which no package registry serves.
using System;
using System.Linq;

namespace VallaLio.Seed.Serialize
{
    /// <summary>
    /// Turns enum values into the text that is stored for them.
    /// </summary>
    public static class EnumSerializer
    {
        /// <summary>
        /// Writes the values' names joined by commas, in the order given; no values give an empty string.
        /// </summary>
        public static string Serialize(Enum[] values)
        {
            return string.Join(",", values.Select(v => v.ToString()));
        }
    }
}
