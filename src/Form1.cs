/*
 * Writes a text drawing of a chosen folder's tree to a file the user saves. Start copies the
 * settings from the controls into fields and runs the background worker. The worker makes three
 * passes: DirectoryFileCount totals the entries to set maxP, CreateTreeView writes the tree to
 * tmp.txt recursively, and CorrectTreeView blanks the "│" marks under branches that have ended.
 * RunWorkerCompleted then asks where to save, copies tmp.txt there and deletes it. The worker
 * reads the stopRequested, count and maxP fields, and the completion path or an invalid path
 * resets them before the next run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

namespace FileFolderTree
{
    public partial class Form1 : Form
    {
        const string begin = "│";
        const string end = "└";
        const string middle = "├";

        private int dc;
        /// <summary>
        /// Set on the UI thread by Stop and checked by all three worker passes, so a stop takes
        /// effect at the next check rather than at once.
        /// </summary>
        private bool stopRequested = false;
        /// <summary>
        /// Counts the entries visited so far, including skipped ones, and is the numerator of the
        /// progress percentage.
        /// </summary>
        private double count = 0;
        /// <summary>
        /// Set by the counting pass before any tree line is written; it is also the total shown in
        /// the success message.
        /// </summary>
        private double maxP;
        // The settings, read when Start is pressed, because the worker thread must not read the
        // controls.
        private string lFolder, rFolder, lFile, rFile;
        private bool includeFiles, fileExt;

        public Form1()
        {
            InitializeComponent();
        }

        private void browseBtn_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                pathTxt.Text = folderBrowserDialog.SelectedPath;
            }
        }

        /// <summary>
        /// Writes one "│" spacer line, then one line per listed subfolder, recursing right after
        /// each so its children appear beneath it, then the files. The indent is inLevel copies of
        /// "   │" plus "   ". For example, at inLevel 1 with the default brackets a folder line
        /// reads "   │   ├[Sub]". Every outer level gets a "│", and CorrectTreeView later blanks
        /// those under finished branches.
        /// </summary>
        public void CreateTreeView(ref StreamWriter treewr, string path, int inLevel)
        {
            if (this.stopRequested == true)
                return;

            int foldersWritten = 0, filesWritten = 0;
            string result;
            string indent = "";
            // An exception here, such as denied access to a folder, ends the worker, and
            // RunWorkerCompleted shows the failure message.
            string[] folderarray = Directory.GetDirectories(path + @"\");
            string[] filearray = Directory.GetFiles(path + @"\");
            // The folders and files that are listed, so that the last one listed gets "└".
            int folders = Array.FindAll(folderarray, s => new DirectoryInfo(s).Name != "System Volume Information").Length;
            int files = Array.FindAll(filearray, s => Path.GetFileName(s).ToLower() != "thumbs.db").Length;

            // A folder with nothing listed, or with no listed subfolders while files are hidden,
            // writes nothing, not even the "│" spacer line.
            if ((folders == 0 && files == 0) || (folders == 0 && !this.includeFiles))
                return;
            else
            {
                for (int j = 0; j < inLevel; j++)
                    indent += "   " + begin;
                
                indent += "   ";
                treewr.WriteLine(indent + begin);
                
                foreach (string s in folderarray)
                {
                    this.count++;
                    DirectoryInfo dirinfo = new DirectoryInfo(s);
                    // This folder is skipped but still counted in this.count.
                    if (dirinfo.Name != "System Volume Information")
                    {
                        foldersWritten++;
                        result = indent;
                        // The last folder gets "└" only if no file lines follow it. For example,
                        // with 2 folders and 3 shown files, both folders get "├" and only the
                        // third file gets "└".
                        if (foldersWritten == folders && files == 0 || foldersWritten == folders && !this.includeFiles)
                            result += end;
                        else 
                            result += middle;
                        
                        result += this.lFolder + dirinfo.Name + this.rFolder;
                        treewr.WriteLine(result);
                        this.CreateTreeView(ref treewr, s, inLevel + 1);
                    }
                }

                // Rounds count / (maxP + 10) * 100 up. The +10 avoids division by zero when maxP
                // is 0 and keeps the value below 100 until the end. For example, count 45 with
                // maxP 90 gives 45.
                backgroundWorker.ReportProgress((int)(Math.Ceiling(this.count / (maxP + 10) * 100)));
                if (this.includeFiles == true)
                {
                    foreach (string s in filearray)
                    {
                        this.count++;
                        // thumbs.db is left out and does not advance filesWritten.
                        if (Path.GetFileName(s).ToLower() != "thumbs.db")
                        {
                            filesWritten++;
                            result = indent;
                            if (filesWritten != files)
                                result += middle;
                            else
                                result += end;

                            result += this.lFile;
                            result += this.fileExt == true ? Path.GetFileName(s) : Path.GetFileNameWithoutExtension(s);
                            result += this.rFile;
                            treewr.WriteLine(result);
                        }
                    }
                    backgroundWorker.ReportProgress((int)(Math.Ceiling(this.count / (maxP + 10) * 100)));
                }
            }
        }

        /// <summary>
        /// Recursively totals the subfolders and, when files are included, the files. A "System
        /// Volume Information" folder is counted itself, but its contents are not. On stop it
        /// returns 1 early, so the total is partial, but that run's output is then discarded.
        /// </summary>
        private int DirectoryFileCount(string path)
        {
            int total;
            string[] folders = Directory.GetDirectories(path + @"\");

            total = folders.Length;
            total += this.includeFiles == true ? Directory.GetFiles(path + @"\").Length : 0;
            foreach (string s in folders)
            {
                if (this.stopRequested == true)
                    return 1;

                DirectoryInfo dirinfo = new DirectoryInfo(s);
                if (dirinfo.Name != "System Volume Information")
                {
                    total += this.DirectoryFileCount(s);
                }
            }
            return total;
        }

        private void startBtn_Click(object sender, EventArgs e)
        {
            // An invalid path leaves the controls and counters in the same state that a finished
            // run leaves them in.
            if (!Directory.Exists(this.pathTxt.Text))
            {
                MessageBox.Show("The entered path doesn't exist", "Eror", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.browseBtn.Enabled = true;
                this.startBtn.Enabled = true;
                this.stopBtn.Enabled = false;
                this.settingsGb.Enabled = true;
                this.progressBar.Value = 0;
                this.stopRequested = false;
                this.count = 0;

                return;
            }

            this.progressBar.Maximum = 100;
            this.progressBar.Value = 0;
            // These fields are filled before RunWorkerAsync, so the worker never touches the
            // controls.
            this.lFolder = this.lFolderTxt.Text;
            this.rFolder = this.rFolderTxt.Text;
            this.lFile = this.lFileTxt.Text;
            this.rFile = this.rFileTxt.Text;
            this.includeFiles = this.filesChk.Checked;
            this.fileExt = this.fileExtChk.Checked;
            this.backgroundWorker.RunWorkerAsync(this.pathTxt.Text);
            this.progressBar.Style = ProgressBarStyle.Blocks;

            this.browseBtn.Enabled = false;
            this.startBtn.Enabled = false;
            this.stopBtn.Enabled = true;
            this.settingsGb.Enabled = false;
        }

        /// <summary>
        /// The bar shows a marquee while counting, because the total is still unknown, then blocks
        /// while the tree is written, then a marquee during correction, and ends at 100.
        /// </summary>
        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            string path = (string)e.Argument;
            this.backgroundWorker.ReportProgress(0, ProgressBarStyle.Marquee);
            this.maxP = this.DirectoryFileCount(path);
            this.backgroundWorker.ReportProgress(0, ProgressBarStyle.Blocks);

            // tmp.txt is resolved against the current working directory and is overwritten on
            // every run.
            FileStream fs = new FileStream("tmp.txt", FileMode.Create, FileAccess.Write);
            StreamWriter treewr = new StreamWriter(fs);
            string root = Directory.GetDirectoryRoot(path);
            // The first line is the path without its root. For example, C:\Data\Docs becomes
            // "Data\Docs".
            treewr.WriteLine(path.Remove(0, root.Length));
            this.CreateTreeView(ref treewr, path, 0);
            treewr.Close();
            fs.Close();
            this.backgroundWorker.ReportProgress(0, ProgressBarStyle.Marquee);
            File.WriteAllLines("tmp.txt", CorrectTreeView(File.ReadAllLines("tmp.txt")));
            this.backgroundWorker.ReportProgress(100, ProgressBarStyle.Blocks);
        }

        /// <summary>
        /// Checks run in order: an error shows a message and falls through to the reset,
        /// cancellation deletes tmp.txt without resetting, and a stop deletes it and resets. If the
        /// user dismisses the save dialog, tmp.txt stays in place until the next run overwrites it.
        /// </summary>
        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show("The Operation did not completed successfully", "Failiur", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (e.Cancelled == true)
            {
                File.Delete("tmp.txt");
                return;
            }
            else if (this.stopRequested == true)
            {
                File.Delete("tmp.txt");
                this.browseBtn.Enabled = true;
                this.startBtn.Enabled = true;
                this.stopBtn.Enabled = false;
                this.settingsGb.Enabled = true;
                this.progressBar.Value = 0;
                this.stopRequested = false;
                this.count = 0;
                return;
            }
            else if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // The total is maxP, which includes skipped "System Volume Information" folders
                // and thumbs.db files.
                string result = "\nTotal number of " + (this.filesChk.Checked == true ? "files and folders is " : "folders is ") + maxP;
                File.Copy("tmp.txt", this.saveFileDialog.FileName, true);
                File.Delete("tmp.txt");
                MessageBox.Show("The tree view created successfully" + result, "Success", MessageBoxButtons.OK);
                if (this.openChk.Checked)
                {
                    // On Unix the file is opened through xdg-open; elsewhere the shell opens it by
                    // its file association.
                    if (Environment.OSVersion.Platform == PlatformID.Unix)
                        System.Diagnostics.Process.Start("xdg-open", "\"" + saveFileDialog.FileName + "\"");
                    else
                        System.Diagnostics.Process.Start(saveFileDialog.FileName);
                }
            }
            this.browseBtn.Enabled = true;
            this.startBtn.Enabled = true;
            this.stopBtn.Enabled = false;
            this.settingsGb.Enabled = true;
            this.progressBar.Value = 0;
            this.stopRequested = false;
            this.count = 0;
        }

        private void stopBtn_Click(object sender, EventArgs e)
        {
            this.stopRequested = true;
        }

        /// <summary>
        /// CreateTreeView reports progress with no UserState. Unboxing that null to the enum
        /// throws, so the catch skips the style change and finally still sets the value.
        /// </summary>
        private void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                this.progressBar.Style = (ProgressBarStyle)e.UserState;
            }
            catch (Exception)
            {
            }
            finally
            {
                this.progressBar.Value = e.ProgressPercentage;
            }
        }

        /// <summary>
        /// Remembers the column of each "└" in earlier lines and blanks a "│" found in that column
        /// in later lines, because that branch has ended. For example, under "   └[C]" the line "
        /// │   │" becomes "       │". A column is forgotten once a later line has no "│" there.
        /// </summary>
        private string[] CorrectTreeView(string[] lines)
        {
            string item;
            List<int> todel = new List<int>();
            List<int> posofvert = new List<int>();
            for (int i = 0; i < lines.Length; i++)
            {
                // Stop was pressed. This result is never saved, because RunWorkerCompleted deletes
                // tmp.txt when stopRequested is set.
                if (this.stopRequested == true)
                    return new string[] { @"1", @"2" };
                // get the item to change
                item = lines[i];

                // Editing a char array keeps every column at its position while the characters are
                // replaced.
                char[] modified = item.ToCharArray();

                // check for needed to vertical line
                foreach (int k in posofvert)
                {
                    if (this.stopRequested == true)
                        return new string[] { @"1", @"2" };

                    if (item.Length > k)
                    {
                        if (item[k].ToString() == begin)
                        {
                            modified[k] = ' ';
                            continue;
                        }
                    }
                    // A line that is too short or has another character in that column ends the
                    // run of "│" below that "└".
                    todel.Add(k);
                }

                item = "";
                foreach (char c in modified)
                {
                    item += c.ToString();
                }

                lines[i] = item;

                foreach (int k in todel)
                {
                    posofvert.Remove(k);
                }

                // IndexOf finds the first "└", and its column is tracked for the lines that
                // follow.
                if (item.IndexOf(end) != -1)
                {
                    posofvert.Add(item.IndexOf(end));
                }

                if (todel.Count != 0)
                {
                    todel.RemoveRange(0, todel.Count);
                }
            }
            return lines;
        }
    }
}
