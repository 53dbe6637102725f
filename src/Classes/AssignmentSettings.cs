/*
 * Maps registers from a device read-back into settings objects for digital input and output
 * assignment, SSR pulse output and temperature monitoring. Each LoadSessionDataFromDeragger
 * indexes SessionData.RegisterReadAllCollection by a fixed ushort address and writes the result
 * into the matching object reached through SessionData.DeraggerSetting, not into the instance it
 * is called on. CopyValuesToDefaults then snapshots the current values into the [XmlIgnore]
 * *Default members. Those members are skipped by XmlSerializer, so only the live values and the
 * public range and help fields are written and read. Calling load before copy makes the defaults
 * reflect the device.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace DeraggerSoftware.Classes
{
    /// <summary>
    /// Groups the input and output assignment objects so both can be loaded or snapshotted with one
    /// call.
    /// </summary>
    public class DigitalAssignmentSettingsValues
    {
        public DigitalAssignmentSettingsValues()
        { }

        /// <summary>
        /// Both members are created by their initializers, so a new instance never starts with a
        /// null assignment object.
        /// </summary>
        public DigitalInputAssignment DigitalInputAssignment = new DigitalInputAssignment();
        public DigitalOutputAssignment DigitalOutputAssignment = new DigitalOutputAssignment();

        /// <summary>
        /// Loads the inputs first and then the outputs; the two read separate registers, so the
        /// order does not change the result.
        /// </summary>
        public void LoadSessionDataFromDeragger()
        {
            DigitalInputAssignment.LoadSessionDataFromDeragger();
            DigitalOutputAssignment.LoadSessionDataFromDeragger();
        }

        /// <summary>
        /// Call after LoadSessionDataFromDeragger when the defaults should match what was read from
        /// the device.
        /// </summary>
        public void CopyValuesToDefaults()
        {
            DigitalInputAssignment.CopyValuesToDefaults();
            DigitalOutputAssignment.CopyValuesToDefaults();
        }
    }

    /// <summary>
    /// Digital input mask plus one mode register decoded into two flags that are never both true
    /// after a load.
    /// </summary>
    public class DigitalInputAssignment
    {
        public DigitalInputAssignment()
        { }

        public int BitMask { get; set; }
        public bool ExternalCleanTriggerEnabled { get; set; }
        public bool SelectiveSetPointsEnabled { get; set; }

        /// <summary>
        /// Snapshot members are not serialized; after XML deserialization they stay 0 or false
        /// until CopyValuesToDefaults runs.
        /// </summary>
        [XmlIgnore]
        public int BitMaskDefault { get; set; }
        [XmlIgnore]
        public bool ExternalCleanTriggerEnabledDefault { get; set; }
        [XmlIgnore]
        public bool SelectiveSetPointsEnabledDefault { get; set; }

        /// <summary>
        /// Reads registers 90 and 97 and writes into
        /// SessionData.DeraggerSetting.DigitalAssignmentSettings.DigitalInputAssignment. If the
        /// indexer throws, the catch swallows it, so fields set before the failure keep their new
        /// values and later ones keep their old values.
        /// </summary>
        public void LoadSessionDataFromDeragger()
        {
            try
            {
                ushort address = (ushort)90; // 90
                // The raw 16-bit register fits in the int BitMask unchanged, giving a range of 0
                // to 65535.
                ushort newValue = SessionData.RegisterReadAllCollection[address];
                SessionData.DeraggerSetting.DigitalAssignmentSettings.DigitalInputAssignment.BitMask = newValue;

                // Register 97 is a single mode value, not a bit field, so it is compared for
                // equality rather than masked.
                address = (ushort)97; // 97
                newValue = SessionData.RegisterReadAllCollection[address];
                // Value 1 gives ExternalCleanTriggerEnabled true and SelectiveSetPointsEnabled
                // false, 2 gives the reverse, and any other value, for example 0 or 3, clears
                // both.
                SessionData.DeraggerSetting.DigitalAssignmentSettings.DigitalInputAssignment.ExternalCleanTriggerEnabled = (newValue == 1);
                SessionData.DeraggerSetting.DigitalAssignmentSettings.DigitalInputAssignment.SelectiveSetPointsEnabled = (newValue == 2);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Copies the three live values into their *Default partners; only plain assignments sit
        /// inside the try.
        /// </summary>
        public void CopyValuesToDefaults()
        {
            try
            {

                BitMaskDefault = BitMask;
                ExternalCleanTriggerEnabledDefault = ExternalCleanTriggerEnabled;
                SelectiveSetPointsEnabledDefault = SelectiveSetPointsEnabled;
            }
            catch (Exception)
            {

            }
        }
    }

    /// <summary>
    /// Digital output mask and SSR function code, each stored as the raw register value.
    /// </summary>
    public class DigitalOutputAssignment
    {
        public DigitalOutputAssignment()
        { }

        public int BitMask { get; set; }
        public int SSRFunction { get; set; }

        [XmlIgnore]
        public int BitMaskDefault { get; set; }
        [XmlIgnore]
        public int SSRFunctionDefault { get; set; }

        /// <summary>
        /// Reads registers 91 and 92 into
        /// SessionData.DeraggerSetting.DigitalAssignmentSettings.DigitalOutputAssignment; a failed
        /// read on 92 leaves BitMask already updated, because the exception is swallowed.
        /// </summary>
        public void LoadSessionDataFromDeragger()
        {
            try
            {
                ushort address = (ushort)91; // 91
                ushort newValue = SessionData.RegisterReadAllCollection[address];
                SessionData.DeraggerSetting.DigitalAssignmentSettings.DigitalOutputAssignment.BitMask = newValue;

                // SSRFunction keeps the raw number with no decoding, so any value from 0 to 65535
                // can appear.
                address = (ushort)92; // 92
                newValue = SessionData.RegisterReadAllCollection[address];
                SessionData.DeraggerSetting.DigitalAssignmentSettings.DigitalOutputAssignment.SSRFunction = newValue;

            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Snapshots BitMask and SSRFunction into their [XmlIgnore] defaults.
        /// </summary>
        public void CopyValuesToDefaults()
        {
            try
            {

                BitMaskDefault = BitMask;
                SSRFunctionDefault = SSRFunction;
            }
            catch (Exception)
            {

            }
        }
    }

    /// <summary>
    /// Three integer assignments with matching defaults; both methods have empty bodies, so calling
    /// them changes no value.
    /// </summary>
    public class V6DigitalInputAssignment
    {
        public V6DigitalInputAssignment()
        { }

        public int Input01Assignment { get; set; }
        public int Input02Assignment { get; set; }
        public int Input03Assignment { get; set; }


        [XmlIgnore]
        public int Input01AssignmentDefault { get; set; }
        [XmlIgnore]
        public int Input02AssignmentDefault { get; set; }
        [XmlIgnore]
        public int Input03AssignmentDefault { get; set; }

        public void LoadSessionDataFromDeragger()
        {

        }

        public void CopyValuesToDefaults()
        {

        }
    }

    /// <summary>
    /// SSR pulse settings: three fields unpacked from one packed register, plus a reset time from a
    /// separate register, with ranges, defaults and help text.
    /// </summary>
    [Serializable]
    public class SSRSettings
    {
        //ssrHighPulseDuration
        public int SSRHighPulseDuration { get; set; }
        //ssrLowPulseDuration
        public int SSRLowPulseDuration { get; set; }
        //ssrEnergyIncWh
        public int SSREnergyIncWh { get; set; }
        //ssrResetTimeDs
        public int SSRResetTimeDs { get; set; }


        /// <summary>
        /// These are public fields without [XmlIgnore], so XmlSerializer writes and reads them
        /// alongside the live properties.
        /// </summary>
        public int SSRResetTimeDsRangeLo = 0;
        public int SSREnergyIncWhRangeLo = 100;
        public int SSREnergyIncWhRangeHi = 25600;
        public int SSRResetTimeDsRangeHi = 6500;

        /// <summary>
        /// Unlike the auto-property defaults elsewhere, these start from initializer values and
        /// keep them until CopyValuesToDefaults overwrites them.
        /// </summary>
        [XmlIgnore]
        public int SSRHighPulseDurationDefault = 4;
        [XmlIgnore]
        public int SSRLowPulseDurationDefault = 4;
        [XmlIgnore]
        public int SSREnergyIncWhDefault = 9;
        [XmlIgnore]
        public int SSRResetTimeDsDefault = 5;

        /// <summary>
        /// Help strings are serialized too, so a loaded XML file can replace the text set here.
        /// </summary>
        public string SSRHighPulseDurationHelp = "High pulse duration.";
        public string SSRLowPulseDurationHelp = "Low pulse duration.";
        public string SSREnergyIncWhHelp = "Energy increment on each pulse.\n(100Wh-25600Wh). Increments of (100Wh)";
        public string SSRResetTimeDsHelp = "SSR Reset time duration. (Seconds)";

        public SSRSettings() { }

        /// <summary>
        /// Unpacks register 196, then reads 195 and 134, writing into SessionData.DeraggerSetting.
        /// An exception skips the remaining steps silently.
        /// </summary>
        public void LoadSessionDataFromDeragger()
        {
            try
            {
                ushort address = (ushort)196; // 196
                ushort newValue = SessionData.RegisterReadAllCollection[address];

                // Bits 0 to 3 give the high duration, bits 4 to 7 the low duration and bits 8 to
                // 15 the energy value. For 0x1234: 0x1234 & 0x00F = 4; (0x1234 & 0x0F0) >> 4 = 3;
                // (0x1234 & 0xFF00) >> 8 = 0x12 = 18.
                ushort ssrHighPulseDuration = (ushort)(newValue & 0x00F);
                ushort ssrLowPulseDuration = (ushort)((newValue & 0x0F0) >> 4);
                ushort ssrEnergyIncWh = (ushort)((newValue & 0xFF00) >> 8);

                SessionData.DeraggerSetting.SSRSettings.SSRHighPulseDuration = ssrHighPulseDuration;
                SessionData.DeraggerSetting.SSRSettings.SSRLowPulseDuration = ssrLowPulseDuration;
                SessionData.DeraggerSetting.SSRSettings.SSREnergyIncWh = ssrEnergyIncWh;

                // Register 195 goes into AntiRagging.SoftStartDelayTime in the application
                // settings, so loading SSR settings also changes that other section.
                address = (ushort)195; // 195
                newValue = SessionData.RegisterReadAllCollection[address];
                SessionData.DeraggerSetting.ApplicationsSettings.AntiRagging.SoftStartDelayTime = (int)newValue;

                // Register 134 is stored unsigned, 0 to 65535, with no check against
                // SSRResetTimeDsRangeLo or SSRResetTimeDsRangeHi.
                address = (ushort)134; // 134
                newValue = SessionData.RegisterReadAllCollection[address];
                SessionData.DeraggerSetting.SSRSettings.SSRResetTimeDs = (int)newValue;

            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Replaces the initializer defaults with the current four values; SoftStartDelayTime is
        /// not part of this snapshot.
        /// </summary>
        public void CopyValuesToDefaults()
        {
            try
            {

                SSRHighPulseDurationDefault = SSRHighPulseDuration;
                SSRLowPulseDurationDefault = SSRLowPulseDuration;
                SSREnergyIncWhDefault = SSREnergyIncWh;
                SSRResetTimeDsDefault = SSRResetTimeDs;

            }
            catch (Exception)
            {

            }
        }
    }

    /// <summary>
    /// Temperature alarm and trip thresholds held as signed 16-bit values, a debounce count, and
    /// their ranges, defaults and help text.
    /// </summary>
    [Serializable]
    public class TemperatureMonitorSettings
    {

        /// <summary>
        /// Every setpoint range spans the full short range, so a 16-bit register value never falls
        /// outside it.
        /// </summary>
        public int TemperatureAlarmHiSetPointRangeLo = short.MinValue;     //Internally used as -32768;
        public int TemperatureAlarmHiSetPointRangeHi = short.MaxValue;     //Internally used as 32767;

        public int TemperatureAlarmLoSetPointRangeLo = short.MinValue;     //Internally used as -32768;
        public int TemperatureAlarmLoSetPointRangeHi = short.MaxValue;     //Internally used as 32767;

        public int TemperatureTripHiSetPointRangeLo = short.MinValue;      //Internally used as -32768;
        public int TemperatureTripHiSetPointRangeHi = short.MaxValue;     //Internally used as 32767;

        public int TemperatureTripLoSetPointRangeLo = short.MinValue;     //Internally used as -32768;
        public int TemperatureTripLoSetPointRangeHi = short.MaxValue;     //Internally used as 32767;

        public int DebounceRangeLo = 0;
        public int DebounceRangeHi = 32767;

        /// <summary>
        /// High thresholds default to short.MaxValue and low ones to short.MinValue, the two ends
        /// of the short range.
        /// </summary>
        [XmlIgnore]
        public int TemperatureAlarmHiSetPointDefault = short.MaxValue;
        [XmlIgnore]
        public int TemperatureAlarmLoSetPointDefault = short.MinValue;
        [XmlIgnore]
        public int TemperatureTripHiSetPointDefault = short.MaxValue;
        [XmlIgnore]
        public int TemperatureTripLoSetPointDefault = short.MinValue;
        [XmlIgnore]
        public int TemperatureDebounceDefault = 60;

        public string TemperatureAlarmHiSetPointHelp = "Temperature alarm high setpoint threshold.";
        public string TemperatureAlarmLoSetPointHelp = "Temperature alarm low setpoint threshold.";
        public string TemperatureTripHiSetPointHelp = "Temperature trip high setpoint threshold.";
        public string TemperatureTripLoSetPointHelp = "Temperature trip low setpoint threshold.";
        public string TemperatureDebounceHelp = "Time temperature must fall below or exceed setpoint before alarm or trip action is taken. ( Seconds ? )";

        public TemperatureMonitorSettings()
        { }

        /// <summary>
        /// Setpoints are short so that a register read as ushort can carry negative temperatures
        /// after the cast in LoadSessionDataFromDeragger.
        /// </summary>
        public short TemperatureAlarmHiSetPoint { get; set; } 
        public short TemperatureAlarmLoSetPoint { get; set; }
        public short TemperatureTripHiSetPoint { get; set; }
        public short TemperatureTripLoSetPoint { get; set; }
        public int Debounce { get; set; }


        /// <summary>
        /// Reads five consecutive registers, 420 to 424, into
        /// SessionData.DeraggerSetting.TemperatureMonitorSettings. A failure part way leaves
        /// earlier setpoints updated.
        /// </summary>
        public void LoadSessionDataFromDeragger()
        {
            try
            {
                // Added to each base number 412 to 416; for example 412 + 8 = 420, the address
                // actually read for the alarm low setpoint.
                int shortToUshortShift = 8;
                ushort address = (ushort)(412 + shortToUshortShift); // 420
                address = (ushort)(412 + shortToUshortShift); // 420
                ushort newValue = SessionData.RegisterReadAllCollection[address];

                // The unchecked cast reinterprets the 16 bits as signed: 65535 becomes -1 and
                // 65526 becomes -10, while 0 to 32767 are unchanged.
                SessionData.DeraggerSetting.TemperatureMonitorSettings.TemperatureAlarmLoSetPoint = (short)newValue;

                // Register order is low then high for alarm (420, 421) and then for trip (422,
                // 423), the reverse of the order in which the properties are declared.
                address = (ushort)(413 + shortToUshortShift); // 421
                newValue = SessionData.RegisterReadAllCollection[address];

                SessionData.DeraggerSetting.TemperatureMonitorSettings.TemperatureAlarmHiSetPoint = (short)newValue;

                address = (ushort)(414 + shortToUshortShift); // 422
                newValue = SessionData.RegisterReadAllCollection[address];

                SessionData.DeraggerSetting.TemperatureMonitorSettings.TemperatureTripLoSetPoint = (short)newValue;

                address = (ushort)(415 + shortToUshortShift); // 423
                newValue = SessionData.RegisterReadAllCollection[address];

                SessionData.DeraggerSetting.TemperatureMonitorSettings.TemperatureTripHiSetPoint = (short)newValue;

                // Debounce is taken unsigned, so values 32768 to 65535 stay positive even though
                // DebounceRangeHi is 32767.
                address = (ushort)(416 + shortToUshortShift); // 424
                newValue = SessionData.RegisterReadAllCollection[address];

                SessionData.DeraggerSetting.TemperatureMonitorSettings.Debounce = (int)newValue;
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Copies the four short setpoints into int defaults, which widens without changing the
        /// value, and Debounce into TemperatureDebounceDefault.
        /// </summary>
        public void CopyValuesToDefaults()
        {
            try
            {
                TemperatureAlarmHiSetPointDefault = TemperatureAlarmHiSetPoint;
                TemperatureAlarmLoSetPointDefault = TemperatureAlarmLoSetPoint;
                TemperatureTripHiSetPointDefault = TemperatureTripHiSetPoint;
                TemperatureTripLoSetPointDefault = TemperatureTripLoSetPoint;
                TemperatureDebounceDefault = Debounce;

            }
            catch (Exception)
            {

            }
        }
    }

    /// <summary>
    /// One register entry: its number, its value and free text describing it.
    /// </summary>
    public class DeraggerRegisterSetup
    {
        public int Number { get; set; }
        public int Value { get; set; }
        public string Description { get; set; }

        public DeraggerRegisterSetup()
        {

        }
    }


    /// <summary>
    /// Holds a list of register entries; LoadSessionDataFromDeragger has an empty body and leaves
    /// the list unchanged.
    /// </summary>
    public class TestDeraggerSettings
    {
        public TestDeraggerSettings()
        {
            // Created here so callers can add entries at once without checking for null.
            Registers = new List< DeraggerRegisterSetup > ();
        }
        public List<DeraggerRegisterSetup> Registers { get; set; }

        public void LoadSessionDataFromDeragger()
        {

        }

    }
}
