/*
 * Shows a borderless, topmost dialog with twelve check buttons, each tied to one static boolean
 * flag on Class_Chords, plus a close button. The constructor builds the controls, themes them,
 * fills their texts from translation keys and then calls the twelve Set methods so each button's
 * Checked mirrors its flag. Each click handler inverts its flag, calls Class_Chords.save, re-runs
 * the matching Set method and invokes the optional callback. The flag is the source of truth and
 * the button only reflects it, and the caller hears of every change at once rather than when the
 * dialog closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Real_Ear_Training_PC {
    public class DialogChords : FM_BaseForm {

        /// <summary>
        /// Optional hook supplied by the opener and invoked after every toggle, so the opener can
        /// react while the dialog stays open; null is allowed because each call goes through
        /// ?.Invoke.
        /// </summary>
        DialogCallback Callback;

        public DialogChords(DialogCallback callback) {
            // The tracking call is made once per construction, before any control exists.
            GoogleAnalyticsApi.Track("Dialog-Chords");

            this.Callback = callback;
            // Must come before everything below: the button, label and panel fields are null until
            // this creates them, and it also attaches each ButtonN_Click handler.
            InitializeComponent();

            // Setup Theme
            Class_Theme.ApplyButtonSettings(Button1);
            Class_Theme.ApplyButtonSettings(Button2);
            Class_Theme.ApplyButtonSettings(Button3);
            Class_Theme.ApplyButtonSettings(Button4);
            Class_Theme.ApplyButtonSettings(Button5);
            Class_Theme.ApplyButtonSettings(Button6);
            Class_Theme.ApplyButtonSettings(Button7);
            Class_Theme.ApplyButtonSettings(Button8);
            Class_Theme.ApplyButtonSettings(Button9);
            Class_Theme.ApplyButtonSettings(Button10);
            Class_Theme.ApplyButtonSettings(Button11);
            Class_Theme.ApplyButtonSettings(Button12);
            Class_Theme.ApplyButtonSettings(CloseButton);
            Class_Theme.ApplyLabelSettings(label1);

            // Assigned after ApplyLabelSettings, so centred alignment is the value left in effect
            // whatever that call set.
            this.label1.TextAlign = ContentAlignment.MiddleCenter;

            Class_Theme.ApplyDialogSettings(this);
            Class_Theme.ApplyGridSettings(tableLayoutPanel1);

            // Setup Text
            Button1.Text = GlobalVars.getTranslatedText("answer_chords_1_int");
            // Each button takes three translated strings: Text from the _int key, and Numerator
            // and Denominator from the _n and _d keys. These replace the placeholder texts from
            // InitializeComponent, and key number N always goes to ButtonN, so answer_chords_5_*
            // lands on Button5.
            Button1.Numerator = GlobalVars.getTranslatedText("answer_chords_1_n");
            Button1.Denominator = GlobalVars.getTranslatedText("answer_chords_1_d");

            Button2.Text = GlobalVars.getTranslatedText("answer_chords_2_int");
            Button2.Numerator = GlobalVars.getTranslatedText("answer_chords_2_n");
            Button2.Denominator = GlobalVars.getTranslatedText("answer_chords_2_d");

            Button3.Text = GlobalVars.getTranslatedText("answer_chords_3_int");
            Button3.Numerator = GlobalVars.getTranslatedText("answer_chords_3_n");
            Button3.Denominator = GlobalVars.getTranslatedText("answer_chords_3_d");

            Button4.Text = GlobalVars.getTranslatedText("answer_chords_4_int");
            Button4.Numerator = GlobalVars.getTranslatedText("answer_chords_4_n");
            Button4.Denominator = GlobalVars.getTranslatedText("answer_chords_4_d");

            Button5.Text = GlobalVars.getTranslatedText("answer_chords_5_int");
            Button5.Numerator = GlobalVars.getTranslatedText("answer_chords_5_n");
            Button5.Denominator = GlobalVars.getTranslatedText("answer_chords_5_d");

            Button6.Text = GlobalVars.getTranslatedText("answer_chords_6_int");
            Button6.Numerator = GlobalVars.getTranslatedText("answer_chords_6_n");
            Button6.Denominator = GlobalVars.getTranslatedText("answer_chords_6_d");

            Button7.Text = GlobalVars.getTranslatedText("answer_chords_7_int");
            Button7.Numerator = GlobalVars.getTranslatedText("answer_chords_7_n");
            Button7.Denominator = GlobalVars.getTranslatedText("answer_chords_7_d");

            Button8.Text = GlobalVars.getTranslatedText("answer_chords_8_int");
            Button8.Numerator = GlobalVars.getTranslatedText("answer_chords_8_n");
            Button8.Denominator = GlobalVars.getTranslatedText("answer_chords_8_d");

            Button9.Text = GlobalVars.getTranslatedText("answer_chords_9_int");
            Button9.Numerator = GlobalVars.getTranslatedText("answer_chords_9_n");
            Button9.Denominator = GlobalVars.getTranslatedText("answer_chords_9_d");

            Button10.Text = GlobalVars.getTranslatedText("answer_chords_10_int");
            Button10.Numerator = GlobalVars.getTranslatedText("answer_chords_10_n");
            Button10.Denominator = GlobalVars.getTranslatedText("answer_chords_10_d");

            Button11.Text = GlobalVars.getTranslatedText("answer_chords_11_int");
            Button11.Numerator = GlobalVars.getTranslatedText("answer_chords_11_n");
            Button11.Denominator = GlobalVars.getTranslatedText("answer_chords_11_d");

            Button12.Text = GlobalVars.getTranslatedText("answer_chords_12_int");
            Button12.Numerator = GlobalVars.getTranslatedText("answer_chords_12_n");
            Button12.Denominator = GlobalVars.getTranslatedText("answer_chords_12_d");

            label1.Text = GlobalVars.getTranslatedText("choose_chords");
            CloseButton.Text = GlobalVars.getTranslatedText("close_text");

            // CHORDS_M_SD
            SetMSD();

            // CHORDS_M_R1
            SetMR1();

            // CHORDS_M_R2
            SetMR2();

            // CHORDS_m_SD
            SetmSD();

            // CHORDS_m_R1
            SetmR1();

            // CHORDS_m_R2
            SetmR2();

            // CHORDS_plus_SD
            SetplusSD();

            // CHORDS_plus_R1
            SetplusR1();

            // CHORDS_plus_R2
            SetplusR2();

            // CHORDS_minus_SD
            SetminusSD();

            // CHORDS_minus_R1
            SetminusR1();

            // CHORDS_minus_R2
            SetminusR2();
        }

        /// <summary>
        /// Copies the shared Class_Chords flag into Button1. The twelve Set methods pair the
        /// buttons with flags in the order M, m, plus, minus, each taken as SD, R1, R2, so Button4
        /// is m_SD and Button12 is minus_R2. Being public, they also let code holding the dialog
        /// resync a button after its flag changes elsewhere.
        /// </summary>
        public void SetMSD() {
            Button1.Checked = Class_Chords.CHORDS_M_SD;
        }

        public void SetMR1() {
            Button2.Checked = Class_Chords.CHORDS_M_R1;
        }

        public void SetMR2() {
            Button3.Checked = Class_Chords.CHORDS_M_R2;
        }

        public void SetmSD() {
            Button4.Checked = Class_Chords.CHORDS_m_SD;
        }

        public void SetmR1() {
            Button5.Checked = Class_Chords.CHORDS_m_R1;
        }

        public void SetmR2() {
            Button6.Checked = Class_Chords.CHORDS_m_R2;
        }

        public void SetplusSD() {
            Button7.Checked = Class_Chords.CHORDS_plus_SD;
        }

        public void SetplusR1() {
            Button8.Checked = Class_Chords.CHORDS_plus_R1;
        }

        public void SetplusR2() {
            Button9.Checked = Class_Chords.CHORDS_plus_R2;
        }

        public void SetminusSD() {
            Button10.Checked = Class_Chords.CHORDS_minus_SD;
        }

        public void SetminusR1() {
            Button11.Checked = Class_Chords.CHORDS_minus_R1;
        }

        public void SetminusR2() {
            Button12.Checked = Class_Chords.CHORDS_minus_R2;
        }

        /// <summary>
        /// Order matters: the flag is inverted first, save runs on the new value, SetMSD then
        /// pushes it into the button, and only then is the callback told. If the flag was false,
        /// one click makes it true and Button1 shows checked; a second click returns both to false.
        /// </summary>
        private void Button1_Click(object sender, EventArgs e) {
            Class_Chords.CHORDS_M_SD = !Class_Chords.CHORDS_M_SD;
            Class_Chords.save();
            SetMSD();
            Callback?.Invoke();
        }

        /// <summary>
        /// Same toggle, save, refresh and notify sequence as Button1_Click, applied to the M_R1
        /// flag.
        /// </summary>
        private void Button2_Click(object sender, EventArgs e) {
            Class_Chords.CHORDS_M_R1 = !Class_Chords.CHORDS_M_R1;
            Class_Chords.save();
            SetMR1();
            Callback?.Invoke();
        }

        private void Button3_Click(object sender, EventArgs e) {
            Class_Chords.CHORDS_M_R2 = !Class_Chords.CHORDS_M_R2;
            Class_Chords.save();
            SetMR2();
            Callback?.Invoke();
        }

        private void Button4_Click(object sender, EventArgs e) {
            Class_Chords.CHORDS_m_SD = !Class_Chords.CHORDS_m_SD;
            Class_Chords.save();
            SetmSD();
            Callback?.Invoke();
        }

        private void Button5_Click(object sender, EventArgs e) {
            Class_Chords.CHORDS_m_R1 = !Class_Chords.CHORDS_m_R1;
            Class_Chords.save();
            SetmR1();
            Callback?.Invoke();
        }

        private void Button6_Click(object sender, EventArgs e) {
            Class_Chords.CHORDS_m_R2 = !Class_Chords.CHORDS_m_R2;
            Class_Chords.save();
            SetmR2();
            Callback?.Invoke();
        }

        private void Button7_Click(object sender, EventArgs e) {
            Class_Chords.CHORDS_plus_SD = !Class_Chords.CHORDS_plus_SD;
            Class_Chords.save();
            SetplusSD();
            Callback?.Invoke();
        }

        private void Button8_Click(object sender, EventArgs e) {
            Class_Chords.CHORDS_plus_R1 = !Class_Chords.CHORDS_plus_R1;
            Class_Chords.save();
            SetplusR1();
            Callback?.Invoke();
        }

        private void Button9_Click(object sender, EventArgs e) {
            Class_Chords.CHORDS_plus_R2 = !Class_Chords.CHORDS_plus_R2;
            Class_Chords.save();
            SetplusR2();
            Callback?.Invoke();
        }

        private void Button10_Click(object sender, EventArgs e) {
            Class_Chords.CHORDS_minus_SD = !Class_Chords.CHORDS_minus_SD;
            Class_Chords.save();
            SetminusSD();
            Callback?.Invoke();
        }

        private void Button11_Click(object sender, EventArgs e) {
            Class_Chords.CHORDS_minus_R1 = !Class_Chords.CHORDS_minus_R1;
            Class_Chords.save();
            SetminusR1();
            Callback?.Invoke();
        }

        /// <summary>
        /// Last of the twelve matching handlers; a new chord button would need its own flag, Set
        /// method, handler and Click wiring in InitializeComponent to keep the same sequence.
        /// </summary>
        private void Button12_Click(object sender, EventArgs e) {
            Class_Chords.CHORDS_minus_R2 = !Class_Chords.CHORDS_minus_R2;
            Class_Chords.save();
            SetminusR2();
            Callback?.Invoke();
        }

        // Close Window
        private void CloseButton_Click(object sender, EventArgs e) {
            // Nothing is saved here because every toggle already called Class_Chords.save.
            this.Close();
        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            // Designer components are released only on explicit disposal (disposing true);
            // base.Dispose then releases the form itself.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DialogChords));
            tableLayoutPanel1 = new TableLayoutPanel();
            Button1 = new CMP_FM_RoundedCheckButton();
            Button4 = new CMP_FM_RoundedCheckButton();
            CloseButton = new Cmp_FM_RoundedButton();
            label1 = new Cmp_FM_Label();
            Button7 = new CMP_FM_RoundedCheckButton();
            Button10 = new CMP_FM_RoundedCheckButton();
            Button2 = new CMP_FM_RoundedCheckButton();
            Button3 = new CMP_FM_RoundedCheckButton();
            Button5 = new CMP_FM_RoundedCheckButton();
            Button6 = new CMP_FM_RoundedCheckButton();
            Button8 = new CMP_FM_RoundedCheckButton();
            Button9 = new CMP_FM_RoundedCheckButton();
            Button11 = new CMP_FM_RoundedCheckButton();
            Button12 = new CMP_FM_RoundedCheckButton();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 5;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            tableLayoutPanel1.Controls.Add(Button1, 1, 1);
            tableLayoutPanel1.Controls.Add(Button4, 1, 2);
            tableLayoutPanel1.Controls.Add(CloseButton, 2, 6);
            tableLayoutPanel1.Controls.Add(label1, 1, 0);
            tableLayoutPanel1.Controls.Add(Button7, 1, 3);
            tableLayoutPanel1.Controls.Add(Button10, 1, 4);
            tableLayoutPanel1.Controls.Add(Button2, 2, 1);
            tableLayoutPanel1.Controls.Add(Button3, 3, 1);
            tableLayoutPanel1.Controls.Add(Button5, 2, 2);
            tableLayoutPanel1.Controls.Add(Button6, 3, 2);
            tableLayoutPanel1.Controls.Add(Button8, 2, 3);
            tableLayoutPanel1.Controls.Add(Button9, 3, 3);
            tableLayoutPanel1.Controls.Add(Button11, 2, 4);
            tableLayoutPanel1.Controls.Add(Button12, 3, 4);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 8;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 15F));
            tableLayoutPanel1.Size = new Size(500, 367);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // Button1
            // 
            Button1.AlignCenter = false;
            Button1.Checked = false;
            Button1.Denominator = "";
            Button1.Dock = DockStyle.Fill;
            Button1.FlatAppearance.BorderSize = 0;
            Button1.Image = (Image)resources.GetObject("Button1.Image");
            Button1.IsCheckBox = true;
            Button1.Location = new Point(23, 58);
            Button1.Name = "Button1";
            Button1.Numerator = "";
            Button1.Size = new Size(147, 49);
            Button1.TabIndex = 0;
            Button1.Text = "roundedCheckButton1";
            Button1.TextAlign = ContentAlignment.MiddleRight;
            Button1.TextImageRelation = TextImageRelation.ImageBeforeText;
            Button1.UseVisualStyleBackColor = true;
            Button1.Click += Button1_Click;
            // 
            // Button4
            // 
            Button4.AlignCenter = false;
            Button4.Checked = false;
            Button4.Denominator = "";
            Button4.Dock = DockStyle.Fill;
            Button4.FlatAppearance.BorderSize = 0;
            Button4.Image = (Image)resources.GetObject("Button4.Image");
            Button4.IsCheckBox = true;
            Button4.Location = new Point(23, 113);
            Button4.Name = "Button4";
            Button4.Numerator = "";
            Button4.Size = new Size(147, 49);
            Button4.TabIndex = 1;
            Button4.Text = "roundedCheckButton2";
            Button4.TextAlign = ContentAlignment.MiddleRight;
            Button4.TextImageRelation = TextImageRelation.ImageBeforeText;
            Button4.UseVisualStyleBackColor = true;
            Button4.Click += Button4_Click;
            // 
            // CloseButton
            // 
            CloseButton.Dock = DockStyle.Fill;
            CloseButton.FlatAppearance.BorderSize = 0;
            CloseButton.Location = new Point(176, 298);
            CloseButton.Name = "CloseButton";
            CloseButton.Size = new Size(147, 49);
            CloseButton.TabIndex = 2;
            CloseButton.Text = "roundedButton1";
            CloseButton.UseVisualStyleBackColor = true;
            CloseButton.Click += CloseButton_Click;
            // 
            // label1
            // 
            label1.AutoSize = true;
            tableLayoutPanel1.SetColumnSpan(label1, 3);
            label1.Dock = DockStyle.Fill;
            label1.Location = new Point(23, 0);
            label1.Name = "label1";
            label1.Size = new Size(453, 55);
            label1.TabIndex = 3;
            label1.Text = "label1";
            label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Button7
            // 
            Button7.AlignCenter = false;
            Button7.Checked = false;
            Button7.Denominator = "";
            Button7.Dock = DockStyle.Fill;
            Button7.FlatAppearance.BorderSize = 0;
            Button7.Image = (Image)resources.GetObject("Button7.Image");
            Button7.IsCheckBox = true;
            Button7.Location = new Point(23, 168);
            Button7.Name = "Button7";
            Button7.Numerator = "";
            Button7.Size = new Size(147, 49);
            Button7.TabIndex = 4;
            Button7.Text = "cmP_fM_RoundedCheckButton1";
            Button7.TextAlign = ContentAlignment.MiddleRight;
            Button7.TextImageRelation = TextImageRelation.ImageBeforeText;
            Button7.UseVisualStyleBackColor = true;
            Button7.Click += Button7_Click;
            // 
            // Button10
            // 
            Button10.AlignCenter = false;
            Button10.Checked = false;
            Button10.Denominator = "";
            Button10.Dock = DockStyle.Fill;
            Button10.FlatAppearance.BorderSize = 0;
            Button10.Image = (Image)resources.GetObject("Button10.Image");
            Button10.IsCheckBox = true;
            Button10.Location = new Point(23, 223);
            Button10.Name = "Button10";
            Button10.Numerator = "";
            Button10.Size = new Size(147, 49);
            Button10.TabIndex = 5;
            Button10.Text = "cmP_fM_RoundedCheckButton2";
            Button10.TextAlign = ContentAlignment.MiddleRight;
            Button10.TextImageRelation = TextImageRelation.ImageBeforeText;
            Button10.UseVisualStyleBackColor = true;
            Button10.Click += Button10_Click;
            // 
            // Button2
            // 
            Button2.AlignCenter = false;
            Button2.Checked = false;
            Button2.Denominator = "";
            Button2.Dock = DockStyle.Fill;
            Button2.FlatAppearance.BorderSize = 0;
            Button2.Image = (Image)resources.GetObject("Button2.Image");
            Button2.IsCheckBox = true;
            Button2.Location = new Point(176, 58);
            Button2.Name = "Button2";
            Button2.Numerator = "";
            Button2.Size = new Size(147, 49);
            Button2.TabIndex = 6;
            Button2.Text = "cmP_fM_RoundedCheckButton1";
            Button2.TextAlign = ContentAlignment.MiddleRight;
            Button2.TextImageRelation = TextImageRelation.ImageBeforeText;
            Button2.UseVisualStyleBackColor = true;
            Button2.Click += Button2_Click;
            // 
            // Button3
            // 
            Button3.AlignCenter = false;
            Button3.Checked = false;
            Button3.Denominator = "";
            Button3.Dock = DockStyle.Fill;
            Button3.FlatAppearance.BorderSize = 0;
            Button3.Image = (Image)resources.GetObject("Button3.Image");
            Button3.IsCheckBox = true;
            Button3.Location = new Point(329, 58);
            Button3.Name = "Button3";
            Button3.Numerator = "";
            Button3.Size = new Size(147, 49);
            Button3.TabIndex = 7;
            Button3.Text = "cmP_fM_RoundedCheckButton2";
            Button3.TextAlign = ContentAlignment.MiddleRight;
            Button3.TextImageRelation = TextImageRelation.ImageBeforeText;
            Button3.UseVisualStyleBackColor = true;
            Button3.Click += Button3_Click;
            // 
            // Button5
            // 
            Button5.AlignCenter = false;
            Button5.Checked = false;
            Button5.Denominator = "";
            Button5.Dock = DockStyle.Fill;
            Button5.FlatAppearance.BorderSize = 0;
            Button5.Image = (Image)resources.GetObject("Button5.Image");
            Button5.IsCheckBox = true;
            Button5.Location = new Point(176, 113);
            Button5.Name = "Button5";
            Button5.Numerator = "";
            Button5.Size = new Size(147, 49);
            Button5.TabIndex = 8;
            Button5.Text = "cmP_fM_RoundedCheckButton3";
            Button5.TextAlign = ContentAlignment.MiddleRight;
            Button5.TextImageRelation = TextImageRelation.ImageBeforeText;
            Button5.UseVisualStyleBackColor = true;
            Button5.Click += Button5_Click;
            // 
            // Button6
            // 
            Button6.AlignCenter = false;
            Button6.Checked = false;
            Button6.Denominator = "";
            Button6.Dock = DockStyle.Fill;
            Button6.FlatAppearance.BorderSize = 0;
            Button6.Image = (Image)resources.GetObject("Button6.Image");
            Button6.IsCheckBox = true;
            Button6.Location = new Point(329, 113);
            Button6.Name = "Button6";
            Button6.Numerator = "";
            Button6.Size = new Size(147, 49);
            Button6.TabIndex = 9;
            Button6.Text = "cmP_fM_RoundedCheckButton4";
            Button6.TextAlign = ContentAlignment.MiddleRight;
            Button6.TextImageRelation = TextImageRelation.ImageBeforeText;
            Button6.UseVisualStyleBackColor = true;
            Button6.Click += Button6_Click;
            // 
            // Button8
            // 
            Button8.AlignCenter = false;
            Button8.Checked = false;
            Button8.Denominator = "";
            Button8.Dock = DockStyle.Fill;
            Button8.FlatAppearance.BorderSize = 0;
            Button8.Image = (Image)resources.GetObject("Button8.Image");
            Button8.IsCheckBox = true;
            Button8.Location = new Point(176, 168);
            Button8.Name = "Button8";
            Button8.Numerator = "";
            Button8.Size = new Size(147, 49);
            Button8.TabIndex = 10;
            Button8.Text = "cmP_fM_RoundedCheckButton5";
            Button8.TextAlign = ContentAlignment.MiddleRight;
            Button8.TextImageRelation = TextImageRelation.ImageBeforeText;
            Button8.UseVisualStyleBackColor = true;
            Button8.Click += Button8_Click;
            // 
            // Button9
            // 
            Button9.AlignCenter = false;
            Button9.Checked = false;
            Button9.Denominator = "";
            Button9.Dock = DockStyle.Fill;
            Button9.FlatAppearance.BorderSize = 0;
            Button9.Image = (Image)resources.GetObject("Button9.Image");
            Button9.IsCheckBox = true;
            Button9.Location = new Point(329, 168);
            Button9.Name = "Button9";
            Button9.Numerator = "";
            Button9.Size = new Size(147, 49);
            Button9.TabIndex = 11;
            Button9.Text = "cmP_fM_RoundedCheckButton6";
            Button9.TextAlign = ContentAlignment.MiddleRight;
            Button9.TextImageRelation = TextImageRelation.ImageBeforeText;
            Button9.UseVisualStyleBackColor = true;
            Button9.Click += Button9_Click;
            // 
            // Button11
            // 
            Button11.AlignCenter = false;
            Button11.Checked = false;
            Button11.Denominator = "";
            Button11.Dock = DockStyle.Fill;
            Button11.FlatAppearance.BorderSize = 0;
            Button11.Image = (Image)resources.GetObject("Button11.Image");
            Button11.IsCheckBox = true;
            Button11.Location = new Point(176, 223);
            Button11.Name = "Button11";
            Button11.Numerator = "";
            Button11.Size = new Size(147, 49);
            Button11.TabIndex = 12;
            Button11.Text = "cmP_fM_RoundedCheckButton7";
            Button11.TextAlign = ContentAlignment.MiddleRight;
            Button11.TextImageRelation = TextImageRelation.ImageBeforeText;
            Button11.UseVisualStyleBackColor = true;
            Button11.Click += Button11_Click;
            // 
            // Button12
            // 
            Button12.AlignCenter = false;
            Button12.Checked = false;
            Button12.Denominator = "";
            Button12.Dock = DockStyle.Fill;
            Button12.FlatAppearance.BorderSize = 0;
            Button12.Image = (Image)resources.GetObject("Button12.Image");
            Button12.IsCheckBox = true;
            Button12.Location = new Point(329, 223);
            Button12.Name = "Button12";
            Button12.Numerator = "";
            Button12.Size = new Size(147, 49);
            Button12.TabIndex = 13;
            Button12.Text = "cmP_fM_RoundedCheckButton8";
            Button12.TextAlign = ContentAlignment.MiddleRight;
            Button12.TextImageRelation = TextImageRelation.ImageBeforeText;
            Button12.UseVisualStyleBackColor = true;
            Button12.Click += Button12_Click;
            // 
            // DialogChords
            // 
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(500, 367);
            ControlBox = false;
            Controls.Add(tableLayoutPanel1);
            DoubleBuffered = true;
            FormBorderStyle = FormBorderStyle.None;
            Name = "DialogChords";
            ShowIcon = false;
            ShowInTaskbar = false;
            SizeGripStyle = SizeGripStyle.Hide;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Select The Chords";
            TopMost = true;
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// A grid of 5 columns (20 px margin, three equal percent columns, 20 px margin) and 8
        /// rows. The label sits in row 0 across columns 1 to 3, the buttons fill rows 1 to 4, row 5
        /// is a 20 px spacer, the close button is in row 6 column 2, and row 7 is a 15 px bottom
        /// margin. ButtonN sits at column ((N-1) mod 3)+1 and row ((N-1) div 3)+1, so Button8 is at
        /// column 2, row 3.
        /// </summary>
        private TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// The buttons are declared out of numeric order; each ButtonN is tied to its flag only
        /// through its ButtonN_Click handler and Set method.
        /// </summary>
        private CMP_FM_RoundedCheckButton Button1;
        private CMP_FM_RoundedCheckButton Button4;
        /// <summary>
        /// A plain rounded button rather than a check button; its only role is to close the form.
        /// </summary>
        private Cmp_FM_RoundedButton CloseButton;
        private Cmp_FM_Label label1;
        private CMP_FM_RoundedCheckButton Button7;
        private CMP_FM_RoundedCheckButton Button10;
        private CMP_FM_RoundedCheckButton Button2;
        private CMP_FM_RoundedCheckButton Button3;
        private CMP_FM_RoundedCheckButton Button5;
        private CMP_FM_RoundedCheckButton Button6;
        private CMP_FM_RoundedCheckButton Button8;
        private CMP_FM_RoundedCheckButton Button9;
        private CMP_FM_RoundedCheckButton Button11;
        private CMP_FM_RoundedCheckButton Button12;
    }
}
