/*
 * Persists downloaded byte arrays as files keyed by string. It keeps a key-to-file index both in
 * memory and in the FS table of a local database, so the cache survives restarts. InitCache must
 * run once before any other member: it opens the database, creates FS if it is absent and loads
 * its rows into pFileIndex. Put writes each new payload to a file named by a fresh GUID in the
 * documents folder, then adds the index entry and the table row. Get, GetFileStream and CheckKey
 * consult only the in-memory index, while Delete and DeleteAll remove rows, files and index
 * entries together.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;

namespace com.zalvono.ui
{
    /// <summary>
    /// Index entry for one cached payload: GUID names its file (the GUID plus ".dat" in the
    /// documents folder), and DateTime is when Put stored it.
    /// </summary>
    public class DiskCacheItem
    {
        public String GUID { get; set; }
        public DateTime DateTime { get; set; }
    }

    public static class DiskCache
    {
        /// <summary>
        /// Lock object taken around every read and write of pFileIndex after InitCache, and around
        /// the file and table changes that go with them.
        /// </summary>
        static string lckWrite = "sasasa";
        /// <summary>
        /// Set on the first InitCache call so that later calls return at once.
        /// </summary>
        static bool pInitialized = false;
        static iZALVONODatabase pDatabase;
        /// <summary>
        /// Maps a cache key to its file entry; it mirrors the FS table and is the only thing the
        /// lookup methods consult.
        /// </summary>
        static Dictionary<string, DiskCacheItem> pFileIndex;


        public static void InitCache(iZALVONODatabaseEngine DBE)
        {
            if (pInitialized)
            {
                return;
            }

            pInitialized = true;


            // Opens the local cache database; the FS table holds one row per cached key.
            pDatabase = DBE.AttachLocal("__cache.db", "1.0.0", true);
            pDatabase.OpenDatabase();

            pFileIndex = new Dictionary<string, DiskCacheItem>();


            if (!pDatabase.TableExists("FS"))
            {
                string cSql = "CREATE TABLE FS(";
                cSql += "fileGUID GUID NOT NULL, ";
                cSql += "fileKey NVARCHAR(500) NOT NULL, ";
                cSql += "fileCreationDate DATETIME NOT NULL)";
                pDatabase.Execute(cSql);
            }

            System.Data.DataTable dt = pDatabase.Query("SELECT * FROM FS");

            //Volcar pFileIndex
            for (Int32 i = 0; i < dt.Rows.Count; i++)
            {
                System.Data.DataRow dr = dt.Rows[i];


                DiskCacheItem itm = new DiskCacheItem();
                itm.GUID = dr["fileGUID"].ToString();
                // Rebuilds the creation time by parsing the column's string form.
                itm.DateTime = DateTime.Parse(dr["fileCreationDate"].ToString());
                // Rows whose key was already seen are skipped, so if FS holds duplicates the first
                // row returned wins.
                if (!pFileIndex.ContainsKey(dr["fileKey"].ToString()))
                {
                    pFileIndex.Add(dr["fileKey"].ToString(), itm);
                }

            }

            dt.Dispose();
            dt = null;






        }

        public static void Put(String key, Byte[] data)
        {
            lock (lckWrite)
            {
                // Fast path: a key that is already cached is left untouched, so the first payload
                // stored for a key is kept.
                if (pFileIndex.ContainsKey(key))
                {
                    return;
                }
            }

            // Payloads under 50 bytes are never cached; their bytes are decoded as UTF-8 and
            // written to the log instead.
            if (data.Length < 50)
            {
                AppLog.Write(System.Text.UTF8Encoding.UTF8.GetString(data));
                return;
            }




            lock (lckWrite)
            {


                // Checked again under the lock because another thread may have stored the same key
                // between the two lock blocks.
                if (pFileIndex.ContainsKey(key))
                {
                    return;
                }


                string folder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments);

                // A fresh GUID gives each payload its own file name, so the key itself is never
                // used as a path on disk.
                string guid = System.Guid.NewGuid().ToString();
                string filenameFullPath = Path.Combine(folder, guid + ".dat");

                DateTime fechaDescarga = DateTime.Now;

                // The file is written before the index entry and the row are added, so if the
                // write throws, nothing is indexed.
                File.WriteAllBytes(filenameFullPath, data);

                DiskCacheItem itm = new DiskCacheItem();
                itm.GUID = guid;
                itm.DateTime = fechaDescarga;

                pFileIndex.Add(key, itm);

                string cSql = "";

                // The FS row lets InitCache rebuild this entry on the next start; values go
                // through SQLHelper, so quotes inside the key are doubled.
                cSql = "INSERT INTO FS(fileGUID, fileKey, fileCreationDate)";
                cSql += "VALUES(";
                cSql += SQLHelper.Guid(guid) + ", ";
                cSql += SQLHelper.Str(key) + ", ";
                cSql += SQLHelper.Date(fechaDescarga) + " ";
                cSql += ")";


                pDatabase.Execute(cSql);



            }



        }

        /// <summary>
        /// Clears the FS table, the data files of the in-memory index, and the index.
        /// </summary>
        public static void DeleteAll()
        {
            string cSql = "";

            cSql = "DELETE FROM FS ";


            lock (lckWrite)
            {
                pDatabase.Execute(cSql);

                string folder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments);

                foreach (DiskCacheItem itm in pFileIndex.Values)
                {
                    string filenameFullPath = Path.Combine(folder, itm.GUID + ".dat");

                    // Entries whose file is already gone are skipped instead of causing a failure.
                    if (File.Exists(filenameFullPath))
                    {
                        File.Delete(filenameFullPath);
                    }
                }

                pFileIndex.Clear();
            }

        }

        public static void Delete(String key)
        {
            lock (lckWrite)
            {
                // An unknown key does nothing.
                if (pFileIndex.ContainsKey(key))
                {

                    DiskCacheItem itm = pFileIndex[key];

                    string cSql = "";

                    cSql = "DELETE FROM FS ";
                    // Rows are matched by the item's file GUID, not by the key.
                    cSql += "WHERE fileGUID = " + SQLHelper.Guid(itm.GUID) + " ";

                    pDatabase.Execute(cSql);




                    string folder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments);

                    string filenameFullPath = Path.Combine(folder, itm.GUID + ".dat");

                    if (File.Exists(filenameFullPath))
                    {
                        File.Delete(filenameFullPath);
                    }

                    pFileIndex.Remove(key);
                }
            }
        }

        public static Byte[] Get(String key)
        {
            lock (lckWrite)
            {
                // Returns null both for an unknown key and for a known key whose file has been
                // removed from disk; in the second case the index entry is kept.
                if (pFileIndex.ContainsKey(key))
                {
                    DiskCacheItem itm = pFileIndex[key];

                    string folder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments);
                    string filenameFullPath = Path.Combine(folder, itm.GUID + ".dat");
                    if (File.Exists(filenameFullPath))
                    {
                        return File.ReadAllBytes(filenameFullPath);
                    }
                    else
                    {
                        return null;
                    }

                }
                else
                {
                    return null;
                }
            }

        }


        public static FileStream GetFileStream(String key)
        {
            lock (lckWrite)
            {
                if (pFileIndex.ContainsKey(key))
                {
                    DiskCacheItem itm = pFileIndex[key];

                    string folder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments);
                    string filenameFullPath = Path.Combine(folder, itm.GUID + ".dat");

                    if (File.Exists(filenameFullPath))
                    {
                        // The caller owns the returned stream and must dispose it; the lock covers
                        // only the lookup, not the reads that come later.
                        return new FileStream(filenameFullPath, FileMode.Open, FileAccess.Read);
                    }
                    else
                    {
                        return null;
                    }

                }
                else
                {
                    return null;
                }
            }

        }

        public static Boolean CheckKey(String key, bool strongCheck)
        {
            // A null key returns false without reaching the dictionary, whose ContainsKey throws
            // on null.
            if (key == null)
            {
                return false;
            }
            else
            {
                lock (lckWrite)
                {
                    if (pFileIndex.ContainsKey(key))
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }


        }




    }
}
