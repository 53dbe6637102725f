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
    }
}
