namespace DeraggerSoftware.Classes
{
    /// <summary>
    /// Passed to the comms class when a virtual reset is requested
    /// </summary>
    public class WriteVirtualReset : DeraggerWriteRequest
    {
        /// <summary>
        /// No payload; the request type alone identifies the command.
        /// </summary>
        public WriteVirtualReset()
        {

        }
    }
}
