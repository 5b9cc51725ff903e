// Stand-in for the DevExpress WinForms controls that UpdateApp uses, built on plain WinForms.
// Only the members the program calls are here. The skin renderer is not rebuilt: the skin
// settings are kept and nothing is drawn with them.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Media;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, True, False }

    public enum MessageBeepSound { Default, None }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
    }

    /// <summary>
    /// Font settings of one control: setting Font or FontSizeDelta changes the control's font.
    /// </summary>
    public class AppearanceObject
    {
        private readonly Control _owner;
        private Font _font;
        private int _fontSizeDelta;

        public AppearanceObject(Control owner)
        {
            _owner = owner;
        }

        public AppearanceOptions Options { get; } = new AppearanceOptions();

        public Font Font
        {
            get { return _owner.Font; }
            set { _font = value; Apply(); }
        }

        public int FontSizeDelta
        {
            get { return _fontSizeDelta; }
            set { _fontSizeDelta = value; Apply(); }
        }

        private void Apply()
        {
            _font = _font ?? _owner.Font;
            _owner.Font = new Font(_font.FontFamily, _font.Size + _fontSizeDelta, _font.Style);
        }
    }
}

namespace DevExpress.Skins
{
    public static class SkinManager
    {
        public static bool AllowFormSkins { get; private set; }

        public static void EnableFormSkins()
        {
            AllowFormSkins = true;
        }
    }
}

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, Skin }

    public enum SkinStyle { VisualStudio2013Light }

    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();

        public LookAndFeelStyle Style { get; set; }

        public SkinStyle SkinName { get; private set; }

        public void SetSkinStyle(SkinStyle skin)
        {
            SkinName = skin;
        }
    }
}

namespace DevExpress.XtraEditors
{
    public enum FormBorderEffect { None, Shadow }

    public class XtraForm : Form
    {
        public XtraForm()
        {
            Appearance = new AppearanceObject(this);
        }

        public AppearanceObject Appearance { get; }

        /// <summary>
        /// The border effect is only stored here. With Shadow no shadow is drawn, unlike
        /// DevExpress, whose XtraForm draws a shadow around the form.
        /// </summary>
        public FormBorderEffect FormBorderEffect { get; set; }
    }

    public class SimpleButton : Button
    {
        public SimpleButton()
        {
            Appearance = new AppearanceObject(this);
        }

        public AppearanceObject Appearance { get; }
    }

    /// <summary>
    /// The buttons of a message box by their result; a result the box has no button for gives null.
    /// </summary>
    public class MessageButtonCollection
    {
        private readonly Dictionary<DialogResult, SimpleButton> _buttons = new Dictionary<DialogResult, SimpleButton>();

        public SimpleButton this[DialogResult result]
        {
            get { return _buttons.TryGetValue(result, out var button) ? button : null; }
            internal set { _buttons[result] = value; }
        }
    }

    public class XtraMessageShowingArgs : EventArgs
    {
        public XtraMessageShowingArgs(XtraForm form, MessageButtonCollection buttons)
        {
            Form = form;
            Buttons = buttons;
        }

        public XtraForm Form { get; }

        public MessageButtonCollection Buttons { get; }
    }

    public class XtraMessageBoxArgs
    {
        public string Caption { get; set; }
        public string Text { get; set; }
        public DialogResult[] Buttons { get; set; }
        public Icon Icon { get; set; }
        /// <summary>
        /// AllowHtmlText is kept but never read. The label shows the text exactly as given, tags
        /// included, unlike DevExpress, where True makes the message box format HTML tags in the
        /// text.
        /// </summary>
        public DefaultBoolean AllowHtmlText { get; set; }
        public MessageBeepSound MessageBeepSound { get; set; }

        public event EventHandler<XtraMessageShowingArgs> Showing;

        internal void OnShowing(XtraMessageShowingArgs args)
        {
            Showing?.Invoke(this, args);
        }
    }

    public static class XtraMessageBox
    {
        /// <summary>
        /// Shows a modal box with the icon, the text and one button per result; returns the result of
        /// the pressed button.
        /// </summary>
        public static DialogResult Show(XtraMessageBoxArgs args)
        {
            using (var form = new XtraForm())
            {
                form.Text = args.Caption;
                form.Icon = args.Icon;
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.StartPosition = FormStartPosition.CenterScreen;
                form.MinimizeBox = form.MaximizeBox = form.ShowInTaskbar = false;
                form.AutoSize = true;
                form.AutoSizeMode = AutoSizeMode.GrowAndShrink;

                var message = new FlowLayoutPanel { AutoSize = true, WrapContents = false };
                message.Controls.Add(new PictureBox { Image = args.Icon?.ToBitmap(), SizeMode = PictureBoxSizeMode.AutoSize });
                message.Controls.Add(new Label { Text = args.Text, AutoSize = true, MaximumSize = new Size(420, 0), Margin = new Padding(12) });
                var bar = new FlowLayoutPanel { AutoSize = true, WrapContents = false, Anchor = AnchorStyles.None };
                var table = new TableLayoutPanel { AutoSize = true, Padding = new Padding(12) };
                table.Controls.Add(message, 0, 0);
                table.Controls.Add(bar, 0, 1);
                form.Controls.Add(table);

                var buttons = new MessageButtonCollection();
                foreach (var result in args.Buttons)
                {
                    var button = new SimpleButton { Text = result.ToString(), DialogResult = result, Size = new Size(90, 26) };
                    buttons[result] = button;
                    bar.Controls.Add(button);
                }

                args.OnShowing(new XtraMessageShowingArgs(form, buttons));
                if (args.MessageBeepSound != MessageBeepSound.None)
                    SystemSounds.Beep.Play();
                return form.ShowDialog();
            }
        }
    }
}
