/*
 * Base DevExpress form for the app's windows. The constructor applies one shared skin and turns
 * off auto scaling. InitApi builds a REST client into Rest from the decoded ApiAddress setting,
 * and a bare Escape closes any derived form.
 */
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using UpdateApp.Package.Network.Rest;
using RestEase;

namespace UpdateApp.Package.Utility
{
    public partial class BaseForm : XtraForm
    {
        #region Controllers

        public Form FORM; //Current Form
        public ResultBody ResultBody;
        /// <summary>
        /// Stays null until InitApi succeeds, and InitApi swallows its errors, so check it before
        /// use.
        /// </summary>
        public IMethod Rest;
        #endregion

        #region Constructor

        public BaseForm()
        {
            InitializeComponent();
            InitializeSkin();

            // Here Our Control are Look Good In Windows
            // Caution !!! in all forms !
            AutoScaleMode = AutoScaleMode.None;
        }

        private void InitializeSkin()
        {
            SkinManager.EnableFormSkins();
            DevExpress.LookAndFeel.UserLookAndFeel.Default.Style = LookAndFeelStyle.Skin;
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle(SkinStyle.VisualStudio2013Light);

            FormBorderEffect = FormBorderEffect.Shadow;
            BackColor = System.Drawing.Color.White;
        }
        #endregion

        #region IpClass

        public void InitApi()
        {
            try
            {
                string address = AppController.Dec(Properties.Settings.Default.ApiAddress);
                Rest = RestClient.For<IMethod>(address);
            }
            catch { }
        }
        #endregion

        #region Windows Methods

        public void SetMaximumForm()
        {
            // Limits the maximized size to the screen's working area so the taskbar stays visible;
            // FixedSingle stops the user from resizing the form.
            MaximizedBounds = Screen.GetWorkingArea(this);
            WindowState = FormWindowState.Maximized;
            FormBorderStyle = FormBorderStyle.FixedSingle;
        }
        #endregion

        #region Methods

        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Only Escape with no modifiers closes the form, and returning true marks the key as
            // handled; every other key goes to the base handler.
            if (Control.ModifierKeys == Keys.None && keyData == Keys.Escape)
            {
                Close();
                return true;
            }

            return base.ProcessDialogKey(keyData);
        }
        #endregion
    }
}
