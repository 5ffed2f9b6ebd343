/*
 * Writes zip archives with SharpZipLib at maximum compression, optionally password-protected, and
 * extracts them. ZipFile stores one file and ZipFiles stores a whole folder tree gathered by
 * GenerateFileList. Both name each entry by cutting the parent folder path and its separator from
 * the full path. UnZipFiles reads the entries back in order into a target folder and writes only
 * those that resolve inside it. Each method closes its zip stream in a finally block, even when an
 * entry fails.
 */
using System;
using System.IO;
using System.Collections;
using ICSharpCode.SharpZipLib.Zip;

namespace BackupMaker
{
    public static class ZipUtil
    {
        public static void ZipFile(string inputFilePath, string outputPathAndFile, string password)
        {
            ArrayList ar = GenerateOneFileList(inputFilePath);
            // For C:\proj\game.rxproj the parent is C:\proj, which is seven characters, plus one
            // for the backslash gives eight, so the entry is named game.rxproj.
            int TrimLength = (Directory.GetParent(inputFilePath)).ToString().Length;            
            TrimLength++; //remove '\'
            FileStream ostream;

            string outPath = outputPathAndFile;
            // File.Create replaces any existing zip of the same name.
            ZipOutputStream oZipStream = new ZipOutputStream(File.Create(outPath)); //create zip stream
            try
            {
                if (password != null && password != String.Empty)
                    oZipStream.Password = password;
                oZipStream.SetLevel(9); // maximum compression
                ZipEntry oZipEntry = new ZipEntry(inputFilePath.Remove(0, TrimLength));
                oZipStream.PutNextEntry(oZipEntry);

                if (!inputFilePath.EndsWith("/"))//if a file ends with '/' its a directory
                {
                    ostream = File.OpenRead(inputFilePath);
                    // The file is copied in pieces, so its size is not limited by memory.
                    ostream.CopyTo(oZipStream);
                    ostream.Close();
                }
                // Finish writes the zip's central directory; without it the archive cannot be
                // read.
                oZipStream.Finish();
            }
            finally
            {
                // Closed on a failure too, so the zip is not left locked.
                oZipStream.Close();
            }
        }

        public static void ZipFiles(string inputFolderPath, string outputPathAndFile, string password)
        {
            ArrayList ar = GenerateFileList(inputFolderPath); //generate file list
            // Each entry is named by whatever follows this parent path and its separator, as in
            // ZipFile.
            int TrimLength = (Directory.GetParent(inputFolderPath)).ToString().Length;
            // find number of chars to remove     // from orginal file path
            TrimLength++; //remove '\'
            FileStream ostream;

            string outPath = outputPathAndFile;
            ZipOutputStream oZipStream = new ZipOutputStream(File.Create(outPath)); //create zip stream
            try
            {
                if (password != null && password != String.Empty)
                    oZipStream.Password = password;
                oZipStream.SetLevel(9); // maximum compression

                foreach (string Fil in ar) // for each file, generate a zipentry
                {
                    ZipEntry oZipEntry = new ZipEntry(Fil.Remove(0, TrimLength));
                    oZipStream.PutNextEntry(oZipEntry);

                    // An empty folder comes from GenerateFileList as a path ending in '/', which
                    // becomes a folder entry with no data.
                    if (!Fil.EndsWith(@"/"))//if a file ends with '/' its a directory
                    {
                        ostream = File.OpenRead(Fil);
                        ostream.CopyTo(oZipStream);
                        ostream.Close();
                    }
                }
                oZipStream.Finish();
            }
            finally
            {
                oZipStream.Close();
            }
        }

        private static ArrayList GenerateOneFileList(string File)
        {
            ArrayList ProcessedFiles = new ArrayList();
            // An empty path gives an empty list.
            if (File != string.Empty)
                ProcessedFiles.Add(File); //Add path of file to list                
            return ProcessedFiles;
        }

