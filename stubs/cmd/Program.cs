// Stand-in for Windows' cmd.exe, for the launcher (src/lk_run): understands only
// `cmd /c start /D "dir" prog.exe`, which starts prog.exe with dir as its working directory and
// returns at once, as `start` does. Mono runs the started managed exe itself and it inherits this
// process's environment (LANG etc.). The build puts it at bin/windir/System32/cmd.exe and
// bin/windir/SysWOW64/cmd.exe; a run sets windir=<bin>/windir.
using System;
using System.Diagnostics;
using System.IO;

namespace cmd
{
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length != 5 || !Is(args[0], "/c") || !Is(args[1], "start") || !Is(args[2], "/D"))
            {
                Console.Error.WriteLine("cmd stand-in: only '/c start /D \"dir\" prog.exe' is supported, got: " + string.Join(" ", args));
                return 1;
            }
            var dir = args[3];
            var prog = Path.Combine(dir, args[4]);
            if (!File.Exists(prog))
            {
                Console.Error.WriteLine("The system cannot find the file " + args[4] + ".");
                return 1;
            }
            var psi = new ProcessStartInfo(prog);
            psi.WorkingDirectory = dir;
            psi.UseShellExecute = false;
            Process.Start(psi);
            return 0;
        }

        static bool Is(string arg, string expected)
        {
            return string.Equals(arg, expected, StringComparison.OrdinalIgnoreCase);
        }
    }
}
