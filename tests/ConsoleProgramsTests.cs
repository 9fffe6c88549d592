using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using Ionic.Zip;
using Xunit;

namespace Tests
{
    public class ConsoleProgramsTests
    {
        static readonly string AppUpdateExe = Path.Combine(Path.GetDirectoryName(typeof(ConsoleProgramsTests).Assembly.Location), "AppUpdate.exe");

        /// <summary>Serves one answer on tests/App.config's update address, then stops.</summary>
        static Thread Serve(byte[] body, int status)
        {
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:18766/");
            listener.Start();
            var t = new Thread(() =>
            {
                var ctx = listener.GetContext();
                ctx.Response.StatusCode = ctx.Request.Url.AbsolutePath == "/aldatix/files/update_phu.zip" ? status : 404;
                if (ctx.Response.StatusCode == 200)
                {
                    ctx.Response.ContentLength64 = body.Length;
                    ctx.Response.OutputStream.Write(body, 0, body.Length);
                }
                ctx.Response.Close();
                listener.Stop();
            });
            t.Start();
            return t;
        }

        [Fact]
        public void ObbeVel_DownloadsUnpacksReplacesUpdaterAndStartsIt()
        {
            using (var dir = new TempFolder())
            {
                Directory.CreateDirectory(dir["tmp"]);
                Directory.CreateDirectory(dir["utils"]);
                File.Copy(AppUpdateExe, dir["utils/AppUpdate_new.exe"]);
                File.WriteAllText(dir["utils/AppUpdate.exe"], "old");
                var zipped = new MemoryStream();
                using (var zip = new ZipFile(Encoding.GetEncoding(866)))
                {
                    zip.AddEntry("Отчёт.txt", "новая версия");
                    zip.Save(zipped);
                }
                var server = Serve(zipped.ToArray(), 200);

                TempFolder.RunMain(typeof(obbeVel.Program));
                server.Join();

                string unpacked = dir["tmp/updates_from_internet_by_aldatix"];
                Assert.Equal("новая версия", File.ReadAllText(Path.Combine(unpacked, "Отчёт.txt")));
                Assert.False(File.Exists(dir["utils/AppUpdate_new.exe"]));
                string log = TempFolder.WaitForFile(dir["utils/AppUpdate.log"]);
                Assert.Contains(" | " + dir.Path + " | " + dir.Path + "\\tmp\\updates_from_internet_by_aldatix", log);
            }
        }

        [Fact]
        public void ObbeVel_NotFoundThrowsAndStartsNothing()
        {
            using (var dir = new TempFolder())
            {
                Directory.CreateDirectory(dir["tmp"]);
                Directory.CreateDirectory(dir["utils"]);
                File.Copy(AppUpdateExe, dir["utils/AppUpdate.exe"]);
                var server = Serve(null, 404);

                Assert.Throws<WebException>(() => TempFolder.RunMain(typeof(obbeVel.Program)));
                server.Join();

                Thread.Sleep(500);
                Assert.False(File.Exists(dir["utils/AppUpdate.log"]));
                Assert.False(Directory.Exists(dir["tmp/updates_from_internet_by_aldatix"]));
            }
        }

        [Fact]
        public void BaseRestore_CopiesArchiveOverDatabaseRemovesItAndStartsTalvefen()
        {
            using (var dir = new TempFolder())
            {
                Directory.CreateDirectory(dir["Archive"]);
                File.WriteAllText(dir["Archive/talvefen.s3db"], "archived");
                File.WriteAllText(dir["talvefen.s3db"], "current");
                // The AppUpdate stand-in plays talvefen.exe: its log shows that it was started.
                File.Copy(AppUpdateExe, dir["talvefen.exe"]);

                TempFolder.RunMain(typeof(Base_Restore_PHU.Program));

                Assert.Equal("archived", File.ReadAllText(dir["talvefen.s3db"]));
                Assert.False(File.Exists(dir["Archive/talvefen.s3db"]));
                TempFolder.WaitForFile(dir["AppUpdate.log"]);
            }
        }
    }
}