        /// <summary>
        /// Walks the tree depth first: a folder's own files, then each subfolder's list in turn.
        /// </summary>
        private static ArrayList GenerateFileList(string Dir)
        {
            ArrayList fils = new ArrayList();
            bool Empty = true;
            foreach (string file in Directory.GetFiles(Dir)) // add each file in directory
            {
                fils.Add(file);
                Empty = false;
            }

            // A folder is listed by itself only when it has neither files nor subfolders; a folder
            // holding only empty subfolders is represented by those subfolders.
            if (Empty && Directory.GetDirectories(Dir).Length == 0) 
            // if directory is completely empty, add it
            {
                fils.Add(Dir + @"/");
            }

            foreach (string dirs in Directory.GetDirectories(Dir))
            // recursive
            {
                foreach (object obj in GenerateFileList(dirs)) // add each file in directory
                {
                    fils.Add(obj);
                }
            }
            return fils; // return file list
        }

        public static void UnZipFiles(string zipPathAndFile, string outputFolder,string password, bool deleteZipFile)
        {
            ZipInputStream s = new ZipInputStream(File.OpenRead(zipPathAndFile));
            try
            {
                if (password != null && password != String.Empty)
                    s.Password = password;
                ZipEntry theEntry;
                // GetNextEntry returns null after the last entry, and until then Read returns data
                // for the current entry only.
                while ((theEntry = s.GetNextEntry()) != null)
                {
                    string directoryName = outputFolder;
                    string fileName = Path.GetFileName(theEntry.Name);
                    //create directory
                    if (directoryName != "")
                    {
                        Directory.CreateDirectory(directoryName);
                    }
                    // Entries with no file name, such as folder entries, are skipped, as is any
                    // entry whose name contains '.ini' anywhere.
                    if (fileName != String.Empty && theEntry.Name.IndexOf(".ini") < 0)
                    {
                        string fullPath = directoryName +@"\"+ theEntry.Name;
                        fullPath = fullPath.Replace(@"\ ", @"\");
                        // An entry whose resolved path leaves the output folder, such as one named
                        // ..\x, is skipped without an error.
                        if (!IsInsideFolder(directoryName, fullPath))
                            continue;
                        string fullDirPath = Path.GetDirectoryName(fullPath);
                        if (!Directory.Exists(fullDirPath)) Directory.CreateDirectory(fullDirPath);
                        FileStream streamWriter = File.Create(fullPath);
                        try
                        {
                            int size = 2048;
                            byte[] data = new byte[2048];
                            while (true)
                            {
                                // Copies 2048 bytes at a time until Read returns 0 at the end of
                                // this entry.
                                size = s.Read(data, 0, data.Length);
                                if (size > 0)
                                {
                                    streamWriter.Write(data, 0, size);
                                }
                                else
                                {
                                    break;
                                }
                            }
                        }
                        finally
                        {
                            streamWriter.Close();
                        }
                    }
                }
            }
            finally
            {
                // Closed on a failure too, so neither file is left locked.
                s.Close();
            }
            // Reached only when extraction finished without an exception, so a failed extraction
            // keeps its zip.
            if (deleteZipFile) File.Delete(zipPathAndFile);
        }

        private static bool IsInsideFolder(string folder, string path)
        {
            // A trailing separator (the platform's own) is forced so that "C:\out" does not match
            // "C:\output\x" by prefix.
            string basePath = Path.GetFullPath(folder + @"\");
            // GetFullPath may already keep the trailing separator, so one is added only if it is
            // missing.
            if (!basePath.EndsWith(Path.DirectorySeparatorChar.ToString()))
                basePath += Path.DirectorySeparatorChar;
            string targetPath = Path.GetFullPath(path);
            // Resolution removes .. segments first: C:\out with ..\x.txt gives C:\x.txt, which
            // does not start with C:\out\ and is rejected. Case is ignored in the comparison.
            return targetPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
        }
    }
}
