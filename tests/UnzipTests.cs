/*
 * Checks the archive extractor. It writes each entry under the target folder, keeping subfolders,
 * and returns the entry names in archive order. For an entry whose path leads out of the folder,
 * it gives null in that slot and writes nothing. It returns null for a missing archive.
 */
using System;
using System.IO;
using pribeTra.Tools;
using Xunit;

namespace pribeTra.Tests
{
    public class UnzipTests
    {
        [Fact]
        public void UnzipFilesUnpacksAPasswordProtectedZipIntoAFolder()
        {
            // A new GUID per run keeps tests from sharing a folder.
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);

            string[] files = Unzip.UnzipFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "dos.zip"), folder, "clave-unzip");

            // Names come back with forward slashes as stored, while the file is written into a sub
            // folder on disk.
            Assert.Equal(new[] { "uno.xml", "sub/dos.txt" }, files);
            Assert.Equal("<uno>primero</uno>", File.ReadAllText(Path.Combine(folder, "uno.xml")));
            Assert.Equal("segundo", File.ReadAllText(Path.Combine(folder, "sub", "dos.txt")));
            Directory.Delete(folder, true);
        }

        [Fact]
        public void UnzipFilesKeepsEveryFileInsideTheFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            // Deleting fuera.txt first lets the later check show that this extraction wrote
            // nothing into the temp folder, the target's parent.
            File.Delete(Path.Combine(Path.GetTempPath(), "fuera.txt"));

            string[] files = Unzip.UnzipFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "fuera.zip"), folder, "clave-unzip");

            // The array still has one slot per entry; the slot for the entry that points outside
            // is null.
            Assert.Equal(new[] { "dentro.txt", null }, files);
            Assert.Equal("dentro", File.ReadAllText(Path.Combine(folder, "dentro.txt")));
            Assert.False(File.Exists(Path.Combine(Path.GetTempPath(), "fuera.txt")));
            Directory.Delete(folder, true);
        }

        [Fact]
        public void UnzipFilesGivesNullForAZipThatDoesNotExist()
        {
            // A missing archive yields null, not an exception.
            Assert.Null(Unzip.UnzipFiles(Path.Combine(Path.GetTempPath(), "no-existe.zip"), Path.GetTempPath(), "clave-unzip"));
        }
    }
}
