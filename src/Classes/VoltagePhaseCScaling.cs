/*
 * Holds the input and output minimum and maximum scaling for voltage phase C. The values come from
 * four registers in the shared SessionData read-all collection, which must be populated before
 * LoadSessionDataFromDeragger is called. CopyValuesToDefaults then snapshots the current four
 * values into the Default properties.
 */
using System;

namespace DeraggerSoftware.Classes
{
    /// <summary>
    /// Defines the voltage phase C scaling values
    /// </summary>
    public class VoltagePhaseCScaling
    {
        public VoltagePhaseCScaling() { }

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
        /// Reads registers 244 to 247 in order into InMin, InMax, OutMin and OutMax of the shared
        /// ScalingSettings instance, not necessarily this object.
        /// </summary>
        public void LoadSessionDataFromDeragger()
        {
            try
            {
                ushort addr = 244;
                //Read them off the collection
                ushort value = SessionData.RegisterReadAllCollection[addr];
                // There is no cast, so the unsigned register widens to int unchanged: 65535 stays
                // 65535 and never turns negative.
                SessionData.DeraggerSetting.ScalingSettings.VoltagePhaseCScaling.InMin = value;

                addr = 245;
                value = SessionData.RegisterReadAllCollection[addr];
                SessionData.DeraggerSetting.ScalingSettings.VoltagePhaseCScaling.InMax = value;

                addr = 246;
                value = SessionData.RegisterReadAllCollection[addr];
                SessionData.DeraggerSetting.ScalingSettings.VoltagePhaseCScaling.OutMin = value;

                addr = 247;
                value = SessionData.RegisterReadAllCollection[addr];
                SessionData.DeraggerSetting.ScalingSettings.VoltagePhaseCScaling.OutMax = value;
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
