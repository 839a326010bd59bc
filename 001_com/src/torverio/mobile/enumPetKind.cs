/*
 * Pet kinds with explicit codes: dog is 4 and cat is 3. Neither is 0, so a default value matches
 * neither.
 */
namespace com.torverio.mobile
{
    public enum enumPetKind
    {
        pkDog = 4,
        pkCat = 3
    }
}
