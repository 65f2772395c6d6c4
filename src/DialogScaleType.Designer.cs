namespace Real_Ear_Training_PC
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class DialogScaleType : FM_BaseForm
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
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(DialogScaleType));
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.Button1 = new CMP_FM_RoundedCheckButton();
            this.Button2 = new CMP_FM_RoundedCheckButton();
            this.CloseButton = new Cmp_FM_RoundedButton();
            this.label1 = new Cmp_FM_Label();
            this.Button3 = new CMP_FM_RoundedCheckButton();
            this.tableLayoutPanel1.SuspendLayout();
            base.SuspendLayout();

            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25f));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25f));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
            this.tableLayoutPanel1.Controls.Add(this.Button1, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.Button2, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.CloseButton, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.label1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.Button3, 1, 3);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 7;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 20f));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 20f));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 20f));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 20f));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 20f));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 15f));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(350, 311);
            this.tableLayoutPanel1.TabIndex = 0;

            this.Button1.AlignCenter = false;
            this.Button1.Checked = false;
            this.tableLayoutPanel1.SetColumnSpan(this.Button1, 3);
            this.Button1.Denominator = "";
            this.Button1.Dock = DockStyle.Fill;
            this.Button1.FlatAppearance.BorderSize = 0;
            this.Button1.Image = (Image)componentResourceManager.GetObject("Button1.Image");
            this.Button1.IsCheckBox = true;
            this.Button1.Location = new System.Drawing.Point(23, 58);
            this.Button1.Name = "Button1";
            this.Button1.Numerator = "";
            this.Button1.Size = new System.Drawing.Size(303, 49);
            this.Button1.TabIndex = 0;
            this.Button1.Text = "roundedCheckButton1";
            this.Button1.TextAlign = ContentAlignment.MiddleRight;
            this.Button1.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.Button1.UseVisualStyleBackColor = true;
            this.Button1.Click += new EventHandler(this.Button1_Click);

            this.Button2.AlignCenter = false;
            this.Button2.Checked = false;
            this.tableLayoutPanel1.SetColumnSpan(this.Button2, 3);
            this.Button2.Denominator = "";
            this.Button2.Dock = DockStyle.Fill;
            this.Button2.FlatAppearance.BorderSize = 0;
            this.Button2.Image = (Image)componentResourceManager.GetObject("Button2.Image");
            this.Button2.IsCheckBox = true;
            this.Button2.Location = new System.Drawing.Point(23, 113);
            this.Button2.Name = "Button2";
            this.Button2.Numerator = "";
            this.Button2.Size = new System.Drawing.Size(303, 49);
            this.Button2.TabIndex = 1;
            this.Button2.Text = "roundedCheckButton2";
            this.Button2.TextAlign = ContentAlignment.MiddleRight;
            this.Button2.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.Button2.UseVisualStyleBackColor = true;
            this.Button2.Click += new EventHandler(this.Button2_Click);

            this.CloseButton.Dock = DockStyle.Fill;
            this.CloseButton.FlatAppearance.BorderSize = 0;
            this.CloseButton.Location = new System.Drawing.Point(100, 243);
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Size = new System.Drawing.Size(149, 49);
            this.CloseButton.TabIndex = 2;
            this.CloseButton.Text = "roundedButton1";
            this.CloseButton.UseVisualStyleBackColor = true;
            this.CloseButton.Click += new EventHandler(this.CloseButton_Click);

            this.label1.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.label1, 3);
            this.label1.Dock = DockStyle.Fill;
            this.label1.Location = new System.Drawing.Point(23, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(303, 55);
            this.label1.TabIndex = 3;
            this.label1.Text = "label1";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            
            this.Button3.AlignCenter = false;
            this.Button3.Checked = false;
            this.tableLayoutPanel1.SetColumnSpan(this.Button3, 3);
            this.Button3.Denominator = "";
            this.Button3.Dock = DockStyle.Fill;
            this.Button3.FlatAppearance.BorderSize = 0;
            this.Button3.Image = (Image)componentResourceManager.GetObject("Button3.Image");
            this.Button3.IsCheckBox = true;
            this.Button3.Location = new System.Drawing.Point(23, 168);
            this.Button3.Name = "Button3";
            this.Button3.Numerator = "";
            this.Button3.Size = new System.Drawing.Size(303, 49);
            this.Button3.TabIndex = 4;
            this.Button3.Text = "cmP_fM_RoundedCheckButton1";
            this.Button3.TextAlign = ContentAlignment.MiddleRight;
            this.Button3.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.Button3.UseVisualStyleBackColor = true;
            this.Button3.Click += new EventHandler(this.Button3_Click);
            base.AutoScaleMode = AutoScaleMode.None;
            base.ClientSize = new System.Drawing.Size(350, 311);
            base.ControlBox = false;
            base.Controls.Add(this.tableLayoutPanel1);
            this.DoubleBuffered = true;
            base.FormBorderStyle = FormBorderStyle.None;
            base.Name = "DialogScaleType";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.SizeGripStyle = SizeGripStyle.Hide;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Select The Scale Type";
            base.TopMost = true;
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            base.ResumeLayout(false);
        }

        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private CMP_FM_RoundedCheckButton Button1;
        private CMP_FM_RoundedCheckButton Button2;
        private Cmp_FM_RoundedButton CloseButton;
        private Cmp_FM_Label label1;
        private CMP_FM_RoundedCheckButton Button3;
    }
}
