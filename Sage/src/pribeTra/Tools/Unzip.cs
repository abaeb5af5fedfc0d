/*
 * Extracts a zip archive through native functions in LiteUnzip.dll and returns the names of the
 * entries it wrote. UnzipFiles opens the archive into a handle, sets the base directory when one
 * is given, reads the entry count, then fetches and writes each entry by index. It closes the
 * handle on both the empty path and the full path. ZIPENTRY is the one buffer passed by reference
 * to every per-entry call, so its Index field must be set before each fetch.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;


namespace pribeTra.Tools
{
    /// <summary>
    /// Class to uncompressed zip files
    /// </summary>
    public class Unzip
    {
        #region structures

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        public struct FILETIME
        {
            public UInt32 DateTimeLow;
            public UInt32 DateTimeHigh;
        };

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        public struct ZIPENTRY 
        { 
            public Int32 Index;
            public Int32 Attributes; 
            public Unzip.FILETIME AccessTime;
            public Unzip.FILETIME CreateTime;
            public Unzip.FILETIME ModifyTime;
            public Int32 CompressedSize;
            public Int32 UncompressedSize;
            /// <summary>
            /// The name is marshalled inline as a fixed 260-character ANSI buffer, so this struct's
            /// field order and size must match the native layout.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst=260)]
            public string Name;
        }; 

        #endregion



        #region API functions

        /// <summary>
        /// The handle is filled through the ref parameter here and then passed by value to the
        /// other calls.
        /// </summary>
        [ DllImport("LiteUnzip.dll", CharSet =  CharSet.Ansi ) ] private static extern int UnzipOpenFileA(ref IntPtr hUnzip, String zipfile, String password);
        [ DllImport("LiteUnzip.dll", CharSet =  CharSet.Ansi ) ] private static extern int UnzipSetBaseDir(IntPtr hUnzip,  String dirBase);
        [ DllImport("LiteUnzip.dll", CharSet =  CharSet.Ansi ) ] private static extern int UnzipGetItemA(  IntPtr hUnzip, ref Unzip.ZIPENTRY zipEntry); 
        [ DllImport("LiteUnzip.dll", CharSet =  CharSet.Ansi ) ] private static extern int UnzipItemToFileA(  IntPtr hUnzip, String nameFile, ref Unzip.ZIPENTRY zipEntry); 
        [ DllImport("LiteUnzip.dll", CharSet =  CharSet.Ansi ) ] private static extern int UnzipClose(  IntPtr hUnzip); 



        #endregion

        #region local static methods

        /// <summary>
        /// Unzip files and creates file and directories
        /// </summary>
        /// <param name="zipFile">File name</param>
        /// <param name="dirBase">Directory to extract of compressed files</param>
        /// <param name="password">Passowrd to open zip file</param>
        /// <returns>List of uncompressed files</returns>
        public static string[] UnzipFiles(string zipFile, string dirBase, string password)
        {
            IntPtr hUnzip = IntPtr.Zero;
            ZIPENTRY zipEntry = new ZIPENTRY();
            String nomeArq;
            String[] arquivos = null;
            // Absolute target folder with exactly one trailing separator, used as the prefix in
            // the containment check. With dirBase "out" and current directory C:\work it is
            // C:\work\out\, and the separator stops C:\work\out2\x from counting as inside it.
            String carpeta = Path.GetFullPath(Path.Combine(Environment.CurrentDirectory, dirBase)).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;

            UnzipOpenFileA(ref hUnzip, zipFile, password);
            // Index is set to -1 before the first fetch; after the call at 394 the code reads
            // Index as the number of entries.
            zipEntry.Index = -1;


            if (dirBase!="") UnzipSetBaseDir(hUnzip, dirBase);


            UnzipGetItemA(hUnzip, ref zipEntry);
            int items = zipEntry.Index;
            // With zero or negative entries the handle is closed and null is returned, not an
            // empty array.
            if (items > 0)
            {
                arquivos = new String[items];                
            }
            else
            {
                UnzipClose(hUnzip);
                return null;
            }
            // The result array has one slot per archive index, so slot i always belongs to entry
            // i.
            for (int i = 0; i < items; i++)
            {
                zipEntry.Index = i;
                UnzipGetItemA(hUnzip, ref zipEntry);
                nomeArq = zipEntry.Name;
                // An entry whose name leads outside the base directory is not unpacked and its place stays null.
                if (!Path.GetFullPath(Path.Combine(carpeta, nomeArq)).StartsWith(carpeta)) continue;
                arquivos[i] = nomeArq;
                // The entry is written under its own archive name.
                UnzipItemToFileA(hUnzip, nomeArq, ref zipEntry);
            }

            UnzipClose(hUnzip);            
            return arquivos;
        }

        #endregion
    }

}
