/* Stand-in for the game's own programs (Awakening.exe, Awakening_Config.exe, KSWGProfCalcEditor.exe),
 * which are not part of this project: copied under their names, it writes one line to started.log
 * beside itself, with its name, its arguments and the working folder it was started in, and exits. */
using System;
using System.IO;
using System.Reflection;

namespace recorder
{
    class Program
    {
        static void Main(string[] args)
        {
            // Started as "folder\name.exe" (as swap.exe starts the launcher), Mono keeps the backslash.
            string exe = Assembly.GetEntryAssembly().Location.Replace('\\', Path.DirectorySeparatorChar);

            File.AppendAllText(Path.Combine(Path.GetDirectoryName(exe), "started.log"),
                Path.GetFileName(exe) + " [" + string.Join(" ", args) + "] in " + Environment.CurrentDirectory + Environment.NewLine);
        }
    }
}
