/*
 * Holds the input and output minimum and maximum scaling for apparent power phase C. The values
 * come from four registers in the shared SessionData read-all collection, which has to be
 * populated before LoadSessionDataFromDeragger runs. CopyValuesToDefaults then snapshots the
 * current four values into the Default properties.
 */
using System;

namespace DeraggerSoftware.Classes
{
    /// <summary>
    /// Defines the Apparent Power phase C Value
    /// </summary>
    public class ApparentPowerPhaseCScaling
    {
        public ApparentPowerPhaseCScaling() { }

        #region AS Properties

        /// <summary>
        /// The Default properties are ignored by XML serialization, so only InMin through OutMax
        /// persist.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public int InMinDefault { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public int InMaxDefault { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public int OutMinDefault { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public int OutMaxDefault { get; set; }

        #endregion

        #region Properties

        public int InMin { get; set; }
        public int InMax { get; set; }
        public int OutMin { get; set; }
        public int OutMax { get; set; }

        #endregion

        #region Functions

        /// <summary>
        /// Reads registers 280 to 283 in order into InMin, InMax, OutMin and OutMax of the shared
        /// ScalingSettings instance, which need not be this object.
        /// </summary>
        public void LoadSessionDataFromDeragger()
        {
            try
            {
                ushort addr = 280;
                //Read them off the collection
                ushort value = SessionData.RegisterReadAllCollection[addr];
                // The short cast gives the register a signed meaning before it widens to int:
                // 40000 becomes -25536 and 65535 becomes -1.
                SessionData.DeraggerSetting.ScalingSettings.ApparentPowerPhaseCScaling.InMin = (short)value;

                addr = 281;
                value = SessionData.RegisterReadAllCollection[addr];
                SessionData.DeraggerSetting.ScalingSettings.ApparentPowerPhaseCScaling.InMax = (short)value;

                addr = 282;
                value = SessionData.RegisterReadAllCollection[addr];
                SessionData.DeraggerSetting.ScalingSettings.ApparentPowerPhaseCScaling.OutMin = (short)value;

                addr = 283;
                value = SessionData.RegisterReadAllCollection[addr];
                SessionData.DeraggerSetting.ScalingSettings.ApparentPowerPhaseCScaling.OutMax = (short)value;
            }
            catch (Exception)
            {
                // If a read throws, the method returns silently, leaving earlier fields updated
                // and later fields unchanged.
                return;
            }
        }

        public void CopyValuesToDefaults()
        {
            try
            {
                this.InMinDefault = this.InMin;
                this.InMaxDefault = this.InMax;
                this.OutMinDefault = this.OutMin;
                this.OutMaxDefault = this.OutMax;
            }
            catch (Exception)
            {
                return;
            }
        }

        #endregion
    }
}
