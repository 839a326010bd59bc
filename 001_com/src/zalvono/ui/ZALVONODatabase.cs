/*
 * Wraps one SQLite file for a named local database. Construction fixes the folder and file path
 * and can create an empty file. OpenDatabase then keeps a single read-write connection, and
 * Execute, ExecuteScalar and ExecuteReader run raw SQL text over it. FromReader copies query
 * results into DataTable objects and narrows integers to Int32 when they fit. Every command method
 * needs OpenDatabase to have run first, because each one uses the db field directly.
 * CloseDatabaseAndDestroy also deletes the file.
 */
using System;
using System.Data;
using Microsoft.Data.Sqlite;
using SQLitePCL;
using System.IO;

namespace com.zalvono.ui
{
    public class ZALVONODatabase : iZALVONODatabase
    {
        private String pName;
        private String pDatabaseName;
        private String pDatabasePath;
        private String pDatabaseFullFileName;
        private SqliteConnection db = null;
        /// <summary>
        /// Literal strings are interned, so every instance locks this same object and commands are
        /// serialized across all open databases.
        /// </summary>
        String lckDB = "_LCK";
        
        /// <summary>
        /// The folder is always created; createDatabaseIfNotExists only decides whether an empty
        /// database file is made now.
        /// </summary>
        internal ZALVONODatabase(String Name,String DBName, String folderName, bool createDatabaseIfNotExists)
        {
            this.pName = Name;
            this.pDatabaseName = DBName;
            this.pDatabasePath = folderName;
            Directory.CreateDirectory(this.pDatabasePath);
            pDatabaseFullFileName = System.IO.Path.Combine(pDatabasePath, this.pDatabaseName);
            if (createDatabaseIfNotExists)
            {
                CheckDatabasePath(pDatabaseFullFileName);
            }
        }

        /// <summary>
        /// A missing file gets an empty database created; an existing file is left untouched.
        /// </summary>
        void CheckDatabasePath(String path)
        {
            if (File.Exists(path) == false)
            {
                CreateDatabase();
            }
        }

        /// <summary>
        /// Counts sqlite_master entries of any kind with that name, so an index, view or trigger
        /// with the name also returns true. Needs an open connection.
        /// </summary>
        public bool TableExists(String tableName)
        {
        
            string sql = "";
            sql += @"SELECT COUNT(*) FROM sqlite_master ";
            sql += "WHERE name = " + SQLHelper.Str(tableName);
            // SQLite returns COUNT(*) as Int64, hence the cast before comparing.
            return ((Int64)ExecuteScalar(sql) == 1);
        
        }

        public String Name
        {
            get
            {
                return pName;
            }
        }

        public String FullFilename
        {
            get
            {
                return pDatabaseFullFileName;
            }
        }
        
        public String Filename
        {
            get
            {
                return pDatabaseName;
            }
        }

        public String Path
        {
            get
            {
                return pDatabasePath;
            }
        }

      

        /// <summary>
        /// Opening with ReadWriteCreate creates the empty file. The connection is closed at once
        /// and the pools are cleared so that no pooled handle keeps the file open.
        /// </summary>
        void CreateDatabase()
        {

            var stringBuilder = new SqliteConnectionStringBuilder
            {
                DataSource = pDatabaseFullFileName,
                Mode = SqliteOpenMode.ReadWriteCreate
            };
            string connectionString = stringBuilder.ToString();


            // Registers the bundled e_sqlite3 native provider before any connection is made;
            // OpenDatabase does the same.
            SQLitePCL.raw.SetProvider(new SQLite3Provider_e_sqlite3());
            //Create Database
            using (SqliteConnection db = new Microsoft.Data.Sqlite.SqliteConnection(connectionString))
            {                
                db.Open();
            }
            Microsoft.Data.Sqlite.SqliteConnection.ClearAllPools();
            
        }

