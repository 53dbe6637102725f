namespace DeraggerSoftware.Classes
{
    /// <summary>
    /// Adds no members; it differs from its base only by type, which Equals compares.
    /// </summary>
    public partial class DeraggerReadRequest : DeraggerCommsRequest
    {
        

    }
}
