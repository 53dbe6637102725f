/*
 * Loads and snapshots linear scaling settings, each defined by input min/max and output min/max.
 * ScalingSettingsValues owns one object per measured quantity and forwards
 * LoadSessionDataFromDeragger and CopyValuesToDefaults to all 23 of them in a fixed order. Each
 * class shown here reads four consecutive registers, InMin, InMax, OutMin and OutMax, from
 * SessionData.RegisterReadAllCollection starting at 200, and writes them into
 * SessionData.DeraggerSetting.ScalingSettings. The power classes sign-extend their registers while
 * the others keep them unsigned. The *Default members are [XmlIgnore] and only change when
 * CopyValuesToDefaults runs.
 */
using System;
using System.Xml.Serialization;

namespace DeraggerSoftware.Classes
{
    /// <summary>
    /// Container whose members are all created by field initializers, so none is null after
    /// construction.
    /// </summary>
    public class ScalingSettingsValues
    {

        /// <summary>
        /// The first six objects cover the shown blocks of four registers from 200 to 223 in
        /// declaration order.
        /// </summary>
        public AverageRMSCurrentPercentScaling AverageRMSCurrentPercentScaling = new AverageRMSCurrentPercentScaling();
        public AverageRMSVoltageScaling AverageRMSVoltageScaling = new AverageRMSVoltageScaling();
        public AverageRmsCurrentScaling AverageRmsCurrentScaling = new AverageRmsCurrentScaling();
        public FrequencyScaling FrequencyScaling = new FrequencyScaling();
        public ApparentPowerScaling ApparentPowerScaling = new ApparentPowerScaling();
        public ActivePowerScaling ActivePowerScaling = new ActivePowerScaling();
        
        public CurrentPhaseAScaling CurrentPhaseAScaling = new CurrentPhaseAScaling();
        public CurrentPhaseBScaling CurrentPhaseBScaling = new CurrentPhaseBScaling();
        public CurrentPhaseCScaling CurrentPhaseCScaling = new CurrentPhaseCScaling();

        public VoltagePhaseAScaling VoltagePhaseAScaling = new VoltagePhaseAScaling();
        public VoltagePhaseBScaling VoltagePhaseBScaling = new VoltagePhaseBScaling();
        public VoltagePhaseCScaling VoltagePhaseCScaling = new VoltagePhaseCScaling();
        
        public ActivePowerPhaseAScaling ActivePowerPhaseAScaling = new ActivePowerPhaseAScaling();
        public ReactivePowerPhaseAScaling ReactivePowerPhaseAScaling = new ReactivePowerPhaseAScaling();
        public ApparentPowerPhaseAScaling ApparentPowerPhaseAScaling = new ApparentPowerPhaseAScaling();

        public ActivePowerPhaseBScaling ActivePowerPhaseBScaling = new ActivePowerPhaseBScaling();
        public ReactivePowerPhaseBScaling ReactivePowerPhaseBScaling = new ReactivePowerPhaseBScaling();
        public ApparentPowerPhaseBScaling ApparentPowerPhaseBScaling = new ApparentPowerPhaseBScaling();
        
        public ActivePowerPhaseCScaling ActivePowerPhaseCScaling = new ActivePowerPhaseCScaling();       
        public ReactivePowerPhaseCScaling ReactivePowerPhaseCScaling = new ReactivePowerPhaseCScaling();
        public ApparentPowerPhaseCScaling ApparentPowerPhaseCScaling = new ApparentPowerPhaseCScaling();

        /// <summary>
        /// The analogue input scaling objects are the last to be loaded and copied.
        /// </summary>
        public AnalogueInput01 AnalogueInput01 = new AnalogueInput01();
        public AnalogueInput02 AnalogueInput02 = new AnalogueInput02();

