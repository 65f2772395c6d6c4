namespace Real_Ear_Training_PC
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class DialogReport : FM_BaseForm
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
            this.label1 = new Cmp_FM_Label();
            this.ReportText = new TextBox();
            this.SendButton = new Cmp_FM_RoundedButton();
            this.CloseButton = new Cmp_FM_RoundedButton();
            this.tableLayoutPanel1.SuspendLayout();
            base.SuspendLayout();

            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 10f));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
            this.tableLayoutPanel1.Controls.Add(this.label1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.ReportText, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.SendButton, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.CloseButton, 3, 3);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 20f));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 60f));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 20f));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 15f));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(400, 310);
            this.tableLayoutPanel1.TabIndex = 0;

            this.label1.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.label1, 3);
            this.label1.Dock = DockStyle.Fill;
            this.label1.Location = new System.Drawing.Point(23, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(354, 55);
            this.label1.TabIndex = 3;
            this.label1.Text = "label1";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;

            this.tableLayoutPanel1.SetColumnSpan(this.ReportText, 3);
            this.ReportText.AcceptsReturn = true;
            this.ReportText.Dock = DockStyle.Fill;
            this.ReportText.Location = new System.Drawing.Point(23, 58);
            this.ReportText.MaxLength = 1000;
            this.ReportText.Multiline = true;
            this.ReportText.Name = "ReportText";
            this.ReportText.ScrollBars = ScrollBars.Vertical;
            this.ReportText.Size = new System.Drawing.Size(354, 159);
            this.ReportText.TabIndex = 0;

            this.SendButton.Dock = DockStyle.Fill;
            this.SendButton.FlatAppearance.BorderSize = 0;
            this.SendButton.Location = new System.Drawing.Point(23, 243);
            this.SendButton.Name = "SendButton";
            this.SendButton.Size = new System.Drawing.Size(169, 49);
            this.SendButton.TabIndex = 1;
            this.SendButton.Text = "Send";
            this.SendButton.UseVisualStyleBackColor = true;
            this.SendButton.Click += new EventHandler(this.SendButton_Click);

            this.CloseButton.Dock = DockStyle.Fill;
            this.CloseButton.FlatAppearance.BorderSize = 0;
            this.CloseButton.Location = new System.Drawing.Point(208, 243);
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Size = new System.Drawing.Size(169, 49);
            this.CloseButton.TabIndex = 2;
            this.CloseButton.Text = "Close";
            this.CloseButton.UseVisualStyleBackColor = true;
            this.CloseButton.Click += new EventHandler(this.CloseButton_Click);

            base.AutoScaleMode = AutoScaleMode.None;
            base.ClientSize = new System.Drawing.Size(400, 310);
            base.ControlBox = false;
            base.Controls.Add(this.tableLayoutPanel1);
            this.DoubleBuffered = true;
            base.FormBorderStyle = FormBorderStyle.None;
            base.Name = "DialogReport";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.SizeGripStyle = SizeGripStyle.Hide;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Send A Report";
            base.TopMost = true;
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            base.ResumeLayout(false);
        }

        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private Cmp_FM_Label label1;
        private TextBox ReportText;
        private Cmp_FM_RoundedButton SendButton;
        private Cmp_FM_RoundedButton CloseButton;
    }
}
