/*
 * Holds the input and output minimum and maximum scaling for analogue input 01. The values are
 * read from four registers in the shared SessionData read-all collection, which must already be
 * filled when LoadSessionDataFromDeragger runs. CopyValuesToDefaults then snapshots the current
 * four values into the Default properties.
 */
using System;

namespace DeraggerSoftware.Classes
{
    /// <summary>
    /// Defines the analog input 01 value
    /// </summary>
    public class AnalogueInput01
    {
        public AnalogueInput01() { }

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
        /// Reads registers 284 to 287 in order into InMin, InMax, OutMin and OutMax of the shared
        /// ScalingSettings instance, which need not be this object.
        /// </summary>
        public void LoadSessionDataFromDeragger()
        {
            try
            {
                ushort addr = 284;
                //Read them off the collection
                ushort value = SessionData.RegisterReadAllCollection[addr];
                // There is no cast, so the unsigned register widens to int unchanged: 65535 stays
                // 65535 and never turns negative.
                SessionData.DeraggerSetting.ScalingSettings.AnalogueInput01.InMin = value;

                addr = 285;
                value = SessionData.RegisterReadAllCollection[addr];
                SessionData.DeraggerSetting.ScalingSettings.AnalogueInput01.InMax = value;

                addr = 286;
                value = SessionData.RegisterReadAllCollection[addr];
                SessionData.DeraggerSetting.ScalingSettings.AnalogueInput01.OutMin = value;

                addr = 287;
                value = SessionData.RegisterReadAllCollection[addr];
                SessionData.DeraggerSetting.ScalingSettings.AnalogueInput01.OutMax = value;
            }
            catch (Exception)
            {
                // A failing read returns silently; fields set before it keep their new values and
                // later ones stay unchanged.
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
