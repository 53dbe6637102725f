/*
 * Pairs a name with a raw-value register and a scaled-value register, plus a flag marking power
 * quantities.
 */
namespace DeraggerSoftware.Classes
{
    public class ScalingInfo
    {
        public ScalingInfo() { }

        /// <summary>
        /// Copies each argument into its property without checks, so a null name is stored as
        /// given.
        /// </summary>
        public ScalingInfo(string _name, ushort _regValue, ushort _regScaledValue, bool _isPowerValue)
        {
            Name = _name;
            RegisterForValue = _regValue;
            RegisterForScaledValue = _regScaledValue;
            IsPowerValue = _isPowerValue;
        }
        
        public string Name { get; set; }

        public ushort RegisterForValue { get; set; }

        public ushort RegisterForScaledValue { get; set; }

        public bool IsPowerValue { get; set; }
    }
}
