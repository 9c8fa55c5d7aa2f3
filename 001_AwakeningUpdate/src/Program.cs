using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace AwakeningUpdate
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.WindowHeight = 5;
            Console.WindowWidth = 40;
            Console.BufferHeight = 5;
            Console.BufferWidth = 40;

            Console.WriteLine("Updating... please be patient");
            Thread.Sleep(5000);

            // With no folder in the registry there is nothing to swap and no launcher to start.
            string path = AwakeningUpdate.clsRegistry.GetAwakeningDirectory();
            if (path.Length == 0)
            {
                return;
            }

            DirectoryInfo dir = new DirectoryInfo(path);
            if (dir.Exists)
            {
                if (File.Exists(dir.FullName + "\\SwgLauncher.swp"))
                {
                    if (File.Exists(dir.FullName + "\\SwgLauncher.exe"))
                    {
                        // File.Move throws if the destination exists, so the old executable is
                        // deleted before the swap file is renamed over it.
                        File.Delete(dir.FullName + "\\SwgLauncher.exe");
                    }

                    File.Move(dir.FullName + "\\SwgLauncher.swp", dir.FullName + "\\SwgLauncher.exe");
                    File.Delete(dir.FullName + "\\SwgLauncher.swp");
                }
            }

            Process p = new Process();
            p.StartInfo.FileName = dir.FullName + "\\SwgLauncher.exe";
            p.StartInfo.Arguments = "-c";
            // Runs whether or not a swap happened, so the launcher starts again.
            p.Start();
        }
    }
}
