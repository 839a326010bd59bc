/*
 * Handlers for media transfer progress in bytes and for a PetRenronix going out.
 */
namespace com.torverio.mobile
{
	public delegate void KMMediaDataTransferProgressEventHandler(long sentbytes, long totalbytes);
    public delegate void RenronixIsOutEventHandler(PetRenronix PetRenronixOut);
}
