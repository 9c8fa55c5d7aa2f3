using System;
using System.IO;
using System.Diagnostics;

namespace swap
{
  class Program
  {
    static void Main(string[] args)
    {
      System.Console.WriteLine("Updating... please be patient");

            // Gives a running launcher time to exit; a running executable cannot be deleted.
            System.Threading.Thread.Sleep(5000);

      // no awakening directory in the registry: nothing to swap and no launcher to start
      string path = clsRegistry.GetAwakeningDirectory();
      if (path.Length == 0)
      {
        return;
      }

      DirectoryInfo di = new DirectoryInfo(path);

      //get the awakning directory & if it exists, then handle the binary
      if (di.Exists)
      {
        if (File.Exists(di.FullName + "\\SwgLauncher.swp"))
        {
          // File.Move throws when the target exists, so the old launcher goes first.
          if (File.Exists(di.FullName + "\\SwgLauncher.exe"))
          {
            File.Delete(di.FullName + "\\SwgLauncher.exe");
          }

          File.Move(di.FullName + "\\SwgLauncher.swp", di.FullName + "\\SwgLauncher.exe");

          File.Delete(di.FullName + "\\SwgLauncher.swp");
        }
      }

      Process p = new Process();
      p.StartInfo.FileName = di.FullName + "\\SwgLauncher.exe";
      p.StartInfo.Arguments = "-c"; //for 'restarts'
      p.Start();

    }
  }
}
