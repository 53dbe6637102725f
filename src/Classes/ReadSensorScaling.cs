namespace DeraggerSoftware.Classes
{
    /// <summary>
    /// Passing analog converision blocks to Deragger for sensor scaling
    /// </summary>
    public class ReadScalingValues :
            DeraggerReadRequest
    {
        public ReadScalingValues()
        {

        }
    }
    /// <summary>
    /// The write counterpart in the same file; it carries no scaling values itself.
    /// </summary>
    public class SendScalingInfo :
        DeraggerWriteRequest
    {
        public SendScalingInfo()
        {

        }
    }
}
