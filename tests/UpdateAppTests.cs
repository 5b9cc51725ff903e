using Microsoft.CSharp;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using UpdateApp.Package.Forms;
using UpdateApp.Package.Utility;
using UpdateApp.Properties;
using Utility;
using Xunit;
using ZalroRix.Package.Utility;

namespace Tests
{
    public class UpdateAppTests
    {
        private static readonly string Folder = AppDomain.CurrentDomain.BaseDirectory;
        /// <summary>
        /// This is the same file the AppPath setting below names, relative to the test folder.
        /// </summary>
        private static readonly string Program = Path.Combine(Folder, "program", "Dealer.exe");

        public UpdateAppTests()
        {
            // The test host reads no applicationSettings from its config: the settings are set here.
            Settings.Default["ApiAddress"] = "http://127.0.0.1:5081/";
            // Must agree with Program above, since the form replaces and restarts this file.
            Settings.Default["AppPath"] = "program/Dealer.exe";
            Settings.Default["Username"] = "dealer";
            Settings.Default["Password"] = "secret";
            // The message boxes load their icons from the current directory.
            Environment.CurrentDirectory = Folder;
        }

        // All windows of the tests live on one UI thread, as in the program, since WinForms posts
        // every awaited continuation to the first thread that had a message loop.
        private static readonly Lazy<Control> UI = new Lazy<Control>(() =>
        {
            // The control is created on the UI thread so it has a handle, which BeginInvoke needs.
            // ready makes UI.Value wait until that handle exists.
            Control ui = null;
            var ready = new ManualResetEventSlim();
            var thread = new Thread(() =>
            {
                ui = new Control();
                ui.CreateControl();
                ready.Set();
                // Application.Run with no form keeps the message loop going for the life of the
                // process. IsBackground lets the test host exit anyway.
                Application.Run();
            }) { IsBackground = true };
            // WinForms windows and dialogs need a single-threaded apartment.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.Wait();
            return ui;
        });

