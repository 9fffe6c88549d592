/*
 * Moves the archived database from the Archive subfolder into the current directory, replacing any
 * existing copy, then starts the executable there.
 */
using System.Diagnostics;
using System.IO;

namespace Base_Restore_PHU
{
    class Program
    {
        static void Main(string[] args)
        {
            File.Copy(Directory.GetCurrentDirectory() + @"\Archive\talvefen.s3db", Directory.GetCurrentDirectory() + @"\talvefen.s3db", true);
            // The archive is deleted only after the copy returns, so a failed copy throws first
            // and leaves the archive in place.
            File.Delete(Directory.GetCurrentDirectory() + @"\Archive\talvefen.s3db");
            Process.Start(Directory.GetCurrentDirectory() + @"\talvefen.exe");
        }
    }
}