        /// <summary>
        /// Calls every member's loader in declaration order; a member that swallows its own
        /// exception does not stop the ones after it.
        /// </summary>
        public void LoadSessionDataFromDeragger()
        {
            AverageRMSCurrentPercentScaling.LoadSessionDataFromDeragger();
            AverageRMSVoltageScaling.LoadSessionDataFromDeragger();
            AverageRmsCurrentScaling.LoadSessionDataFromDeragger();
            FrequencyScaling.LoadSessionDataFromDeragger();
            ApparentPowerScaling.LoadSessionDataFromDeragger();
            ActivePowerScaling.LoadSessionDataFromDeragger();

            CurrentPhaseAScaling.LoadSessionDataFromDeragger();
            CurrentPhaseBScaling.LoadSessionDataFromDeragger();
            CurrentPhaseCScaling.LoadSessionDataFromDeragger();

            VoltagePhaseAScaling.LoadSessionDataFromDeragger();
            VoltagePhaseBScaling.LoadSessionDataFromDeragger();
            VoltagePhaseCScaling.LoadSessionDataFromDeragger();

            ActivePowerPhaseAScaling.LoadSessionDataFromDeragger();
            ReactivePowerPhaseAScaling.LoadSessionDataFromDeragger();
            ApparentPowerPhaseAScaling.LoadSessionDataFromDeragger();

            ActivePowerPhaseBScaling.LoadSessionDataFromDeragger();
            ReactivePowerPhaseBScaling.LoadSessionDataFromDeragger();
            ApparentPowerPhaseBScaling.LoadSessionDataFromDeragger();

            ActivePowerPhaseCScaling.LoadSessionDataFromDeragger();
            ReactivePowerPhaseCScaling.LoadSessionDataFromDeragger();
            ApparentPowerPhaseCScaling.LoadSessionDataFromDeragger();

            AnalogueInput01.LoadSessionDataFromDeragger();
            AnalogueInput02.LoadSessionDataFromDeragger();
        }

        /// <summary>
        /// Snapshots every member in the same order as the load; call it after the load so the
        /// defaults match the device.
        /// </summary>
        public void CopyValuesToDefaults()
        {
            AverageRMSCurrentPercentScaling.CopyValuesToDefaults();
            AverageRMSVoltageScaling.CopyValuesToDefaults();
            AverageRmsCurrentScaling.CopyValuesToDefaults();
            FrequencyScaling.CopyValuesToDefaults();
            ApparentPowerScaling.CopyValuesToDefaults();
            ActivePowerScaling.CopyValuesToDefaults();

            CurrentPhaseAScaling.CopyValuesToDefaults();
            CurrentPhaseBScaling.CopyValuesToDefaults();
            CurrentPhaseCScaling.CopyValuesToDefaults();

            VoltagePhaseAScaling.CopyValuesToDefaults();
            VoltagePhaseBScaling.CopyValuesToDefaults();
            VoltagePhaseCScaling.CopyValuesToDefaults();

            ActivePowerPhaseAScaling.CopyValuesToDefaults();
            ReactivePowerPhaseAScaling.CopyValuesToDefaults();
            ApparentPowerPhaseAScaling.CopyValuesToDefaults();

            ActivePowerPhaseBScaling.CopyValuesToDefaults();
            ReactivePowerPhaseBScaling.CopyValuesToDefaults();
            ApparentPowerPhaseBScaling.CopyValuesToDefaults();

            ActivePowerPhaseCScaling.CopyValuesToDefaults();
            ReactivePowerPhaseCScaling.CopyValuesToDefaults();
            ApparentPowerPhaseCScaling.CopyValuesToDefaults();

            AnalogueInput01.CopyValuesToDefaults();
            AnalogueInput02.CopyValuesToDefaults();
        }
    }

    /// <summary>
    /// Scaling for average RMS current percent, registers 200 to 203.
    /// </summary>
    public class AverageRMSCurrentPercentScaling
    {
        public AverageRMSCurrentPercentScaling()
        { }

        /// <summary>
        /// Auto-property defaults start at 0 and, being [XmlIgnore], stay 0 after deserialization
        /// until CopyValuesToDefaults runs.
        /// </summary>
        [XmlIgnore]
        public int InMinDefault { get; set; }
        [XmlIgnore]
        public int InMaxDefault { get; set; }
        [XmlIgnore]
        public int OutMinDefault { get; set; }
        [XmlIgnore]
        public int OutMaxDefault { get; set; }

