/*
 * Static helpers shared by the forms: switching the input language, clipping a label to a circle,
 * controlling processes, reading a file's version, decoding config strings and trimming the
 * working set. Several process operations call ReleaseMemory first. ApplicationRestart hands the
 * relaunch to a separate cmd process before it exits. Dec relies on the RfcDecrypt and ReverseText
 * extensions and returns a string instead of throwing.
 */
using RestEase;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Runtime.Remoting;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using UpdateApp.Package.Network.Rest;
using Newtonsoft.Json.Linq;

namespace UpdateApp.Package.Utility
{
    public class AppController
    {
        #region Directory Application
        public static string CurrentDirectory()
        {
            return Environment.CurrentDirectory;
        }

        #endregion

        #region Manage Language Persian & English

        public static void PersianLanguage()
        {
            try
            {
                var ci = CultureInfo.GetCultureInfo("fa-IR");
                var fa_lang = InputLanguage.FromCulture(ci);

                // Switches to the fa-IR layout only when it is one of the installed input
                // languages, and otherwise to the default layout; any exception is swallowed.
                InputLanguage.CurrentInputLanguage = InputLanguage.InstalledInputLanguages.IndexOf(fa_lang) >= 0 ?
                   fa_lang : InputLanguage.DefaultInputLanguage;
            }
            catch { }
        }

        public static void DefaultLanguage()
        {
            try
            {
                InputLanguage.CurrentInputLanguage = InputLanguage.DefaultInputLanguage;
            }
            catch { }
        }

        #endregion

        #region Create Circle Label
        /// <summary>
        /// Clips the label to an ellipse that fits its current bounds, so a 20×20 label becomes a
        /// 20-pixel circle; if the label is resized later, it keeps the old region.
        /// </summary>
        public static void CreateCircleLabel(Label lbl, Color color)
        {
            System.Drawing.Drawing2D.GraphicsPath gp = new System.Drawing.Drawing2D.GraphicsPath();
            gp.AddEllipse(0, 0, lbl.Width, lbl.Height);
            lbl.Region = new Region(gp);
            gp.Dispose();
            lbl.BackColor = color;
        }
        #endregion

        #region Restart Application
        public static void ApplicationRestart()
        {
            ReleaseMemory();
            // cmd /c runs silently, waits six seconds and then launches this executable (the empty
            // quotes are start's window title), so the new instance starts after this one has had
            // time to exit.
            string Executable = "/c \"@ECHO OFF & timeout /t 6 > nul & start \"\" \"$[APPPATH]$\" & exit\"";
            Executable = Executable.Replace("$[APPPATH]$", Application.ExecutablePath);
            Process.Start("cmd", Executable);
            Application.Exit();
        }
        #endregion

        #region Port Start & Canceling
        public static void StartOtherApp(string path)
        {
            Process.Start(path);
        }

        /// <summary>
        /// Kills every process with this process's name, so other running instances end along with
        /// this one; errors are ignored.
        /// </summary>
        public static void KillMyApp()
        {
            ReleaseMemory();
            try
            {
                KillProcess(Process.GetCurrentProcess().ProcessName);
            }
            catch
            {

            }
        }

        public static void DeleteFile(string pathFileName)
        {
            FileInfo fi = new FileInfo(pathFileName);
            fi.Delete();
        }

        public static void KillProcess(string processName)
        {
            ReleaseMemory();

            // Matches by name without the .exe extension, and an empty list kills nothing; an
            // exception from one Kill ends the loop and reaches the caller.
            var list_kill = Process.GetProcessesByName(processName);

            foreach (var proc_item in list_kill)
            {
                proc_item.Kill();
            }
        }
        #endregion

        #region Version

        public static string GetAppVersion(string path)
        {
            return FileVersionInfo.GetVersionInfo(path).ProductVersion;
        }
        #endregion       

        #region Config

        /// <summary>
        /// Unwraps the layers in a fixed order: RfcDecrypt and reverse, Base64-decode twice with
        /// UTF-8 in between, drop five leading characters, reverse, drop four more, then RfcDecrypt
        /// again and reverse.
        /// </summary>
        public static string Dec(string text)
        {
            try
            {
                text = text.RfcDecrypt().ReverseText();

                var dotNetEncode = Convert.FromBase64String(text);
                var js = Convert.FromBase64String(Encoding.UTF8.GetString(dotNetEncode));
                var jsEncode = Encoding.UTF8.GetString(js);

                return jsEncode.Substring(5).ReverseText().Substring(4).RfcDecrypt().ReverseText();
            }
            catch
            {
                // Because text is reassigned after the first step, a failure in a later step
                // returns that partly unwrapped value; a failure in the first step returns the
                // input unchanged.
                return text;
            }
        }
        #endregion Config

        #region Relase Memory
        [DllImport("kernel32.dll")]
        private static extern int SetProcessWorkingSetSize(IntPtr process, IntPtr
        minimumWorkingSetSize, IntPtr maximumWorkingSetSize);

        public static void ReleaseMemory()
        {
            try
            {
                GC.Collect();
                GC.WaitForPendingFinalizers();

                if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                {
                    // Passing -1 for both sizes asks Windows to remove as many pages as possible
                    // from this process's working set.
                    SetProcessWorkingSetSize(Process.GetCurrentProcess().Handle, (IntPtr)(-1), (IntPtr)(-1));
                }
            }
            catch
            {

            }

        }
        #endregion
    }
}
