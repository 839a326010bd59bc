/*
 * Declares attachment of named local databases. Every attach and destroy call takes a name plus a
 * StructVersion string, and the indexer looks up by name.
 */
namespace com.zalvono.ui
{
    public interface iZALVONODatabaseEngine
    {
        void DetroyLocal(string Name, string StructVersion);

        bool IsAttached(string Name);

        iZALVONODatabase AttachLocal(string Name, string StructVersion);
        iZALVONODatabase AttachLocal(string Name, string StructVersion, bool createNewIfNotExist);

        iZALVONODatabase this[string Name] { get; }
    }
}
