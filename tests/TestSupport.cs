using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

// The programs work in the current directory, which is one per process: no two tests at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>A fresh temporary folder made the current directory for one test.</summary>
    public sealed class TempFolder : IDisposable
    {
        readonly string previous = Environment.CurrentDirectory;
        public readonly string Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "t" + Guid.NewGuid().ToString("N"));

        public TempFolder()
        {
            Directory.CreateDirectory(Path);
            Environment.CurrentDirectory = Path;
        }

        public string this[string relative] => System.IO.Path.Combine(Path, relative.Replace('\\', '/'));

        /// <summary>
        /// Runs a program's Main as the program itself is run: its own entry assembly, in a new
        /// application domain that reads this test assembly's config (tests/App.config).
        /// </summary>
        public static void RunMain(Type program)
        {
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            var setup = new AppDomainSetup { ApplicationBase = bin, ConfigurationFile = typeof(TempFolder).Assembly.Location + ".config" };
            AppDomain domain = AppDomain.CreateDomain(program.Assembly.GetName().Name, null, setup);
            try { domain.ExecuteAssembly(program.Assembly.Location); }
            finally { AppDomain.Unload(domain); }
        }

        public static string WaitForFile(string path)
        {
            for (int i = 0; i < 200 && !File.Exists(path); i++) System.Threading.Thread.Sleep(100);
            System.Threading.Thread.Sleep(200);
            return File.ReadAllText(path);
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = previous;
            try { Directory.Delete(Path, true); } catch (IOException) { } catch (UnauthorizedAccessException) { }
        }
    }

    /// <summary>
    /// Hands every modal window that opens on the test thread after it was made (a message box, a
    /// dialog) once to answer, which closes it (by default it just closes), and keeps each, so code
    /// that ends in XtraMessageBox.Show does not block a test. It works while that window's own
    /// message loop runs.
    /// </summary>
    public sealed class DialogCloser : IDisposable
    {
        readonly Timer timer = new Timer { Interval = 50 };
        readonly HashSet<Form> before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
        public readonly List<Form> Shown = new List<Form>();
        public IEnumerable<string> Closed => Shown.Select(f => f.Text);

        public DialogCloser(Action<Form> answer = null)
        {
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !before.Contains(f) && !Shown.Contains(f)).ToList())
                {
                    Shown.Add(f);
                    (answer ?? (x => x.Close()))(f);
                }
            };
            timer.Start();
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