        public int InMin { get; set; }
        public int InMax { get; set; }
        public int OutMin { get; set; }
        public int OutMax { get; set; }

        /// <summary>
        /// Reads four registers into
        /// SessionData.DeraggerSetting.ScalingSettings.AverageRMSCurrentPercentScaling; if a read
        /// throws, the catch hides it and the remaining limits keep their previous values.
        /// </summary>
        public void LoadSessionDataFromDeragger()
        {
            try
            {
                // Values are stored unsigned, so a register holding 0xFFFF becomes 65535 rather
                // than -1.
                ushort address = (ushort)200;
                ushort newValue = SessionData.RegisterReadAllCollection[address];
                SessionData.DeraggerSetting.ScalingSettings.AverageRMSCurrentPercentScaling.InMin = newValue;

                address = (ushort)201;
                newValue = SessionData.RegisterReadAllCollection[address];
                SessionData.DeraggerSetting.ScalingSettings.AverageRMSCurrentPercentScaling.InMax = newValue;

                address = (ushort)202;
                newValue = SessionData.RegisterReadAllCollection[address];
                SessionData.DeraggerSetting.ScalingSettings.AverageRMSCurrentPercentScaling.OutMin = newValue;

                address = (ushort)203;
                newValue = SessionData.RegisterReadAllCollection[address];
                SessionData.DeraggerSetting.ScalingSettings.AverageRMSCurrentPercentScaling.OutMax = newValue;
            }
            catch (Exception)
            {
                
            }
        }

        /// <summary>
        /// Copies the four limits into their [XmlIgnore] defaults.
        /// </summary>
        public void CopyValuesToDefaults()
        {
            try
            {
                InMinDefault = InMin;
                InMaxDefault = InMax;
                OutMinDefault = OutMin;
                OutMaxDefault = OutMax;
            }
            catch (Exception)
            {

            }
        }
    }

    /// <summary>
    /// Scaling for average RMS voltage, registers 204 to 207, stored unsigned.
    /// </summary>
    public class AverageRMSVoltageScaling
    {
        public AverageRMSVoltageScaling()
        { }

        [XmlIgnore]
        public int InMinDefault { get; set; }
        [XmlIgnore]
        public int InMaxDefault { get; set; }
        [XmlIgnore]
        public int OutMinDefault { get; set; }
        [XmlIgnore]
        public int OutMaxDefault { get; set; }

        public int InMin { get; set; }
        public int InMax { get; set; }
        public int OutMin { get; set; }
        public int OutMax { get; set; }

        /// <summary>
        /// Same pattern as the current-percent loader, writing into
        /// SessionData.DeraggerSetting.ScalingSettings.AverageRMSVoltageScaling.
        /// </summary>
        public void LoadSessionDataFromDeragger()
        {
            try
            {
                ushort address = (ushort)204;
                ushort newValue = SessionData.RegisterReadAllCollection[address];
                SessionData.DeraggerSetting.ScalingSettings.AverageRMSVoltageScaling.InMin = newValue;

                address = (ushort)205;
                newValue = SessionData.RegisterReadAllCollection[address];
                SessionData.DeraggerSetting.ScalingSettings.AverageRMSVoltageScaling.InMax = newValue;

                address = (ushort)206;
                newValue = SessionData.RegisterReadAllCollection[address];
                SessionData.DeraggerSetting.ScalingSettings.AverageRMSVoltageScaling.OutMin = newValue;

                address = (ushort)207;
                newValue = SessionData.RegisterReadAllCollection[address];
                SessionData.DeraggerSetting.ScalingSettings.AverageRMSVoltageScaling.OutMax = newValue;
            }
            catch (Exception)
            {
                
            }
        }

        public void CopyValuesToDefaults()
        {
            try
            {
                InMinDefault = InMin;
                InMaxDefault = InMax;
                OutMinDefault = OutMin;
                OutMaxDefault = OutMax;
            }
            catch (Exception)
            {

            }
        }
    }

    /// <summary>
    /// Scaling for average RMS current, registers 208 to 211, stored unsigned.
    /// </summary>
    public class AverageRmsCurrentScaling
    {
        public AverageRmsCurrentScaling()
        { }

