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
            string exe = Assembly.GetEntryAssembly().Location;

            File.AppendAllText(Path.Combine(Path.GetDirectoryName(exe), "started.log"),
                Path.GetFileName(exe) + " [" + string.Join(" ", args) + "] in " + Environment.CurrentDirectory + Environment.NewLine);
        }
    }
}
