/*
 * Wraps a directory path and resolves every file and subfolder name against it with Path.Combine,
 * for saving, reading, listing and deleting. Because the constructor is internal, instances come
 * from FileSystemManager or from GetSubFolder on another folder. Text is stored as UTF-8 through
 * the byte-array overloads.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;

namespace com.zalvono.ui
{
    public class FSFolder
    {
        String pRoot;

        internal FSFolder(string path)
        {
            pRoot = path;
        }

        public string FullPathOf(string fileName)
        {
            return Path.Combine(pRoot, fileName);
        }

        public bool ExistsFile(string fileName)
        {
            return File.Exists(Path.Combine(pRoot, fileName));
        }

        public FSFolder GetSubFolder(string subFoldername, bool createIfNotExist)
        {
            if (String.IsNullOrEmpty(subFoldername))
            {
                throw new Exception("Invalid subFoldername");
            }
            // A leading slash is rejected because Path.Combine returns a rooted second argument
            // unchanged, which would leave pRoot.
            if (subFoldername.StartsWith("/"))
            {
                throw new Exception("Invalid subFoldername");
            }
            string fulDir = Path.Combine(pRoot, subFoldername);
            // CreateDirectory does nothing when the folder already exists and also creates missing
            // parents; without createIfNotExist, a missing folder throws below.
            if (createIfNotExist)
            {
                Directory.CreateDirectory(fulDir);
            }
            if (!Directory.Exists(fulDir))
            {
                throw new Exception("Invalid subFoldername does not exist");
            }
            return new FSFolder(fulDir);
        }

        public void DeleteFile(String Filename)
        {
            string filenameFullPath = Path.Combine(pRoot, Filename);
            if (File.Exists(filenameFullPath))
            {
                File.Delete(filenameFullPath);
            }
        }

        public string SaveFile(String Filename, byte[] data, bool overwrite)
        {
            // FileMode.CreateNew below throws IOException if the file exists, so without
            // overwrite, saving over an existing name fails; with overwrite, the old file is
            // deleted first.
            if (overwrite)
            {
                DeleteFile(Filename);
            }

            string filenameFullPath = Path.Combine(pRoot, Filename);

            // Save
            using (FileStream stream = new FileStream(filenameFullPath, FileMode.CreateNew, FileAccess.Write, FileShare.None))
            {
                stream.Write(data, 0, data.Length);
                stream.Flush();
                stream.Close();
            }

            // Returns the full path of the written file.
            return filenameFullPath;
        }

        public string SaveFile(String Filename, byte[] data)
        {
            return SaveFile(Filename, data, false);
        }




        public string SaveText(String Filename, String Text, bool overwrite)
        {
            byte[] data = UTF8Encoding.UTF8.GetBytes(Text);

            return SaveFile(Filename, data, overwrite);
        }

        public string SaveText(String Filename, String Text)
        {
            return SaveText(Filename, Text, false);
        }


        public void DeleteFolder(string folderName)
        {
            string fulDir = Path.Combine(pRoot, folderName);

            // Deletes recursively, including all contents, and throws if the folder does not
            // exist.
            Directory.Delete(fulDir, true);
        }

        public FileStream GetStream(String Filename)
        {
            // Opens the file for reading while letting others read and write it; the caller must
            // dispose the stream, and a missing file throws FileNotFoundException.
            return new FileStream(System.IO.Path.Combine(pRoot, Filename), System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite);
        }

        public List<string> ListSubFolders()
        {
            List<String> l = new List<string>();

            // Lists only direct children, by name rather than full path; ListFiles does the same
            // for files.
            string[] A = System.IO.Directory.GetDirectories(pRoot);

            foreach (var a in A)
            {
                var info = new System.IO.DirectoryInfo(a);

                l.Add(info.Name);
            }

            return l;
        }


        public List<string> ListFiles()
        {
            List<String> l = new List<string>();

            string[] A = System.IO.Directory.GetFiles(pRoot);

            foreach (var a in A)
            {
                var info2 = new System.IO.FileInfo(a);
                l.Add(info2.Name);
            }

            return l;
        }

    }
}