        [XmlIgnore]
        public int InMinDefault { get; set; }
        [XmlIgnore]
        public int InMaxDefault { get; set; }
        [XmlIgnore]
        public int OutMinDefault { get; set; }
        [XmlIgnore]
        public int OutMaxDefault { get; set; }

        public int InMin { get; set; }
        public int InMax { get; set; }
        public int OutMin { get; set; }
        public int OutMax { get; set; }

        /// <summary>
        /// Writes into SessionData.DeraggerSetting.ScalingSettings.AverageRmsCurrentScaling; a
        /// failed read leaves the later limits unchanged.
        /// </summary>
        public void LoadSessionDataFromDeragger()
        {
            try
            {
                ushort address = (ushort)208;
                ushort newValue = SessionData.RegisterReadAllCollection[address];
                SessionData.DeraggerSetting.ScalingSettings.AverageRmsCurrentScaling.InMin = newValue;

                address = (ushort)209;
                newValue = SessionData.RegisterReadAllCollection[address];
                SessionData.DeraggerSetting.ScalingSettings.AverageRmsCurrentScaling.InMax = newValue;

                address = (ushort)210;
                newValue = SessionData.RegisterReadAllCollection[address];
                SessionData.DeraggerSetting.ScalingSettings.AverageRmsCurrentScaling.OutMin = newValue;

                address = (ushort)211;
                newValue = SessionData.RegisterReadAllCollection[address];
                SessionData.DeraggerSetting.ScalingSettings.AverageRmsCurrentScaling.OutMax = newValue;
            }
            catch (Exception)
            {
                
            }
        }

        public void CopyValuesToDefaults()
        {
            try
            {
                InMinDefault = InMin;
                InMaxDefault = InMax;
                OutMinDefault = OutMin;
                OutMaxDefault = OutMax;
            }
            catch (Exception)
            {

            }
        }
    }

    /// <summary>
    /// Frequency scaling, registers 212 to 215, stored unsigned.
    /// </summary>
    public class FrequencyScaling
    {
        public FrequencyScaling()
        { }

        [XmlIgnore]
        public int InMinDefault { get; set; }
        [XmlIgnore]
        public int InMaxDefault { get; set; }
        [XmlIgnore]
        public int OutMinDefault { get; set; }
        [XmlIgnore]
        public int OutMaxDefault { get; set; }

        public int InMin { get; set; }
        public int InMax { get; set; }
        public int OutMin { get; set; }
        public int OutMax { get; set; }

        /// <summary>
        /// Writes into SessionData.DeraggerSetting.ScalingSettings.FrequencyScaling using the same
        /// four-register pattern.
        /// </summary>
        public void LoadSessionDataFromDeragger()
        {
            try
            {
                ushort address = (ushort)212;
                ushort newValue = SessionData.RegisterReadAllCollection[address];
                SessionData.DeraggerSetting.ScalingSettings.FrequencyScaling.InMin = newValue;

                address = (ushort)213;
                newValue = SessionData.RegisterReadAllCollection[address];
                SessionData.DeraggerSetting.ScalingSettings.FrequencyScaling.InMax = newValue;

                address = (ushort)214;
                newValue = SessionData.RegisterReadAllCollection[address];
                SessionData.DeraggerSetting.ScalingSettings.FrequencyScaling.OutMin = newValue;

                address = (ushort)215;
                newValue = SessionData.RegisterReadAllCollection[address];
                SessionData.DeraggerSetting.ScalingSettings.FrequencyScaling.OutMax = newValue;
            }
            catch (Exception)
            {
                
            }
        }

        public void CopyValuesToDefaults()
        {
            try
            {
                InMinDefault = InMin;
                InMaxDefault = InMax;
                OutMinDefault = OutMin;
                OutMaxDefault = OutMax;
            }
            catch (Exception)
            {

            }
        }
    }

    /// <summary>
    /// Apparent power scaling, registers 216 to 219, read as signed 16-bit values.
    /// </summary>
    public class ApparentPowerScaling
    {
        public ApparentPowerScaling()
        { }

