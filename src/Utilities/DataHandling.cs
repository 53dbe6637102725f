namespace DeraggerSoftware.Utilities
{
    /// <summary>
    /// Helpers for register values.
    /// </summary>
    public static class DataHandling
    {
        /// <summary>
        /// True when bit number bit (0 is the lowest) of value is set
        /// </summary>
        public static bool IsBitSet(this int value, int bit)
        {
            return (value & (1 << bit)) != 0;
        }

        /// <summary>
        /// Converts a checked entry to tenths, for example 12.3 to 123. The -1 of a failed check
        /// stays -1, so that its write fails.
        /// </summary>
        public static int ToTenths(decimal value)
        {
            if (value == -1)
            {
                return -1;
            }
            return (int)(value * 10);
        }
    }
}
