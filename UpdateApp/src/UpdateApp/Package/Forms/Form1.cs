/*
 * Runs the whole update when the form is first shown, with no button press. It reads the version
 * of the program named by the AppPath setting and posts that version with the stored username and
 * password to the update server. Its answer is then handled by Type: 1 means a newer build, whose
 * Version and Path come in OtherData. Type 0 gives a success box with the server's message, and
 * any other value gives an error box. For a newer build, the running program is killed, FileHelper
 * copies the build file over it while the bar shows the progress, and on success the program is
 * started again. The form closes at the end of every branch.
 */
using Newtonsoft.Json.Linq;
using System;
using System.IO;
using UpdateApp.Package.Network.Request;
using UpdateApp.Package.Network.Response;
using UpdateApp.Package.Utility;
using UpdateApp.Properties;
using Utility;
using ZalroRix.Package.Utility;

namespace UpdateApp.Package.Forms
{
    /// <summary>
    /// Asks the update server for a newer build of the program in the AppPath setting and, when
    /// there is one, copies it over the program and starts it again.
    /// </summary>
    public partial class Form1 : BaseForm
    {
        #region Constructor
        public Form1()
        {
            InitializeComponent();
        }
        #endregion

        #region Update
        private async void Form1_Shown(object sender, EventArgs e)
        {
            // A relative AppPath is taken from the application's folder.
            string program = Path.Combine(AppController.CurrentDirectory(), Settings.Default.AppPath);
            var request = new AppDesktopUpdateRequest
            {
                AppVersion = AppController.GetAppVersion(program),
                Username = Settings.Default.Username,
                Password = Settings.Default.Password,
            };

            // InitApi builds the RestEase client that Rest.Update goes through, so it must run
            // before the request.
            InitApi();
            ResponseBody response = null;
            try
            {
                response = await Rest.Update(request);
            }
            catch { }

            // Any failure of the request is swallowed above and leaves response null, so a refused
            // connection and a bad reply both end in this same connection-error box.
            if (response == null)
            {
                MessageUtility.ErrorAlert(AppVariables.ErrorConnection);
                Close();
            }
            else if (response.Type == 1)
            {
                // OtherData arrives as a JSON object. Its Version is only shown, and its Path is
                // the file to copy.
                var build = (JObject)response.OtherData;
                lblStatus.Text = "نسخه جدید: " + build["Version"];
                // The process is matched by file name without extension, for example "Dealer" for
                // program/Dealer.exe. This frees the executable before the copy overwrites it.
                AppController.KillProcess(Path.GetFileNameWithoutExtension(program));

                var copy = new FileHelper((string)build["Path"], program);
                // Both handlers are attached before StartAsync, so no progress report or
                // completion is missed.
                copy.ProgressChanged += (o, args) => progressBar.Value = args.ProgressPercentage;
                copy.Completed += (o, args) =>
                {
                    if (args.Error != null)
                        MessageUtility.ErrorAlert(AppVariables.Error);
                    else
                    {
                        MessageUtility.SuccessAlert();
                        AppController.StartOtherApp(program);
                    }
                    // The form closes after the box in both outcomes, and after a successful
                    // restart.
                    Close();
                };
                copy.StartAsync();
            }
            else
            {
                if (response.Type == 0)
                    MessageUtility.SuccessAlert(response.Message);
                else
                    MessageUtility.ErrorAlert(response.Message);
                Close();
            }
        }
        #endregion
    }
}
