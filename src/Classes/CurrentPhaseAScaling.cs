/*
 * Holds the input and output minimum and maximum scaling for current phase A. The values come from
 * four registers in the shared SessionData read-all collection, which must be filled before
 * LoadSessionDataFromDeragger runs. CopyValuesToDefaults then snapshots the current four values
 * into the Default properties.
 */
using System;
using System.Windows.Forms;

namespace DeraggerSoftware.Classes
{
    /// <summary>
    /// Defines the current phase A scaling values
    /// </summary>
    public class CurrentPhaseAScaling
    {
        public CurrentPhaseAScaling() { }

        #region AS Properties

        /// <summary>
        /// The Default properties are skipped by XML serialization, so only InMin through OutMax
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
        /// Reads registers 224 to 227 in order into InMin, InMax, OutMin and OutMax of the shared
        /// ScalingSettings instance, not necessarily this object.
        /// </summary>
        public void LoadSessionDataFromDeragger()
        {
            try
            {
                ushort addr = 224;
                //Read them off the collection
                ushort value = SessionData.RegisterReadAllCollection[addr];
                // There is no cast, so the unsigned register widens to int unchanged: 65535 stays
                // 65535 and never turns negative.
                SessionData.DeraggerSetting.ScalingSettings.CurrentPhaseAScaling.InMin = value;

                addr = 225;
                value = SessionData.RegisterReadAllCollection[addr];
                SessionData.DeraggerSetting.ScalingSettings.CurrentPhaseAScaling.InMax = value;

                addr = 226;
                value = SessionData.RegisterReadAllCollection[addr];
                SessionData.DeraggerSetting.ScalingSettings.CurrentPhaseAScaling.OutMin = value;

                addr = 227;
                value = SessionData.RegisterReadAllCollection[addr];
                SessionData.DeraggerSetting.ScalingSettings.CurrentPhaseAScaling.OutMax = value;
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
