/*
 * Unpacks PDFSignForm.zip from the user's roaming application data folder into a fresh GUID-named
 * subfolder, empties the rest of that folder, then moves the extracted entries up into it and
 * removes the subfolder. Extraction comes first, so the archive is read before the cleanup pass
 * deletes it along with the older files. Any exception prints its message, sets exit code 1 and
 * waits for Enter.
 */
using System;
using System.IO;
using System.IO.Compression;

namespace SignFormCustomAction
{
    class Program
    {
        private static string ZipDir => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "JalvaVex", "PDFSignForm");
        private static string ZipPath => Path.Combine(ZipDir, "PDFSignForm.zip");

        static void Main(string[] args)
        {
            try
            {
                Console.WriteLine("Décompression du packages");

                // A missing archive waits for a keypress and returns without setting an exit code.
                if (!File.Exists(ZipPath))
                {
                    Console.WriteLine($"Erreur, fichier introuvable {ZipPath}");
                    Console.ReadLine();
                    return;
                }

                Console.WriteLine($"Décompression de {ZipPath} vers {ZipDir}");

                // A new GUID gives a folder name that cannot match an existing entry, so
                // extraction starts in an empty folder.
                var anonDirectoryName = Guid.NewGuid().ToString();
                var path = Path.Combine(ZipDir, anonDirectoryName);
                Directory.CreateDirectory(path);

                ZipFile.ExtractToDirectory(ZipPath, path);

                // Both lists are taken after extraction, so the GUID folder is among the
                // subdirectories and the zip is among the files.
                string[] files = Directory.GetFiles(ZipDir);
                string[] subDirectories = Directory.GetDirectories(ZipDir);

                foreach (string file in files)
                {
                    var lower = Path.GetFileName(file).ToLower();
                    // Names are compared in lower case; only these four are kept, and every other
                    // file, the zip included, is deleted.
                    if (lower != "signformcustomaction.exe"
                        &&
                        lower != "system.io.compression.dll"
                        &&
                        lower != "system.io.compression.filesystem.dll"
                        &&
                        lower != "signformcustomaction.installstate")
                        File.Delete(file);
                }

                // The case-insensitive full-path comparison spares only the extraction folder.
                foreach (string subDirectory in subDirectories)
                    if (String.Compare(subDirectory, path, true) != 0)
                        Directory.Delete(subDirectory, true);

                files = Directory.GetFiles(path);
                subDirectories = Directory.GetDirectories(path);

                // Strips the separator and "<guid>" from the path to move each entry up one level, e.g.
                // ...\PDFSignForm\<guid>\a.dll becomes ...\PDFSignForm\a.dll.
                foreach (string file in files)
                    File.Move(file, file.Replace(Path.DirectorySeparatorChar + anonDirectoryName, ""));

                // No other subfolders remain after the cleanup, so moved folders do not meet a
                // same-named target.
                foreach (string subDirectory in subDirectories)
                    Directory.Move(subDirectory, subDirectory.Replace(Path.DirectorySeparatorChar + anonDirectoryName, ""));

                // This non-recursive delete works only because every entry has been moved out.
                Directory.Delete(path);

                Console.WriteLine("Installation complete");
            }
            catch (Exception ex)
            {
                Console.WriteLine($"Une erreur c'est produite {ex.Message}");
                // A failed step must not look like a finished install to the installer.
                Environment.ExitCode = 1;
                Console.ReadLine();
            }
        }
    }
}
