using System;
using System.IO;
using Ionic.Zip;
using System.Text;
using System.Reflection;
using System.Net;
using System.Diagnostics;
using System.Threading;

namespace obbeVel
{
    class Program
    {
        static void Main(string[] args)
        {
            string cName = Directory.GetCurrentDirectory() + "\\tmp";
            string sourceUpdate = System.Configuration.ConfigurationManager.AppSettings["sourceUpdate"] ?? "http://203.0.113.10:80/aldatix/files/update_phu.zip";
            var targetUpdate = cName + "\\" + sourceUpdate.Substring(sourceUpdate.LastIndexOf("/") + 1, (sourceUpdate.Length - sourceUpdate.LastIndexOf("/")) - 1);
            
            var unPackUpdate = cName + "\\updates_from_internet_by_aldatix";

            FileStream tmpFile = null;
            HttpWebRequest webRQ = null;
            HttpWebResponse webRS = null;

            tmpFile = new FileStream(targetUpdate, FileMode.Create);
            webRQ = (HttpWebRequest)WebRequest.Create(sourceUpdate);
            webRS = (HttpWebResponse)webRQ.GetResponse();

            int fileLength = (int)webRS.ContentLength;
            byte[] buffer = new byte[fileLength];
            int bytesRead;
            int totalRead = 0;

            while (totalRead < fileLength)
            {
                bytesRead = webRS.GetResponseStream().Read(buffer, 0, fileLength);
                totalRead += bytesRead;
                tmpFile.Write(buffer, 0, bytesRead);
            }
            tmpFile.Close();

            if (Directory.Exists(unPackUpdate))
            {
                Directory.Delete(unPackUpdate, true);
                Thread.Sleep(2000);
            }

            Directory.CreateDirectory(unPackUpdate);
            var z = new ZipFile(targetUpdate, Encoding.GetEncoding(866));
            z.ExtractAll(unPackUpdate, ExtractExistingFileAction.OverwriteSilently);
            z.Dispose();

            if (Directory.GetFiles(unPackUpdate).Length != 0)
            {
                string currentProcessName = Process.GetCurrentProcess().ProcessName;
                string currentAppName = Path.GetFileName(Assembly.GetEntryAssembly().Location);

                string updateAppName = Directory.GetCurrentDirectory() + "\\utils\\AppUpdate.exe";
                string updateAppName_new = Directory.GetCurrentDirectory() + "\\utils\\AppUpdate_new.exe";

                if (File.Exists(updateAppName_new))
                {
                    if (File.Exists(updateAppName))
                    {
                        File.Delete(updateAppName);
                        Thread.Sleep(300);
                    }
                    else
                    {
                        if (!Directory.Exists(Directory.GetCurrentDirectory() + "\\utils"))
                        {
                            Directory.CreateDirectory(Directory.GetCurrentDirectory() + "\\utils");
                            Thread.Sleep(300);
                        }
                    }

                    File.Move(updateAppName_new, updateAppName);
                    Thread.Sleep(300);
                }

                if (File.Exists(updateAppName))
                {
                    ProcessStartInfo proc = new ProcessStartInfo() { FileName = updateAppName, Arguments = currentProcessName + " " + currentAppName + " \"" + Directory.GetCurrentDirectory() + "\" \"" + unPackUpdate + "\"" };
                    Process.Start(proc);
                }
            }

        }
    }
}