        /// <summary>
        /// A missing file is created here whatever the constructor flag was, because ReadWrite mode
        /// below needs the file to exist. The connection stays in db for all later commands until
        /// CloseDatabase.
        /// </summary>
        public void OpenDatabase()
        {
            CheckDatabasePath(pDatabaseFullFileName);
       
            var stringBuilder = new SqliteConnectionStringBuilder
            {
                DataSource = pDatabaseFullFileName,
                Mode = SqliteOpenMode.ReadWrite
            };
            string connectionString = stringBuilder.ToString();

            
            SQLitePCL.raw.SetProvider(new SQLite3Provider_e_sqlite3());
            this.db = new SqliteConnection(connectionString);            
            try
            {
                 db.Open();
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        

        /// <summary>
        /// Does nothing when no connection is held. Otherwise it sets db to null, so later commands
        /// fail until OpenDatabase runs again.
        /// </summary>
        public void CloseDatabase()
        {
            if (db != null)
            {
                db.Close();
                db.Dispose();
                db = null;
            }
        }

        public void CloseDatabaseAndDestroy()
        {
            this.CloseDatabase();
            // Pools are cleared after closing so that no pooled connection still holds the file
            // when it is deleted.
            Microsoft.Data.Sqlite.SqliteConnection.ClearAllPools();
            File.Delete(pDatabaseFullFileName);
        }

        public int Execute(String sql)
        {
            int result = 0;
            lock (lckDB)
            {
                using (SqliteCommand command = db.CreateCommand())
                {
                    command.CommandText = sql;
                    command.CommandType = System.Data.CommandType.Text;
                    result = command.ExecuteNonQuery();
                }
            }
            return result;
        }

        /// <summary>
        /// Joins the statements with CRLF into one command text and runs them as a single batch.
        /// Each string therefore needs its own terminating semicolon.
        /// </summary>
        public void ExecuteNonQuery(String[] commands)
        {
            lock (lckDB)
            {
                using (SqliteCommand command = db.CreateCommand())
                {
                    command.CommandText = String.Join("\r\n", commands);
                    command.CommandType = System.Data.CommandType.Text;
                    command.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Returns the first column of the first row, or null when the query yields no rows.
        /// </summary>
        public object ExecuteScalar(String sql)
        {
            object lastId = null;
            lock (lckDB)
            {
                using (SqliteCommand command = db.CreateCommand())
                {
                    command.CommandText = sql;
                    command.CommandType = System.Data.CommandType.Text;
                    command.Connection = db;

                    lastId = command.ExecuteScalar();
                }
            }
            return lastId;
        }

        /// <summary>
        /// The reader is drained fully into a DataTable while the lock is held, so the returned
        /// table no longer depends on the connection.
        /// </summary>
        public System.Data.DataTable ExecuteReader(String sql)
        {
            System.Data.DataTable result = new DataTable();
            lock (lckDB)
            {


                using (SqliteCommand command = db.CreateCommand())
                {
                    command.CommandText = sql;
                    command.CommandType = System.Data.CommandType.Text;
                    command.Connection = db;
                    using (SqliteDataReader reader = command.ExecuteReader())
                    {
                        result = FromReader(reader);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Returns null when the query yields no rows; any rows after the first are ignored.
        /// </summary>
        public DataRow QuerySingleRow(String sql)
        {
            var table = Query(sql);
            if (table.Rows.Count == 0)
            {
                return null;
            }
            return table.Rows[0];
        }

        public System.Data.DataTable Query(String sql)
        {
            return this.ExecuteReader(sql);
        }
        
        /// <summary>
        /// Int64 columns are typed Object so that each cell can hold either an Int32 or an Int64.
        /// Every other column keeps the type the reader reports.
        /// </summary>
        public static DataTable FromReader(SqliteDataReader reader)
        {
            System.Data.DataTable result = new DataTable();
            

            // Create table columns
            for (int i = 0; i < reader.FieldCount; i++)
            {
                Type ct = reader.GetFieldType(i);                
                if (ct == typeof(Int64))
                {
                    ct = typeof(Object);
                }
                result.Columns.Add(reader.GetName(i), ct);
            }
            // Read data 
            while (reader.Read())
            {
                DataRow currentRow = result.NewRow();
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    Object val = reader.IsDBNull(i) ? DBNull.Value : reader.GetValue(i);

                    // Don't allow 64-bit integers.
                    // Int64 is RAW output from SQLite and can present problems in structured APIs at .NET level
                    if (val is Int64)
                    {
                        // For example, 42 is stored as Int32 42, while 3000000000 exceeds
                        // Int32.MaxValue and falls through to be stored as Int64.
                        Int64 i8 = (Int64)val;
                        if (i8 <= Int32.MaxValue && i8 >= Int32.MinValue)
                        {
                            currentRow[i] = (Int32)i8;
                            continue;
                        }
                    }
                    currentRow[i] = val;

                }
                result.Rows.Add(currentRow);
            }
            return result;
        }
    }
}