        [XmlIgnore]
        public int InMinDefault { get; set; }
        [XmlIgnore]
        public int InMaxDefault { get; set; }
        [XmlIgnore]
        public int OutMinDefault { get; set; }
        [XmlIgnore]
        public int OutMaxDefault { get; set; }

        public int InMin { get; set; }
        public int InMax { get; set; }
        public int OutMin { get; set; }
        public int OutMax { get; set; }

        /// <summary>
        /// Unlike the classes above, each register is cast to short before being stored, so the
        /// limits range from -32768 to 32767.
        /// </summary>
        public void LoadSessionDataFromDeragger()
        {
            try
            {
                ushort address = (ushort)216;
                ushort newValue = SessionData.RegisterReadAllCollection[address];
                // For example, register value 65436 becomes -100 and 32768 becomes -32768, while
                // 100 stays 100.
                SessionData.DeraggerSetting.ScalingSettings.ApparentPowerScaling.InMin = (short)newValue;

                address = (ushort)217;
                newValue = SessionData.RegisterReadAllCollection[address];
                SessionData.DeraggerSetting.ScalingSettings.ApparentPowerScaling.InMax = (short)newValue;

                address = (ushort)218;
                newValue = SessionData.RegisterReadAllCollection[address];
                SessionData.DeraggerSetting.ScalingSettings.ApparentPowerScaling.OutMin = (short)newValue;

                address = (ushort)219;
                newValue = SessionData.RegisterReadAllCollection[address];
                SessionData.DeraggerSetting.ScalingSettings.ApparentPowerScaling.OutMax = (short)newValue;
            }
            catch (Exception)
            {

            }
        }

        public void CopyValuesToDefaults()
        {
            try
            {
                InMinDefault = InMin;
                InMaxDefault = InMax;
                OutMinDefault = OutMin;
                OutMaxDefault = OutMax;
            }
            catch (Exception)
            {

            }
        }
    }

    /// <summary>
    /// Active power scaling, registers 220 to 223, read as signed 16-bit values like apparent
    /// power.
    /// </summary>
    public class ActivePowerScaling
    {
        public ActivePowerScaling()
        { }

        [XmlIgnore]
        public int InMinDefault { get; set; }
        [XmlIgnore]
        public int InMaxDefault { get; set; }
        [XmlIgnore]
        public int OutMinDefault { get; set; }
        [XmlIgnore]
        public int OutMaxDefault { get; set; }

        public int InMin { get; set; }
        public int InMax { get; set; }
        public int OutMin { get; set; }
        public int OutMax { get; set; }

        /// <summary>
        /// Writes into SessionData.DeraggerSetting.ScalingSettings.ActivePowerScaling; an exception
        /// partway through is swallowed.
        /// </summary>
        public void LoadSessionDataFromDeragger()
        {
            try
            {
                ushort address = (ushort)220;
                ushort newValue = SessionData.RegisterReadAllCollection[address];
                // The short cast lets negative limits come through, for example 65535 becomes -1.
                SessionData.DeraggerSetting.ScalingSettings.ActivePowerScaling.InMin = (short)newValue;

                address = (ushort)221;
                newValue = SessionData.RegisterReadAllCollection[address];
                SessionData.DeraggerSetting.ScalingSettings.ActivePowerScaling.InMax = (short)newValue;

                address = (ushort)222;
                newValue = SessionData.RegisterReadAllCollection[address];
                SessionData.DeraggerSetting.ScalingSettings.ActivePowerScaling.OutMin = (short)newValue;

                address = (ushort)223;
                newValue = SessionData.RegisterReadAllCollection[address];
                SessionData.DeraggerSetting.ScalingSettings.ActivePowerScaling.OutMax = (short)newValue;
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Copies the signed limits into the int defaults without changing their values.
        /// </summary>
        public void CopyValuesToDefaults()
        {
            try
            {
                InMinDefault = InMin;
                InMaxDefault = InMax;
                OutMinDefault = OutMin;
                OutMaxDefault = OutMax;
            }
            catch (Exception)
            {

            }
        }
    }


}