        // Shows a form on the UI thread until it closes; each message box it opens is read and
        // closed by pressing the button with the given text. Returns the boxes' texts.
        private static List<string> Run(Func<Form> create, string press = "تایید")
        {
            // texts is filled on the UI thread and read only after closed is set, and that wait
            // orders the reads after the writes.
            var texts = new List<string>();
            var closed = new ManualResetEventSlim();
            UI.Value.BeginInvoke((Action)(() =>
            {
                // The boxes are modal, so the form's code is blocked in ShowDialog. A WinForms
                // timer still ticks inside the modal loop, which lets it find and answer each box.
                var timer = new System.Windows.Forms.Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    // Boxes are found by their caption. ToList copies the list first, because
                    // pressing a button closes the box and changes OpenForms.
                    foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.Text == "اطلاعات" && f.Visible).ToList())
                    {
                        // The box is expected to have exactly one label, which holds the message
                        // text.
                        texts.Add(Controls(box).OfType<Label>().Single().Text);
                        Controls(box).OfType<Button>().Single(b => b.Text == press).PerformClick();
                    }
                };
                timer.Start();
                var form = create();
                // Closing the form stops the timer and releases the wait below.
                form.FormClosed += (s, e) => { timer.Dispose(); closed.Set(); };
                form.Show();
            }));
            // If the form has not closed within 60 seconds, the test fails instead of hanging.
            Assert.True(closed.Wait(TimeSpan.FromSeconds(60)), "the form did not close");
            return texts;
        }

        private static IEnumerable<Control> Controls(Control parent)
        {
            // Walks the control tree depth first, each parent before its children, so nested
            // labels and buttons are found.
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Controls(c)));
        }

        // A program versioned as the SDK does (file version 2.1.0.0, product version 2.1.0+commit)
        // that, once started, leaves a file "started" beside itself.
        private static void Build(string path, string version)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            var result = new CSharpCodeProvider().CompileAssemblyFromSource(new CompilerParameters { GenerateExecutable = true, OutputAssembly = path },
                "[assembly: System.Reflection.AssemblyFileVersion(\"" + version + ".0\")] [assembly: System.Reflection.AssemblyInformationalVersion(\"" + version + "+commit\")] class P { static void Main() { System.IO.File.WriteAllText(System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, \"started\"), \"\"); } }");
            // Any compile error fails the test here, before a missing file could cause a confusing
            // failure later.
            Assert.Empty(result.Errors);
        }

        // The update server stand-in on the port of the ApiAddress setting, serving the given build.
        private static Process StartServer(string build, string password)
        {
            // Arguments are build path, username "dealer", password, and port 5081. A password
            // other than "secret" makes the server reject what the form sends.
            var server = Process.Start(new ProcessStartInfo("mono", "UpdateServer.exe \"" + build + "\" dealer " + password + " 5081") { UseShellExecute = false });
            // Up to 100 attempts, 100 ms apart (about 10 seconds), until a TCP connection to the
            // port succeeds.
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    new TcpClient("127.0.0.1", 5081).Close();
                    return server;
                }
                catch (SocketException) { Thread.Sleep(100); }
            }
            // The server is killed before throwing so it does not hold the port for later tests.
            server.Kill();
            throw new TimeoutException("the update server did not start");
        }

        [Fact]
        public void UpdateReplacesTheOlderCopyWithTheServedBuildAndStartsIt()
        {
            // The served build sits in its own temporary folder under the same file name as the
            // installed program.
            string build = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString(), "Dealer.exe");
            Build(build, "2.1.0");
            Build(Program, "1.0.0");
            // Removing "started" first means that if the file exists at the end, only the newly
            // copied build can have written it.
            File.Delete(Path.Combine(Folder, "program", "started"));
            var server = StartServer(build, "secret");
            try
            {
                Assert.Equal(new[] { AppVariables.Success }, Run(() => new Form1()));
            }
            finally { server.Kill(); server.WaitForExit(); }

            // Equal bytes show the older 1.0.0 copy was overwritten by the served build.
            Assert.Equal(File.ReadAllBytes(build), File.ReadAllBytes(Program));
            // GetAppVersion gives the informational version, commit suffix included.
            Assert.Equal("2.1.0+commit", AppController.GetAppVersion(Program));
            // The started program runs on its own, so its file is waited for, up to about 10
            // seconds.
            for (int i = 0; i < 100 && !File.Exists(Path.Combine(Folder, "program", "started")); i++)
                Thread.Sleep(100);
            Assert.True(File.Exists(Path.Combine(Folder, "program", "started")), "the new build was not started");
        }

        [Fact]
        public void NoNewerBuildWrongPasswordAndNoServerEachEndInABox()
        {
            Build(Program, "1.0.0");
            var server = StartServer(Program, "secret");
            try
            {
                Assert.Equal(new[] { "برنامه به روز است." }, Run(() => new Form1()));
            }
            finally { server.Kill(); server.WaitForExit(); }

            // The server now expects "other" while the form sends "secret". The reply is Type 2,
            // shown in an error box with the server's message.
            server = StartServer(Program, "other");
            try
            {
                Assert.Equal(new[] { "نام کاربری یا رمز عبور اشتباه است!" }, Run(() => new Form1()));
            }
            finally { server.Kill(); server.WaitForExit(); }

            // Both servers have been killed, so the request fails, response stays null, and the
            // connection-error box appears.
            Assert.Equal(new[] { AppVariables.ErrorConnection }, Run(() => new Form1()));
        }

        [Fact]
        public void QuestionAlertReturnsYesForConfirmAndCancelForTheOther()
        {
            foreach (var press in new[] { "تایید", "انصراف" })
            {
                var result = DialogResult.None;
                Run(() =>
                {
                    var form = new Form();
                    // QuestionAlert blocks inside Shown until the timer presses the button, and
                    // only then is the result stored and the form closed.
                    form.Shown += (s, e) => { result = MessageUtility.QuestionAlert("?"); form.Close(); };
                    return form;
                }, press);
                // The confirm button must give Yes, and the other button must give Cancel.
                Assert.Equal(press == "تایید" ? DialogResult.Yes : DialogResult.Cancel, result);
            }
        }

        [Fact]
        public void EscapeClosesABaseForm()
        {
            Run(() =>
            {
                var form = new BaseForm();
                form.Shown += (s, e) =>
                {
                    // A key message carrying Keys.Escape goes through PreProcessMessage. The test
                    // passes only if this closes the form, since Run waits for FormClosed.
                    var message = Message.Create(form.Handle, 0x100, (IntPtr)Keys.Escape, IntPtr.Zero);
                    form.PreProcessMessage(ref message);
                };
                return form;
            });
        }

        [Fact]
        public void FileHelperReportsProgressAndHandsAFailureToCompleted()
        {
            string source = Path.GetTempFileName(), target = Path.GetTempFileName();
            // The source is 3 MiB filled with the bytes 0 to 255, repeated.
            File.WriteAllBytes(source, Enumerable.Range(0, 3 * 1024 * 1024).Select(i => (byte)i).ToArray());
            foreach (var missing in new[] { false, true })
            {
                var progress = new List<int>();
                RunWorkerCompletedEventArgs completed = null;
                var done = new ManualResetEventSlim();
                // On the second pass the source does not exist, so the copy must fail.
                var copy = new FileHelper(missing ? source + ".missing" : source, target);
                // Reports may come from another thread, so the list is locked and compared after
                // sorting.
                copy.ProgressChanged += (s, e) => { lock (progress) progress.Add(e.ProgressPercentage); };
                copy.Completed += (s, e) => { completed = e; done.Set(); };
                copy.StartAsync();
                Assert.True(done.Wait(TimeSpan.FromSeconds(30)));
                if (missing)
                    Assert.IsType<FileNotFoundException>(completed.Error);
                else
                {
                    Assert.Null(completed.Error);
                    Assert.Equal(File.ReadAllBytes(source), File.ReadAllBytes(target));
                    // The expected values are sixths of 100, rounded: 1/6 gives 17 and 2/6 gives
                    // 33. This fixes six equal reports for this 3 MiB file.
                    lock (progress) Assert.Equal(new[] { 17, 33, 50, 67, 83, 100 }, progress.OrderBy(p => p));
                }
            }
        }

        [Fact]
        public void CopyFolderCopiesTheTreeOverAnExistingOne()
        {
            string source = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString()), target = source + "-copy";
            Directory.CreateDirectory(Path.Combine(source, "sub"));
            // The target already exists, with an older a.txt and an extra kept.txt, so the test
            // checks overwriting and keeping in one run.
            Directory.CreateDirectory(target);
            File.WriteAllText(Path.Combine(source, "a.txt"), "new");
            File.WriteAllText(Path.Combine(source, "sub", "b.txt"), "b");
            File.WriteAllText(Path.Combine(target, "a.txt"), "old");
            File.WriteAllText(Path.Combine(target, "kept.txt"), "kept");

            // After the copy, a.txt must be overwritten, sub must be created with b.txt inside it,
            // and kept.txt must still be there.
            FileHelper.CopyFolder(source, target);

            Assert.Equal("new", File.ReadAllText(Path.Combine(target, "a.txt")));
            Assert.Equal("b", File.ReadAllText(Path.Combine(target, "sub", "b.txt")));
            Assert.True(File.Exists(Path.Combine(target, "kept.txt")));
        }
    }
}
