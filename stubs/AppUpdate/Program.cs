// Stand-in for the maker's updater program (utils\AppUpdate.exe) that obbeVel starts:
// it prints the arguments it was given and appends them to AppUpdate.log beside itself.
using System;
using System.IO;

namespace AppUpdate
{
    class Program
    {
        static void Main(string[] args)
        {
            string line = string.Join(" | ", args);
            Console.WriteLine("AppUpdate: " + line);
            string log = Path.Combine(Path.GetDirectoryName(typeof(Program).Assembly.Location), "AppUpdate.log");
            File.AppendAllText(log, line + Environment.NewLine);
        }
    }
}
