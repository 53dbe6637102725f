/*
 * Holds the input and output minimum and maximum scaling for apparent power phase A. The values
 * come from four registers in the shared SessionData read-all collection, so that collection must
 * be populated before LoadSessionDataFromDeragger runs. CopyValuesToDefaults then snapshots the
 * current four values into the Default properties.
 */
using System;

namespace DeraggerSoftware.Classes
{
    /// <summary>
    /// Defines the Apparent Power phase A value
    /// </summary>
    public class ApparentPowerPhaseAScaling
    {
        public ApparentPowerPhaseAScaling() { }

        #region AS Properties

        /// <summary>
        /// The Default properties are excluded from XML serialization, so only InMin through OutMax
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
        /// Reads registers 256 to 259 in order into InMin, InMax, OutMin and OutMax of the shared
        /// ScalingSettings instance, which need not be this object.
        /// </summary>
        public void LoadSessionDataFromDeragger()
        {
            try
            {
                ushort addr = 256;
                //Read them off the collection
                ushort value = SessionData.RegisterReadAllCollection[addr];
                // The short cast reads each register as signed before it widens to int: 40000
                // becomes -25536 and 65535 becomes -1.
                SessionData.DeraggerSetting.ScalingSettings.ApparentPowerPhaseAScaling.InMin = (short)value;

                addr = 257;
                value = SessionData.RegisterReadAllCollection[addr];
                SessionData.DeraggerSetting.ScalingSettings.ApparentPowerPhaseAScaling.InMax = (short)value;

                addr = 258;
                value = SessionData.RegisterReadAllCollection[addr];
                SessionData.DeraggerSetting.ScalingSettings.ApparentPowerPhaseAScaling.OutMin = (short)value;

                addr = 259;
                value = SessionData.RegisterReadAllCollection[addr];
                SessionData.DeraggerSetting.ScalingSettings.ApparentPowerPhaseAScaling.OutMax = (short)value;
            }
            catch (Exception)
            {
                // A failing read returns silently; properties already set keep their new values
                // and later ones stay unchanged.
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
