using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using VelriTro;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VelriTro.Tests
{
    /// <summary>
    /// Lays out the program's run-time folders in a fresh temporary tree and works in its bin/release,
    /// as the program does, so the tests never change the shipped data.
    /// </summary>
    public class ProgramTree : IDisposable
    {
        public static readonly string Source = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(new Uri(typeof(ProgramTree).Assembly.CodeBase).LocalPath), "../../../../../001_VelriTro"));
        private readonly string _root = Path.Combine(Path.GetTempPath(), "velritro-" + Guid.NewGuid().ToString("N"));
        private readonly string _oldDir = Directory.GetCurrentDirectory();
        private readonly int _idleWorkers;

        public ProgramTree()
        {
            int io;
            ThreadPool.GetAvailableThreads(out _idleWorkers, out io);
            foreach (string dir in new[] { "data", "policy", "verifyCode", "help", "dll" })
            {
                foreach (string file in Directory.GetFiles(Path.Combine(Source, dir), "*", SearchOption.AllDirectories))
                {
                    string target = Path.Combine(_root, file.Substring(Source.Length + 1));
                    Directory.CreateDirectory(Path.GetDirectoryName(target));
                    File.Copy(file, target);
                }
            }
            File.Delete(Path.Combine(_root, "data/practiseRecord.xml"));
            Directory.CreateDirectory(Path.Combine(_root, "bin/release"));
            Directory.CreateDirectory(Path.Combine(_root, "update patch"));
            Directory.SetCurrentDirectory(Path.Combine(_root, "bin/release"));
            FormMain._bidItemDir = Path.GetFullPath("../../data/bidItem.xml");
            FormMain._bidSummaryDir = Path.GetFullPath("../../data/bidSummary.xml");
        }

        public void Dispose()
        {
            // The windows under test start server work in the background, which works in the current
            // directory; it ends before the next test lays out its own tree.
            AwaitWorkers();
            Directory.SetCurrentDirectory(_oldDir);
            Directory.Delete(_root, true);
        }

        public void AwaitWorkers()
        {
            int idle, io;
            for (int i = 0; i < 200; i++)
            {
                ThreadPool.GetAvailableThreads(out idle, out io);
                if (idle >= _idleWorkers) break;
                Thread.Sleep(50);
            }
        }

        /// <summary>
        /// Answers the modal windows the code opens with the given button, from within their own message loop;
        /// fill first acts on the window (types, reads or clicks), and DialogResult.None leaves the answer to it.
        /// </summary>
        public static System.Windows.Forms.Timer Answer(Func<Form, bool> which, DialogResult result, Action<Form> fill = null)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible).Where(which).ToList())
                {
                    if (fill != null) fill(form);
                    if (result != DialogResult.None) form.DialogResult = result;
                }
            };
            timer.Start();
            return timer;
        }

        public static void Click(Form form, string buttonText)
        {
            form.Controls.OfType<Button>().First(b => b.Text == buttonText).PerformClick();
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }
    }
}
