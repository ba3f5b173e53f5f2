/*
 * Runs the install step as its own mono process, with XDG_CONFIG_HOME set to a fresh temporary
 * folder that serves as the step's application-data folder. Each test fills the
 * JalvaVex/PDFSignForm folder under it, runs the step, then checks the printed output and what is
 * left on disk. Dispose deletes the whole temporary folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using Xunit;

namespace ZenvaTor.Tests
{
    // Job 28: the install step, run as a user runs it, against a temporary application-data folder.
    public class InstallStepTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so every test gets its own folder.
        /// </summary>
        private readonly string configHome = Path.Combine(Path.GetTempPath(), "install-" + Guid.NewGuid());
        private string ZipDir => Path.Combine(configHome, "JalvaVex", "PDFSignForm");

        public InstallStepTests() => Directory.CreateDirectory(ZipDir);

        public void Dispose() => Directory.Delete(configHome, true);

        private string RunStep()
        {
            // The path is quoted so a base directory containing spaces stays one argument.
            var start = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SignFormCustomAction.exe") + "\"")
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
            };
            start.EnvironmentVariables["XDG_CONFIG_HOME"] = configHome;
            using (var process = Process.Start(start))
            {
                // With input closed, any read the step makes ends at once instead of waiting for a
                // user.
                process.StandardInput.Close();
                // Output is read to the end before the wait so a full output pipe cannot stall the
                // step. The wait is capped at 60 seconds.
                var output = process.StandardOutput.ReadToEnd();
                Assert.True(process.WaitForExit(60000));
                return output;
            }
        }

        [Fact]
        public void UnpacksTheZipInPlaceAndKeepsItsOwnFiles()
        {
            var source = Path.Combine(configHome, "source");
            Directory.CreateDirectory(Path.Combine(source, "lib"));
            File.WriteAllText(Path.Combine(source, "form.html"), "form");
            File.WriteAllText(Path.Combine(source, "lib", "sign.js"), "sign");
            // The zip is built from a folder outside ZipDir, so only unpacking can put form.html
            // and lib/sign.js there.
            ZipFile.CreateFromDirectory(source, Path.Combine(ZipDir, "PDFSignForm.zip"));
            File.WriteAllText(Path.Combine(ZipDir, "stale.txt"), "old");
            Directory.CreateDirectory(Path.Combine(ZipDir, "stale"));
            File.WriteAllText(Path.Combine(ZipDir, "SignFormCustomAction.InstallState"), "state");

            var output = RunStep();

            Assert.Contains("Installation complete", output);
            Assert.Equal("form", File.ReadAllText(Path.Combine(ZipDir, "form.html")));
            Assert.Equal("sign", File.ReadAllText(Path.Combine(ZipDir, "lib", "sign.js")));
            Assert.True(File.Exists(Path.Combine(ZipDir, "SignFormCustomAction.InstallState")));
            Assert.False(File.Exists(Path.Combine(ZipDir, "stale.txt")));
            Assert.False(File.Exists(Path.Combine(ZipDir, "PDFSignForm.zip")));
            // Only lib may remain: the stale folder is gone and no other folder was created.
            Assert.Equal(new[] { Path.Combine(ZipDir, "lib") }, Directory.GetDirectories(ZipDir));
        }

        [Fact]
        public void MissingZipDeletesNothing()
        {
            File.WriteAllText(Path.Combine(ZipDir, "stale.txt"), "old");

            var output = RunStep();

            // With no zip, the step prints a message containing this word and leaves the folder as
            // it was.
            Assert.Contains("introuvable", output);
            Assert.True(File.Exists(Path.Combine(ZipDir, "stale.txt")));
        }
    }
}
