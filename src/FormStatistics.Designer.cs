namespace Real_Ear_Training_PC;

partial class FormStatistics
{
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormStatistics));
            this.cmp_fM_BarChart1 = new Cmp_FM_BarChart(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.cmp_fM_BarChart2 = new Cmp_FM_BarChart(this.components);
            this.cmp_fM_BarChart3 = new Cmp_FM_BarChart(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmp_fM_BarChart1
            // 
            this.cmp_fM_BarChart1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmp_fM_BarChart1.FontSize = 10F;
            this.cmp_fM_BarChart1.Location = new System.Drawing.Point(3, 3);
            this.cmp_fM_BarChart1.Name = "cmp_fM_BarChart1";
            this.cmp_fM_BarChart1.Size = new System.Drawing.Size(794, 144);
            this.cmp_fM_BarChart1.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.cmp_fM_BarChart1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.cmp_fM_BarChart2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.cmp_fM_BarChart3, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(800, 450);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // cmp_fM_BarChart2
            // 
            this.cmp_fM_BarChart2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmp_fM_BarChart2.FontSize = 10F;
            this.cmp_fM_BarChart2.Location = new System.Drawing.Point(3, 153);
            this.cmp_fM_BarChart2.Name = "cmp_fM_BarChart2";
            this.cmp_fM_BarChart2.Size = new System.Drawing.Size(794, 144);
            this.cmp_fM_BarChart2.TabIndex = 1;
            // 
            // cmp_fM_BarChart3
            // 
            this.cmp_fM_BarChart3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmp_fM_BarChart3.FontSize = 10F;
            this.cmp_fM_BarChart3.Location = new System.Drawing.Point(3, 303);
            this.cmp_fM_BarChart3.Name = "cmp_fM_BarChart3";
            this.cmp_fM_BarChart3.Size = new System.Drawing.Size(794, 144);
            this.cmp_fM_BarChart3.TabIndex = 2;
            // 
            // FormStatistics
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormStatistics";
            this.Text = "DialogHistory";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
    }

    #endregion

    private Cmp_FM_BarChart cmp_fM_BarChart1;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    private Cmp_FM_BarChart cmp_fM_BarChart2;
    private Cmp_FM_BarChart cmp_fM_BarChart3;
}
