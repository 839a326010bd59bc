/*
 * Sound identifiers; SOUND_OFF is 0, so the default value is SOUND_OFF.
 */
namespace com.torverio.mobile
{
    public enum SoundIDs
    {
        SOUND_OFF,
        SOUND_BEEP,
        SOUND_ELISE,
        SOUND_MOZART,
        SOUND_CONNECT,
        SOUND_DISCONNECT,
        SOUND_TEST
    }
}
