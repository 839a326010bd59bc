/*
 * Tracks attached local SQLite databases by name and maps each name and structure version to a
 * .db3 file in the documents folder. AttachLocal only builds the ZALVONODatabase object, creating
 * the file when asked; callers open it separately through the returned object.
 */
using System;
using System.Collections.Generic;
using System.IO;


namespace com.zalvono.ui { 
    public class ZALVONODatabaseEngine : iZALVONODatabaseEngine
    {
        Dictionary<String, iZALVONODatabase> pDatabases;

        internal ZALVONODatabaseEngine()
        {
            pDatabases = new Dictionary<string, iZALVONODatabase>();
        }
        /// <summary>
        /// Drops the name from the table and deletes Name_StructVersion.db3, skipping either step
        /// when the entry or the file is absent. The database object itself is not closed here.
        /// </summary>
        public void DetroyLocal(String Name, String StructVersion)
        {
            if (pDatabases.ContainsKey(Name)) {
                pDatabases.Remove(Name);
            }       
           
            String folder = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            Directory.CreateDirectory(folder);
            String fullFilename = System.IO.Path.Combine(folder, Name + "_" + StructVersion + ".db3");
            if (File.Exists(fullFilename)) {
                File.Delete(fullFilename);
            }
        }

        public bool IsAttached(String Name)
        {
            return pDatabases.ContainsKey(Name);
        }

        public iZALVONODatabase AttachLocal(String Name, String StructVersion)
        {
            return AttachLocal(Name,StructVersion,false);
        }
        public iZALVONODatabase AttachLocal(String Name, String StructVersion, bool createNewIfNotExist)
        {
            // For example, Name "orders" with StructVersion "3" uses orders_3.db3. If the name is
            // already attached, Dictionary.Add throws ArgumentException, but only after the
            // constructor, and any file creation, has run.
            ZALVONODatabase newDB = new ZALVONODatabase(Name, Name + "_" + StructVersion + ".db3", Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), createNewIfNotExist);
            pDatabases.Add(Name, newDB);
            return newDB;
        }
            
      
        public iZALVONODatabase this[String Name]
        {
            get {
                // An unknown name throws KeyNotFoundException; IsAttached lets callers check
                // first.
                return pDatabases[Name];
            }
        }
    }
}
