/*
 * Callback reporting the outcome of one BLE command sent for a pet.
 */
namespace com.torverio.mobile
{
    public delegate void BLECommandResult(int petID, BLECommandTypes type, BLECommandResults result);
}
