/*
 * Commands that can be sent to a device over BLE; None, value 0, is the default.
 */
namespace com.torverio.mobile
{
    public enum BLECommandTypes
    {
        None,
        FlightModeON,
        FlightModeOFF,
        TurnOFF,
        TorchON,
        TorchOFF,
        SoundON,
        SoundOFF,
        ForceConnection,
        ForceConnectionExitEnergySavingMode
    }
}
