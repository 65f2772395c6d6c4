namespace Real_Ear_Training_PC
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class DialogScales : FM_BaseForm
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.Button1 = new CMP_FM_RoundedCheckButton();
            this.Button2 = new CMP_FM_RoundedCheckButton();
            this.Button3 = new CMP_FM_RoundedCheckButton();
            this.Button4 = new CMP_FM_RoundedCheckButton();
            this.Button5 = new CMP_FM_RoundedCheckButton();
            this.Button6 = new CMP_FM_RoundedCheckButton();
            this.Button7 = new CMP_FM_RoundedCheckButton();
            this.CloseButton = new Cmp_FM_RoundedButton();
            this.label1 = new Cmp_FM_Label();
            this.tableLayoutPanel1.SuspendLayout();
            base.SuspendLayout();

            this.tableLayoutPanel1.ColumnCount = 6;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25f));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25f));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25f));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25f));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
            this.tableLayoutPanel1.Controls.Add(this.label1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.Button1, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.Button2, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.Button3, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.Button4, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.Button5, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.Button6, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.Button7, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.CloseButton, 2, 6);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 8;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667f));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667f));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667f));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667f));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667f));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667f));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 15f));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(500, 365);
            this.tableLayoutPanel1.TabIndex = 0;

            this.label1.AutoSize = false;
            this.tableLayoutPanel1.SetColumnSpan(this.label1, 4);
            this.label1.Dock = DockStyle.Fill;
            this.label1.Location = new System.Drawing.Point(23, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(454, 55);
            this.label1.TabIndex = 8;
            this.label1.Text = "label1";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;

            this.Button1.AlignCenter = false;
            this.Button1.Checked = false;
            this.tableLayoutPanel1.SetColumnSpan(this.Button1, 2);
            this.Button1.Denominator = "";
            this.Button1.Dock = DockStyle.Fill;
            this.Button1.FlatAppearance.BorderSize = 0;
            this.Button1.IsCheckBox = true;
            this.Button1.Location = new System.Drawing.Point(23, 58);
            this.Button1.Name = "Button1";
            this.Button1.Numerator = "";
            this.Button1.Size = new System.Drawing.Size(224, 49);
            this.Button1.TabIndex = 0;
            this.Button1.Text = "cmP_fM_RoundedCheckButton1";
            this.Button1.TextAlign = ContentAlignment.MiddleRight;
            this.Button1.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.Button1.UseVisualStyleBackColor = true;
            this.Button1.Click += new EventHandler(this.Button1_Click);

            this.Button2.AlignCenter = false;
            this.Button2.Checked = false;
            this.tableLayoutPanel1.SetColumnSpan(this.Button2, 2);
            this.Button2.Denominator = "";
            this.Button2.Dock = DockStyle.Fill;
            this.Button2.FlatAppearance.BorderSize = 0;
            this.Button2.IsCheckBox = true;
            this.Button2.Location = new System.Drawing.Point(253, 58);
            this.Button2.Name = "Button2";
            this.Button2.Numerator = "";
            this.Button2.Size = new System.Drawing.Size(224, 49);
            this.Button2.TabIndex = 1;
            this.Button2.Text = "cmP_fM_RoundedCheckButton2";
            this.Button2.TextAlign = ContentAlignment.MiddleRight;
            this.Button2.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.Button2.UseVisualStyleBackColor = true;
            this.Button2.Click += new EventHandler(this.Button2_Click);

            this.Button3.AlignCenter = false;
            this.Button3.Checked = false;
            this.tableLayoutPanel1.SetColumnSpan(this.Button3, 2);
            this.Button3.Denominator = "";
            this.Button3.Dock = DockStyle.Fill;
            this.Button3.FlatAppearance.BorderSize = 0;
            this.Button3.IsCheckBox = true;
            this.Button3.Location = new System.Drawing.Point(23, 113);
            this.Button3.Name = "Button3";
            this.Button3.Numerator = "";
            this.Button3.Size = new System.Drawing.Size(224, 49);
            this.Button3.TabIndex = 2;
            this.Button3.Text = "cmP_fM_RoundedCheckButton3";
            this.Button3.TextAlign = ContentAlignment.MiddleRight;
            this.Button3.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.Button3.UseVisualStyleBackColor = true;
            this.Button3.Click += new EventHandler(this.Button3_Click);

            this.Button4.AlignCenter = false;
            this.Button4.Checked = false;
            this.tableLayoutPanel1.SetColumnSpan(this.Button4, 2);
            this.Button4.Denominator = "";
            this.Button4.Dock = DockStyle.Fill;
            this.Button4.FlatAppearance.BorderSize = 0;
            this.Button4.IsCheckBox = true;
            this.Button4.Location = new System.Drawing.Point(253, 113);
            this.Button4.Name = "Button4";
            this.Button4.Numerator = "";
            this.Button4.Size = new System.Drawing.Size(224, 49);
            this.Button4.TabIndex = 3;
            this.Button4.Text = "cmP_fM_RoundedCheckButton4";
            this.Button4.TextAlign = ContentAlignment.MiddleRight;
            this.Button4.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.Button4.UseVisualStyleBackColor = true;
            this.Button4.Click += new EventHandler(this.Button4_Click);

            this.Button5.AlignCenter = false;
            this.Button5.Checked = false;
            this.tableLayoutPanel1.SetColumnSpan(this.Button5, 2);
            this.Button5.Denominator = "";
            this.Button5.Dock = DockStyle.Fill;
            this.Button5.FlatAppearance.BorderSize = 0;
            this.Button5.IsCheckBox = true;
            this.Button5.Location = new System.Drawing.Point(23, 168);
            this.Button5.Name = "Button5";
            this.Button5.Numerator = "";
            this.Button5.Size = new System.Drawing.Size(224, 49);
            this.Button5.TabIndex = 4;
            this.Button5.Text = "cmP_fM_RoundedCheckButton5";
            this.Button5.TextAlign = ContentAlignment.MiddleRight;
            this.Button5.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.Button5.UseVisualStyleBackColor = true;
            this.Button5.Click += new EventHandler(this.Button5_Click);

            this.Button6.AlignCenter = false;
            this.Button6.Checked = false;
            this.tableLayoutPanel1.SetColumnSpan(this.Button6, 2);
            this.Button6.Denominator = "";
            this.Button6.Dock = DockStyle.Fill;
            this.Button6.FlatAppearance.BorderSize = 0;
            this.Button6.IsCheckBox = true;
            this.Button6.Location = new System.Drawing.Point(253, 168);
            this.Button6.Name = "Button6";
            this.Button6.Numerator = "";
            this.Button6.Size = new System.Drawing.Size(224, 49);
            this.Button6.TabIndex = 5;
            this.Button6.Text = "cmP_fM_RoundedCheckButton6";
            this.Button6.TextAlign = ContentAlignment.MiddleRight;
            this.Button6.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.Button6.UseVisualStyleBackColor = true;
            this.Button6.Click += new EventHandler(this.Button6_Click);

            this.Button7.AlignCenter = false;
            this.Button7.Checked = false;
            this.tableLayoutPanel1.SetColumnSpan(this.Button7, 2);
            this.Button7.Denominator = "";
            this.Button7.Dock = DockStyle.Fill;
            this.Button7.FlatAppearance.BorderSize = 0;
            this.Button7.IsCheckBox = true;
            this.Button7.Location = new System.Drawing.Point(23, 223);
            this.Button7.Name = "Button7";
            this.Button7.Numerator = "";
            this.Button7.Size = new System.Drawing.Size(224, 49);
            this.Button7.TabIndex = 6;
            this.Button7.Text = "cmP_fM_RoundedCheckButton7";
            this.Button7.TextAlign = ContentAlignment.MiddleRight;
            this.Button7.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.Button7.UseVisualStyleBackColor = true;
            this.Button7.Click += new EventHandler(this.Button7_Click);

            this.CloseButton.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.SetColumnSpan(this.CloseButton, 2);
            this.CloseButton.FlatAppearance.BorderSize = 0;
            this.CloseButton.Location = new System.Drawing.Point(138, 297);
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Size = new System.Drawing.Size(224, 49);
            this.CloseButton.TabIndex = 7;
            this.CloseButton.Text = "Close";
            this.CloseButton.UseVisualStyleBackColor = true;
            this.CloseButton.Click += new EventHandler(this.CloseButton_Click);

            base.AutoScaleMode = AutoScaleMode.None;
            base.ClientSize = new System.Drawing.Size(500, 365);
            base.ControlBox = false;
            base.Controls.Add(this.tableLayoutPanel1);
            this.DoubleBuffered = true;
            base.FormBorderStyle = FormBorderStyle.None;
            base.Name = "DialogScales";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.SizeGripStyle = SizeGripStyle.Hide;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Select The Scales";
            base.TopMost = true;
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            base.ResumeLayout(false);
        }

        private IContainer components;
        /// <summary>
        /// Button N sits at row (N-1)/2+1, in the left column for odd N and the right one for
        /// even N; each spans two of the four 25% columns, and Close spans the middle two.
        /// Columns 0 and 5 are fixed 20-pixel margins.
        /// </summary>
        private TableLayoutPanel tableLayoutPanel1;
        private CMP_FM_RoundedCheckButton Button1;
        private CMP_FM_RoundedCheckButton Button2;
        private CMP_FM_RoundedCheckButton Button3;
        private CMP_FM_RoundedCheckButton Button4;
        private CMP_FM_RoundedCheckButton Button5;
        private CMP_FM_RoundedCheckButton Button6;
        private CMP_FM_RoundedCheckButton Button7;
        private Cmp_FM_RoundedButton CloseButton;
        private Cmp_FM_Label label1;
    }
}
