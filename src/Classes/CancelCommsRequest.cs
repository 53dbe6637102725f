namespace DeraggerSoftware.Classes
{
    /// <summary>
    /// Cancel the comms queue
    /// </summary>
    public class CancelCommsRequest :
        DeraggerCommsRequest
    {
        /// <summary>
        /// Carries no data, so the request type alone signals the cancel.
        /// </summary>
        public CancelCommsRequest()
        {

        }
    }
}
