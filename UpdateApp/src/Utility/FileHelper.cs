/*
 * Copies one file to a target path on a BackgroundWorker and reports percentage progress, and also
 * offers a synchronous recursive folder copy. Construct it with source and target, attach
 * ProgressChanged and Completed (they subscribe straight to the worker), then call StartAsync. An
 * exception thrown during the copy reaches the Completed handler through its Error property, not
 * the caller.
 */
using System;
using System.ComponentModel;
using System.IO;

namespace Utility
{
    public class FileHelper
    {
        #region Private members
        private string _source;
        private string _target;
        private BackgroundWorker _worker;
        #endregion

        #region Public Properties
        #endregion

        #region Constructor
        public FileHelper(string source, string target)
        {
            _source = source;
            _target = target;

            _worker = new BackgroundWorker();

            _worker.WorkerSupportsCancellation = false;
            // Must be true because DoWork calls ReportProgress, which throws otherwise.
            _worker.WorkerReportsProgress = true;
            _worker.DoWork += new DoWorkEventHandler(DoWork);
        }
        #endregion

        #region Private WorkerThread Event Handlers
        private void DoWork(object sender, DoWorkEventArgs e)
        {
            // Copies in 512 KiB blocks, so a 2 MiB file takes four reads and reports 25, 50, 75
            // and 100.
            int blockSize = 1024 * 512;

            // FileShare.ReadWrite lets the source open even while others have it open for writing;
            // the target is created or truncated.
            using (FileStream sourceStream = new FileStream(_source, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                using (FileStream destinationStream = new FileStream(_target, FileMode.Create, FileAccess.Write))
                {
                    int bytesWritten;
                    long totalBytesWritten = 0;
                    long fileLength = sourceStream.Length;

                    byte[] byteArray = new byte[blockSize];
                    int lastPercentage = 0;
                    // An empty source ends the loop at once, so the percentage division never runs
                    // with a zero length.
                    while ((bytesWritten = sourceStream.Read(byteArray, 0, blockSize)) > 0)
                    {
                        destinationStream.Write(byteArray, 0, bytesWritten);
                        totalBytesWritten += bytesWritten;

                        // Convert.ToInt32 rounds the decimal ratio, and a report is sent only when
                        // that whole percentage changes.
                        int percentage = Convert.ToInt32(((decimal)totalBytesWritten / fileLength) * 100);
                        if (percentage != lastPercentage)
                        {
                            _worker.ReportProgress(percentage);
                            lastPercentage = percentage;
                        }
                    }
                }
            }
        }
        #endregion

        #region Public Events
        public event ProgressChangedEventHandler ProgressChanged
        {
            add { _worker.ProgressChanged += value; }
            remove { _worker.ProgressChanged -= value; }
        }

        public event RunWorkerCompletedEventHandler Completed
        {
            add { _worker.RunWorkerCompleted += value; }
            remove { _worker.RunWorkerCompleted -= value; }
        }

        #endregion

        #region Public Methods
        public void StartAsync()
        {
            // Throws if the worker is still busy, so a second call must wait until Completed has
            // fired.
            _worker.RunWorkerAsync();
        }

        /// <summary>
        /// Creates the destination if it is missing, overwrites files of the same name, then
        /// recurses into each subfolder; files copied before an error stay in place.
        /// </summary>
        public static void CopyFolder(string sourceFolder, string destFolder)
        {
            if (!Directory.Exists(destFolder))
                Directory.CreateDirectory(destFolder);
            string[] files = Directory.GetFiles(sourceFolder);
            foreach (string file in files)
            {
                string name = Path.GetFileName(file);
                string dest = Path.Combine(destFolder, name);
                File.Copy(file, dest, true);
            }
            string[] folders = Directory.GetDirectories(sourceFolder);
            foreach (string folder in folders)
            {
                string name = Path.GetFileName(folder);
                string dest = Path.Combine(destFolder, name);
                CopyFolder(folder, dest);
            }
        }
        #endregion
    }
}
