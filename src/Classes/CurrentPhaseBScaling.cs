/*
 * Holds the input and output minimum and maximum scaling for current phase B. The values are read
 * from four registers in the shared SessionData read-all collection, which has to be filled before
 * LoadSessionDataFromDeragger runs. CopyValuesToDefaults then copies the current four values into
 * the Default properties.
 */
using System;

namespace DeraggerSoftware.Classes
{
    /// <summary>
    /// Defines the current phase B scaling values
    /// </summary>
    public class CurrentPhaseBScaling
    {
        public CurrentPhaseBScaling() { }

        #region AS Properties

        /// <summary>
        /// The Default properties are excluded from XML serialization; only InMin through OutMax
        /// are saved.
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
        /// Reads registers 228 to 231 in order into InMin, InMax, OutMin and OutMax of the shared
        /// ScalingSettings instance, which need not be this object.
        /// </summary>
        public void LoadSessionDataFromDeragger()
        {
            try
            {
                ushort addr = 228;
                //Read them off the collection
                ushort value = SessionData.RegisterReadAllCollection[addr];
                // Without a cast the unsigned register widens to int as is, so 40000 stays 40000
                // rather than becoming negative.
                SessionData.DeraggerSetting.ScalingSettings.CurrentPhaseBScaling.InMin = value;

                addr = 229;
                value = SessionData.RegisterReadAllCollection[addr];
                SessionData.DeraggerSetting.ScalingSettings.CurrentPhaseBScaling.InMax = value;

                addr = 230;
                value = SessionData.RegisterReadAllCollection[addr];
                SessionData.DeraggerSetting.ScalingSettings.CurrentPhaseBScaling.OutMin = value;

                addr = 231;
                value = SessionData.RegisterReadAllCollection[addr];
                SessionData.DeraggerSetting.ScalingSettings.CurrentPhaseBScaling.OutMax = value;
            }
            catch (Exception)
            {
                // Any exception ends the load quietly, leaving earlier fields updated and later
                // ones as they were.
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
