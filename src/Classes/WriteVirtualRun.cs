namespace DeraggerSoftware.Classes
{
    /// <summary>
    /// Virtual run request on global settings - not deragger settings.
    /// </summary>
    public class WriteVirtualRun : DeraggerWriteRequest
    {
        /// <summary>
        /// No payload; the request type alone identifies the command.
        /// </summary>
        public WriteVirtualRun()
        {

        }
    }
}
