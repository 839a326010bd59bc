/*
 * Hands out FSFolder roots: the private documents folder, which DiskCache also writes its .dat
 * files into, and a named folder under the main activity's first external cache directory. Each
 * call creates the directory if it is missing.
 */
using System;
using System.IO;

namespace com.zalvono.ui
{
    public static class FileSystemManager
    {
        public static FSFolder GetPrivateAppRoot()
        {
            string folder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments);
            Directory.CreateDirectory(folder);
            return new FSFolder(folder);
        }

        public static FSFolder GetPublicExternalFolder(string FolderName)
        {
            string folder = ZALVONOApplication.GetInstance().MainActivity.GetExternalCacheDirs()[0].AbsolutePath + "/" + FolderName;
            Directory.CreateDirectory(folder);
            return new FSFolder(folder);
        }

    }
}
