/*
 * Shows DevExpress message boxes styled for right-to-left Persian text. Each method loads a PNG
 * from asset/pic under the current working directory and turns it into the dialog icon. It then
 * hooks Showing to set the font, the text direction and larger, relabelled buttons before the
 * modal Show call. SuccessAlertBackup and MacAddressError also make OK restart the application
 * through AppController.ApplicationRestart.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using UpdateApp.Package.Utility;

namespace ZalroRix.Package.Utility
{
    public class MessageUtility
    {
        private const int DELAY_SHOW_MESSAGE_BOX = 20;

        /// <summary>
        /// The default repeats AppVariables.Success as a literal, because a static field cannot be
        /// an optional parameter's default.
        /// </summary>
        public static void SuccessAlert(string message = "عملیات با موفقیت انجام شد.")
        {
            // The image must exist under the working directory's asset/pic folder; otherwise
            // Image.FromFile throws before any dialog appears.
            var successIcon = Icon.FromHandle(((Bitmap)Image.FromFile(Path.Combine(Environment.CurrentDirectory, "asset", "pic", "success.png"))).GetHicon());

            var xtraSuccess = new XtraMessageBoxArgs
            {
                Caption = "اطلاعات",
                Text = message,
                Buttons = new[] { DialogResult.OK },
                Icon = successIcon,
                MessageBeepSound = MessageBeepSound.None,
            };
            // Showing fires before the dialog is displayed, so these changes shape the visible
            // form; the same styling lambda is repeated in every method, so a change to the look
            // must be made in each copy.
            xtraSuccess.Showing += (sender, showingArgs) =>
            {
                showingArgs.Form.Appearance.Font = new Font("IRANSansMobile(FaNum)", 10f);
                showingArgs.Form.RightToLeft = RightToLeft.Yes;

                var buttons = showingArgs.Buttons;

                // The pattern check skips styling if the OK entry is not a SimpleButton; otherwise
                // the button grows 12 pixels taller and is labelled with the Persian word for
                // confirm.
                if (buttons[DialogResult.OK] is SimpleButton okButton)
                {
                    okButton.Appearance.FontSizeDelta = 1;
                    okButton.Height += 12;
                    okButton.Text = "تایید";
                }
            };

            // Show blocks until the dialog closes, so the icon is disposed only after it is no
            // longer displayed.
            XtraMessageBox.Show(xtraSuccess); successIcon.Dispose();
        }
        /// <summary>
        /// Same dialog as SuccessAlert, but with the warning image and the fixed
        /// AppVariables.DuplicateRecord text.
        /// </summary>
        public static void DuplicateAlert()
        {
            var duplicateIcon = Icon.FromHandle(((Bitmap)Image.FromFile(Path.Combine(Environment.CurrentDirectory, "asset", "pic", "warning.png"))).GetHicon());

            var xtraDuplicate = new XtraMessageBoxArgs
            {
                Caption = "اطلاعات",
                Text = AppVariables.DuplicateRecord,
                Buttons = new[] { DialogResult.OK },
                Icon = duplicateIcon,
                MessageBeepSound = MessageBeepSound.None,
            };
            xtraDuplicate.Showing += (sender, showingArgs) =>
            {
                showingArgs.Form.Appearance.Font = new Font("IRANSansMobile(FaNum)", 10f);
                showingArgs.Form.RightToLeft = RightToLeft.Yes;

                var buttons = showingArgs.Buttons;

                if (buttons[DialogResult.OK] is SimpleButton okButton)
                {
                    okButton.Appearance.FontSizeDelta = 1;
                    okButton.Height += 12;
                    okButton.Text = "تایید";
                }
            };

            XtraMessageBox.Show(xtraDuplicate); duplicateIcon.Dispose();
        }
        /// <summary>
        /// Uses the warning image; AllowHtmlText lets the message carry DevExpress HTML-style tags,
        /// so angle brackets in it can be read as markup.
        /// </summary>
        public static void ErrorAlert(string message)
        {
            var errorIcon = Icon.FromHandle(((Bitmap)Image.FromFile(Path.Combine(Environment.CurrentDirectory, "asset", "pic", "warning.png"))).GetHicon());

            var xtraError = new XtraMessageBoxArgs
            {
                Caption = "اطلاعات",
                Text = message,
                Buttons = new[] { DialogResult.OK },
                AllowHtmlText = DefaultBoolean.True,
                Icon = errorIcon,
                MessageBeepSound = MessageBeepSound.None,
            };
            xtraError.Showing += (sender, showingArgs) =>
            {
                showingArgs.Form.Appearance.Font = new Font("IRANSansMobile(FaNum)", 10f);
                showingArgs.Form.RightToLeft = RightToLeft.Yes;

                var buttons = showingArgs.Buttons;

                if (buttons[DialogResult.OK] is SimpleButton okButton)
                {
                    okButton.Appearance.FontSizeDelta = 1;
                    okButton.Height += 12;
                    okButton.Text = "تایید";
                }
            };

            XtraMessageBox.Show(xtraError); errorIcon.Dispose();
        }
        /// <summary>
        /// Returns the dialog result from the two buttons offered, Yes and Cancel, which are
        /// labelled in Persian as confirm and cancel; HTML-style tags in the message are honoured.
        /// </summary>
        public static DialogResult QuestionAlert(string message)
        {
            var questionIcon = Icon.FromHandle(((Bitmap)Image.FromFile(Path.Combine(Environment.CurrentDirectory, "asset", "pic", "question.png"))).GetHicon());

            var xtraQuestion = new XtraMessageBoxArgs
            {
                Caption = "اطلاعات",
                Text = message,
                Buttons = new[] { DialogResult.Yes, DialogResult.Cancel },
                Icon = questionIcon,
                AllowHtmlText = DefaultBoolean.True,
                MessageBeepSound = MessageBeepSound.None,
            };
            xtraQuestion.Showing += (sender, showingArgs) =>
            {
                showingArgs.Form.Appearance.Font = new Font("IRANSansMobile(FaNum)", 10f);
                showingArgs.Form.RightToLeft = RightToLeft.Yes;

                var buttons = showingArgs.Buttons;

                // Yes and Cancel are the only keys in the Buttons array above, so these lookups
                // match that array.
                if (buttons[DialogResult.Yes] is SimpleButton yesButton)
                {
                    yesButton.Appearance.FontSizeDelta = 1;
                    yesButton.Height += 12;
                    yesButton.Text = "تایید";
                }

                if (buttons[DialogResult.Cancel] is SimpleButton cancelButton)
                {
                    cancelButton.Appearance.FontSizeDelta = 1;
                    cancelButton.Height += 12;
                    cancelButton.Text = "انصراف";
                }
            };

            return XtraMessageBox.Show(xtraQuestion);
        }
        /// <summary>
        /// Shows a Persian notice that the backup was restored and the program must close, then
        /// restarts the app when OK is clicked.
        /// </summary>
        public static void SuccessAlertBackup(Form form, string message = "فایل پشتیبان با موفقیت برگردانده شد. برنامه باید بسته شود!")
        {
            var successIcon = Icon.FromHandle(((Bitmap)Image.FromFile(Path.Combine(Environment.CurrentDirectory, "asset", "pic", "success.png"))).GetHicon());

            var xtraSuccess = new XtraMessageBoxArgs
            {
                Caption = "اطلاعات",
                Text = message,
                Buttons = new[] { DialogResult.OK },
                Icon = successIcon,
                MessageBeepSound = MessageBeepSound.None,
            };
            xtraSuccess.Showing += (sender, showingArgs) =>
            {
                showingArgs.Form.Appearance.Font = new Font("IRANSansMobile(FaNum)", 10f);
                showingArgs.Form.RightToLeft = RightToLeft.Yes;

                var buttons = showingArgs.Buttons;

                if (buttons[DialogResult.OK] is SimpleButton okButton)
                {
                    okButton.Appearance.FontSizeDelta = 1;
                    okButton.Height += 12;
                    okButton.Text = "تایید";
                    // ApplicationRestart schedules a delayed relaunch through cmd and exits the
                    // app; any exception is swallowed, so a failed restart leaves the app running
                    // as it was.
                    okButton.Click += (o, eventArgs) =>
                    {
                        try
                        {
                            AppController.ApplicationRestart();
                        }
                        catch { }
                    };
                }
            };

            XtraMessageBox.Show(xtraSuccess); successIcon.Dispose();
        }

        /// <summary>
        /// Same restart-on-OK dialog as SuccessAlertBackup, with the success image and a default
        /// Persian text asking the user to enable the network driver, since otherwise the program
        /// will not run.
        /// </summary>
        public static void MacAddressError(Form form, string message = "لطفا درایور شبکه خود را فعال کنید در غیر اینصورت برنامه اجرا نمیشود!")
        {
            var successIcon = Icon.FromHandle(((Bitmap)Image.FromFile(Path.Combine(Environment.CurrentDirectory, "asset", "pic", "success.png"))).GetHicon());

            var xtraSuccess = new XtraMessageBoxArgs
            {
                Caption = "اطلاعات",
                Text = message,
                Buttons = new[] { DialogResult.OK },
                Icon = successIcon,
                MessageBeepSound = MessageBeepSound.None,
            };
            xtraSuccess.Showing += (sender, showingArgs) =>
            {
                showingArgs.Form.Appearance.Font = new Font("IRANSansMobile(FaNum)", 10f);
                showingArgs.Form.RightToLeft = RightToLeft.Yes;

                var buttons = showingArgs.Buttons;

                if (buttons[DialogResult.OK] is SimpleButton okButton)
                {
                    okButton.Appearance.FontSizeDelta = 1;
                    okButton.Height += 12;
                    okButton.Text = "تایید";
                    okButton.Click += (o, eventArgs) =>
                    {
                        try
                        {
                            AppController.ApplicationRestart();
                        }
                        catch { }
                    };
                }
            };

            XtraMessageBox.Show(xtraSuccess); successIcon.Dispose();
        }
    }
}
