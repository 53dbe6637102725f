namespace DeraggerSoftware.Classes
{
    /// <summary>
    /// Values shared across the program.
    /// </summary>
    public static class Gbl
    {
        /// <summary>
        /// The priority of a comms request: a lower number is served first. One-off requests are
        /// High, polls are Medium.
        /// </summary>
        public enum PriorityLevel
        {
            High = 1,
            Medium = 2
        };
    }
}
