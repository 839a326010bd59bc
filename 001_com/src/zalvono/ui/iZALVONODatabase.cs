/*
 * Declares a SQL database handle that opens and closes, executes statements, reads a scalar, one
 * row or a DataTable, and checks whether a table exists.
 */
using System.Data;

namespace com.zalvono.ui
{
    public interface iZALVONODatabase
    {
        int Execute(string sql);

        object ExecuteScalar(string sql);

        DataRow QuerySingleRow(string sql);

        DataTable Query(string sql);

        void OpenDatabase();

        string FullFilename { get; }

        void CloseDatabase();

        void CloseDatabaseAndDestroy();

        bool TableExists(string tableName);
    }
}
