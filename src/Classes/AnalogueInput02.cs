/*
 * Holds the input and output minimum and maximum scaling for analogue input 02. The values come
 * from four registers in the shared SessionData read-all collection, which has to be filled before
 * LoadSessionDataFromDeragger runs. CopyValuesToDefaults then copies the current four values into
 * the Default properties.
 */
using System;

namespace DeraggerSoftware.Classes
{
    /// <summary>
    /// Defines the analog input 02 value
    /// </summary>
    public class AnalogueInput02
    {
        public AnalogueInput02() { }

        #region AS Properties

        /// <summary>
        /// The Default properties are skipped by XML serialization; only InMin through OutMax are
        /// saved.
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
        /// Reads registers 288 to 291 in order into InMin, InMax, OutMin and OutMax of the shared
        /// ScalingSettings instance, not necessarily this object.
        /// </summary>
        public void LoadSessionDataFromDeragger()
        {
            try
            {
                ushort addr = 288;
                //Read them off the collection
                ushort value = SessionData.RegisterReadAllCollection[addr];
                // Without a cast the unsigned register widens to int as is, so 40000 stays 40000
                // rather than becoming negative.
                SessionData.DeraggerSetting.ScalingSettings.AnalogueInput02.InMin = value;

                addr = 289;
                value = SessionData.RegisterReadAllCollection[addr];
                SessionData.DeraggerSetting.ScalingSettings.AnalogueInput02.InMax = value;

                addr = 290;
                value = SessionData.RegisterReadAllCollection[addr];
                SessionData.DeraggerSetting.ScalingSettings.AnalogueInput02.OutMin = value;

                addr = 291;
                value = SessionData.RegisterReadAllCollection[addr];
                SessionData.DeraggerSetting.ScalingSettings.AnalogueInput02.OutMax = value;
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
