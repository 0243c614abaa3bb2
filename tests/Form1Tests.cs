/*
 * Tests Form1 through reflection on its private fields and handlers. The constructor builds a
 * small folder tree in a fresh temporary directory and points the form at it. Each test presses
 * Start, waits for the background worker, and then compares the lines in tmp.txt and the entry
 * count held in maxP. Dispose restores the working directory and deletes the tree. xUnit creates a
 * new instance for each test, so every test gets its own directory.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace FileFolderTree.Tests
{
    /// <summary>
    /// Drives Form1 through its private handlers, from a temporary working directory that holds
    /// tmp.txt and the folder root: folder A holding folder B holding f.txt, and the file r.txt.
    /// </summary>
    public class Form1Tests : IDisposable
    {
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        private readonly string oldDirectory = Environment.CurrentDirectory;
        private readonly string work = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private readonly Form1 form = new Form1();
        private readonly string header;

        public Form1Tests()
        {
            string root = Path.Combine(work, "root");
            Directory.CreateDirectory(Path.Combine(root, "A", "B"));
            File.WriteAllText(Path.Combine(root, "A", "B", "f.txt"), "f");
            File.WriteAllText(Path.Combine(root, "r.txt"), "r");
            // Run reads tmp.txt by a relative path, and the stop test checks for it the same way,
            // so the working directory must be work before any run.
            Environment.CurrentDirectory = work;
            Control("pathTxt").Text = root;
            // Strips the drive or root prefix from the path. For example, C:\Temp\x\root becomes
            // Temp\x\root, the first line the tests expect.
            header = root.Substring(Path.GetPathRoot(root).Length);
        }

        public void Dispose()
        {
            form.Dispose();
            Environment.CurrentDirectory = oldDirectory;
            Directory.Delete(work, true);
        }

        /// <summary>
        /// A name with no matching field makes GetField return null, and the call then throws.
        /// </summary>
        private Control Control(string name) => (Control)typeof(Form1).GetField(name, Private).GetValue(form);

        /// <summary>
        /// Handlers take (sender, e), so the form itself is passed as the sender.
        /// </summary>
        private void Call(string name, object args) => typeof(Form1).GetMethod(name, Private).Invoke(form, new[] { form, args });

        private BackgroundWorker Worker => (BackgroundWorker)typeof(Form1).GetField("backgroundWorker", Private).GetValue(form);

        /// <summary>
        /// Presses Start and waits for the worker. The completion, which asks where to save, is
        /// unhooked, so tmp.txt stays to be read.
        /// </summary>
        private string[] Run()
        {
            // A delegate built for the same instance and method equals the one the form attached,
            // so removing it unhooks that handler. This must happen before Start.
            Worker.RunWorkerCompleted -= (RunWorkerCompletedEventHandler)Delegate.CreateDelegate(typeof(RunWorkerCompletedEventHandler), form, "backgroundWorker_RunWorkerCompleted");
            Call("startBtn_Click", EventArgs.Empty);
            // Pumps the message queue while waiting, so events the worker raises back on this
            // thread can run.
            while (Worker.IsBusy)
                Application.DoEvents();
            return File.ReadAllLines("tmp.txt");
        }

        private double Total => (double)typeof(Form1).GetField("maxP", Private).GetValue(form);

        [Fact]
        public void WritesTheTreeAndCountsItsEntries()
        {
            // Folders are bracketed and come before files, and extensions are hidden by default.
            // The count of 4 is A, B, f and r.
            Assert.Equal(new[] { header, "   │", "   ├[A]", "   │   │", "   │   └[B]", "   │       │", "   │       └f", "   └r" }, Run());
            Assert.Equal(4, Total);
        }

        [Fact]
        public void OptionsHideFilesShowExtensionsAndWrapNames()
        {
            ((CheckBox)Control("filesChk")).Checked = false;
            // With files hidden, only A and B are written and counted, giving 2.
            Assert.Equal(new[] { header, "   │", "   └[A]", "       │", "       └[B]" }, Run());
            Assert.Equal(2, Total);

            ((CheckBox)Control("filesChk")).Checked = true;
            ((CheckBox)Control("fileExtChk")).Checked = true;
            Control("lFileTxt").Text = "<";
            Control("rFileTxt").Text = ">";
            Control("lFolderTxt").Text = "(";
            Control("rFolderTxt").Text = ")";
            Assert.Equal(new[] { header, "   │", "   ├(A)", "   │   │", "   │   └(B)", "   │       │", "   │       └<f.txt>", "   └<r.txt>" }, Run());
        }

        [Fact]
        public void StopKeepsNoTreeAndLeavesTheFormReady()
        {
            Call("startBtn_Click", EventArgs.Empty);
            Call("stopBtn_Click", EventArgs.Empty);
            // A disabled Stop button is the sign that stopping has finished. The wait gives up
            // after 30 seconds, so a hang fails the asserts instead of blocking.
            for (DateTime limit = DateTime.Now.AddSeconds(30); Control("stopBtn").Enabled && DateTime.Now < limit; )
                Application.DoEvents();

            Assert.False(File.Exists("tmp.txt"));
            Assert.True(Control("browseBtn").Enabled && Control("startBtn").Enabled && Control("settingsGb").Enabled);
            Assert.False(Control("stopBtn").Enabled || (bool)typeof(Form1).GetField("stopRequested", Private).GetValue(form));
        }
    }
}
