/*
 * Shows a splash image for one second, then moves on to a new FormDefaultMenu, first opening the
 * language dialog through GlobalVars.OverlayOn when LANGUAGE equals -1000. SwitchForm is set
 * before each Close so that OnClosed can tell this hand-off apart from a plain close, which exits
 * the application.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;

namespace Real_Ear_Training_PC {
    public class FormSplash : Form {

        private bool SwitchForm = false;

        private IContainer components = null;
        private Timer timer1;

        public FormSplash() {
            InitializeComponent();
            Class_Theme.ApplyFormSettings(this);
        }

        private void FormSplash_Load(object sender, EventArgs e) {
            timer1.Enabled = true;
        }

        private void LanguageSelect(Form overlay) {

            DialogLanguage DialogLanguageForm = new DialogLanguage();
            DialogLanguageForm.ShowDialog(overlay);
            DialogLanguageForm.Dispose();
            SwitchForm = true;
            Close();
            new FormDefaultMenu().Show();
        }

        /// <summary>
        /// Disabling the timer first makes the tick run only once, so the dialog or menu is not
        /// opened twice.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e) {
            timer1.Enabled = false;
                if (GlobalVars.LANGUAGE == -1000) {
                    GlobalVars.OverlayOn(LanguageSelect);
                } else {
                    SwitchForm = true;
                    Close();
                    new FormDefaultMenu().Show();
                }
        }

        /// <summary>
        /// A close while SwitchForm is still false ends the whole application.
        /// </summary>
        protected override void OnClosed(EventArgs e) {
            if (!SwitchForm) {
                Application.Exit();
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            components = new Container();
            timer1 = new Timer(components);
            SuspendLayout();

            timer1.Interval = 1000;
            timer1.Tick += new EventHandler(timer1_Tick);

            AutoScaleMode = AutoScaleMode.None;
            BackgroundImage = AppResources.splash;
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(566, 850);
            ControlBox = false;
            DoubleBuffered = true;
            FormBorderStyle = FormBorderStyle.None;
            Name = "FormSplash";
            ShowIcon = false;
            ShowInTaskbar = false;
            SizeGripStyle = SizeGripStyle.Hide;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Real Ear Training Splash Screen";
            Load += new EventHandler(FormSplash_Load);
            ResumeLayout(false);
        }
    }
}
