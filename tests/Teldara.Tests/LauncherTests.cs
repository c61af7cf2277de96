/*
 * Runs lk_run.exe under mono in a temporary directory laid out like an install. The directory
 * holds cmd.exe copies under a windir folder that the windir variable points to, and
 * db/schema.accdb is present or absent per case. Both kamat executables are shell scripts that
 * touch a .ran file beside themselves, and the test waits until exactly one such file appears.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Teldara.Tests
{
    public class LauncherTests
    {
        /// <summary>
        /// Keeps the relative path, such as windir/System32/cmd.exe, and creates its folders first.
        /// </summary>
        private static void Copy(string name, string dir)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(dir, name)));
            File.Copy(Path.Combine(TestDb.BinDir, name), Path.Combine(dir, name));
        }

        /// <summary>
        /// lk_run opens db/schema.accdb beside itself; when that works it starts the build of its
        /// own width (here 64-bit) through cmd.exe, otherwise the other one. The two builds are
        /// scripts here that only leave a mark.
        /// </summary>
        [Theory]
        [InlineData(true, "kamatx64.exe")]
        [InlineData(false, "kamatx86.exe")]
        public void LauncherStartsTheBuildWhoseProviderWorks(bool schema, string expected)
        {
            var dir = Path.Combine(Path.GetTempPath(), "lk_run-" + Guid.NewGuid());
            try
            {
                foreach (var name in new[] { "lk_run.exe", "Mono.Data.Sqlite.dll", @"windir/System32/cmd.exe", @"windir/SysWOW64/cmd.exe" })
                {
                    Copy(name, dir);
                }
                if (schema)
                {
                    Copy("db/schema.accdb", dir);
                }
                foreach (var exe in new[] { "kamatx64.exe", "kamatx86.exe" })
                {
                    File.WriteAllText(Path.Combine(dir, exe), "#!/bin/sh\ntouch \"$0.ran\"\n");
                    // The scripts need the execute bit to be started as programs.
                    Process.Start("chmod", "+x \"" + Path.Combine(dir, exe) + "\"").WaitForExit();
                }

                var psi = new ProcessStartInfo("mono", "\"" + Path.Combine(dir, "lk_run.exe") + "\"") { UseShellExecute = false };
                psi.EnvironmentVariables["windir"] = Path.Combine(dir, "windir");
                // lk_run gets 60 s to exit. The build it started may still be running, so the loop
                // below polls up to 100 times at 100 ms.
                Assert.True(Process.Start(psi).WaitForExit(60000));
                for (int i = 0; i < 100 && !File.Exists(Path.Combine(dir, expected + ".ran")); i++)
                {
                    System.Threading.Thread.Sleep(100);
                }

                Assert.True(File.Exists(Path.Combine(dir, expected + ".ran")));
                // Exactly one .ran file means the other build was never started.
                Assert.Single(Directory.GetFiles(dir, "*.ran"));
            }
            finally
            {
                // Removed recursively even when an assert has failed.
                Directory.Delete(dir, true);
            }
        }
    }
}
