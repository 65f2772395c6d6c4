/*
 * Shows a piano keyboard view, with a smaller strip view linked to it, plus buttons that set how
 * many white keys are shown and open a notation dialog. Both zoom handlers change the shared
 * GlobalVars window (DISPLAY_COUNT keys from START_WITH), save it, rebuild the main view and
 * repaint the strip. Closing stops score playback and opens a new default menu.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Real_Ear_Training_PC;

public class FormKeyboard : Form
{
    private IContainer components = null;

    private TableLayoutPanel tableLayoutPanel1;
    private TableLayoutPanel tableLayoutPanel2;
    private Cmp_FM_RoundedButton PlusButton;
    private Cmp_FM_RoundedButton MinusButton;
    private Cmp_FM_RoundedButton NotationButton;
    private Cmp_FM_KeyboardViewSmall cmp_fM_KeyboardViewSmall1;
    private Cmp_FM_KeyboardView cmp_fM_KeyboardView1;

    protected override void OnClosed(EventArgs e)
    {
        GlobalVars.scorePlayer.StopPlaying();
        new FormDefaultMenu().Show();
    }

    public FormKeyboard()
    {
        GoogleAnalyticsApi.Track("Keyboard");

        InitializeComponent();

        Class_Theme.ApplyKeyboardSettings(this);
        Class_Theme.ApplyButtonSettings(PlusButton);
        Class_Theme.ApplyButtonSettings(MinusButton);
        Class_Theme.ApplyButtonSettings(NotationButton);
    }

    /// <summary>
    /// Shows fewer keys, never below 7, then clamps START_WITH the same way as MinusButton_Click.
    /// </summary>
    private void PlusButton_Click(object sender, EventArgs e)
    {
        GlobalVars.DISPLAY_COUNT--;
        if (GlobalVars.DISPLAY_COUNT < 7)
        {
            GlobalVars.DISPLAY_COUNT = 7;
        }
        if (GlobalVars.WHITE_COUNT - GlobalVars.START_WITH < GlobalVars.DISPLAY_COUNT)
        {
            GlobalVars.START_WITH = GlobalVars.WHITE_COUNT - GlobalVars.DISPLAY_COUNT;
        }
        GlobalVars.SaveVariables();
        cmp_fM_KeyboardView1.Recreate();
        cmp_fM_KeyboardViewSmall1.Invalidate();
    }

    /// <summary>
    /// Shows more keys, at most 21, pulling START_WITH back if the window would pass WHITE_COUNT:
    /// with WHITE_COUNT 52, START_WITH 40 and DISPLAY_COUNT going from 12 to 13, 52 - 40 = 12 &lt;
    /// 13, so START_WITH becomes 39.
    /// </summary>
    private void MinusButton_Click(object sender, EventArgs e)
    {
        GlobalVars.DISPLAY_COUNT++;
        if (GlobalVars.DISPLAY_COUNT > 21)
        {
            GlobalVars.DISPLAY_COUNT = 21;
        }
        if (GlobalVars.WHITE_COUNT - GlobalVars.START_WITH < GlobalVars.DISPLAY_COUNT)
        {
            GlobalVars.START_WITH = GlobalVars.WHITE_COUNT - GlobalVars.DISPLAY_COUNT;
        }
        GlobalVars.SaveVariables();
        cmp_fM_KeyboardView1.Recreate();
        cmp_fM_KeyboardViewSmall1.Invalidate();
    }

    private void Recreate()
    {
        cmp_fM_KeyboardView1.Recreate();
    }

    private void NotationSelect(Form overlay)
    {
        // Recreate is passed as a callback so the dialog can rebuild the main view. ShowDialog
        // leaves the form undisposed, so it is disposed here.
        DialogNotation DN = new(Recreate);
        DN.ShowDialog(overlay);
        DN.Dispose();
    }

    private void NotationButton_Click(object sender, EventArgs e)
    {
        GlobalVars.OverlayOn(NotationSelect);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKeyboard));
        tableLayoutPanel1 = new TableLayoutPanel();
        tableLayoutPanel2 = new TableLayoutPanel();
        PlusButton = new Cmp_FM_RoundedButton();
        MinusButton = new Cmp_FM_RoundedButton();
        NotationButton = new Cmp_FM_RoundedButton();
        cmp_fM_KeyboardViewSmall1 = new Cmp_FM_KeyboardViewSmall();
        cmp_fM_KeyboardView1 = new Cmp_FM_KeyboardView();
        tableLayoutPanel1.SuspendLayout();
        tableLayoutPanel2.SuspendLayout();
        SuspendLayout();
        // 
        // tableLayoutPanel1
        // 
        tableLayoutPanel1.ColumnCount = 1;
        tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        tableLayoutPanel1.Controls.Add(tableLayoutPanel2, 0, 0);
        tableLayoutPanel1.Controls.Add(cmp_fM_KeyboardView1, 0, 1);
        tableLayoutPanel1.Dock = DockStyle.Fill;
        tableLayoutPanel1.Location = new Point(0, 0);
        tableLayoutPanel1.Margin = new Padding(0);
        tableLayoutPanel1.Name = "tableLayoutPanel1";
        tableLayoutPanel1.RowCount = 2;
        tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5F));
        tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 87.5F));
        tableLayoutPanel1.Size = new Size(984, 361);
        tableLayoutPanel1.TabIndex = 1;
        // 
        // tableLayoutPanel2
        // 
        tableLayoutPanel2.ColumnCount = 4;
        tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
        tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 80F));
        tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 5F));
        tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 5F));
        tableLayoutPanel2.Controls.Add(PlusButton, 3, 0);
        tableLayoutPanel2.Controls.Add(MinusButton, 2, 0);
        tableLayoutPanel2.Controls.Add(NotationButton, 0, 0);
        tableLayoutPanel2.Controls.Add(cmp_fM_KeyboardViewSmall1, 1, 0);
        tableLayoutPanel2.Dock = DockStyle.Fill;
        tableLayoutPanel2.Location = new Point(0, 0);
        tableLayoutPanel2.Margin = new Padding(0);
        tableLayoutPanel2.Name = "tableLayoutPanel2";
        tableLayoutPanel2.RowCount = 1;
        tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
        tableLayoutPanel2.Size = new Size(984, 45);
        tableLayoutPanel2.TabIndex = 1;
        // 
        // PlusButton
        // 
        PlusButton.Dock = DockStyle.Fill;
        PlusButton.FlatAppearance.BorderSize = 0;
        PlusButton.Location = new Point(937, 3);
        PlusButton.Name = "PlusButton";
        PlusButton.Size = new Size(44, 39);
        PlusButton.TabIndex = 1;
        PlusButton.Text = "+";
        PlusButton.UseVisualStyleBackColor = true;
        PlusButton.Click += PlusButton_Click;
        // 
        // MinusButton
        // 
        MinusButton.Dock = DockStyle.Fill;
        MinusButton.FlatAppearance.BorderSize = 0;
        MinusButton.Location = new Point(888, 3);
        MinusButton.Name = "MinusButton";
        MinusButton.Size = new Size(43, 39);
        MinusButton.TabIndex = 2;
        MinusButton.Text = "-";
        MinusButton.UseVisualStyleBackColor = true;
        MinusButton.Click += MinusButton_Click;
        // 
        // NotationButton
        // 
        NotationButton.Dock = DockStyle.Fill;
        NotationButton.FlatAppearance.BorderSize = 0;
        NotationButton.Location = new Point(3, 3);
        NotationButton.Name = "NotationButton";
        NotationButton.Size = new Size(92, 39);
        NotationButton.TabIndex = 3;
        NotationButton.Text = "Notation";
        NotationButton.UseVisualStyleBackColor = true;
        NotationButton.Click += NotationButton_Click;
        // 
        // cmp_fM_KeyboardViewSmall1
        // 
        cmp_fM_KeyboardViewSmall1.Dock = DockStyle.Fill;
        cmp_fM_KeyboardViewSmall1.Location = new Point(101, 3);
        cmp_fM_KeyboardViewSmall1.MainKeyboard = cmp_fM_KeyboardView1;
        cmp_fM_KeyboardViewSmall1.Name = "cmp_fM_KeyboardViewSmall1";
        cmp_fM_KeyboardViewSmall1.Size = new Size(781, 39);
        cmp_fM_KeyboardViewSmall1.TabIndex = 4;
        // 
        // cmp_fM_KeyboardView1
        // 
        cmp_fM_KeyboardView1.Dock = DockStyle.Fill;
        cmp_fM_KeyboardView1.Location = new Point(3, 48);
        cmp_fM_KeyboardView1.Name = "cmp_fM_KeyboardView1";
        cmp_fM_KeyboardView1.Size = new Size(978, 310);
        cmp_fM_KeyboardView1.TabIndex = 2;
        // 
        // FormKeyboard
        // 
        AutoScaleMode = AutoScaleMode.None;
        ClientSize = new Size(984, 361);
        Controls.Add(tableLayoutPanel1);
        Icon = (Icon)resources.GetObject("$this.Icon");
        Name = "FormKeyboard";
        Text = "Real Ear Training - Piano Keyboard";
        tableLayoutPanel1.ResumeLayout(false);
        tableLayoutPanel2.ResumeLayout(false);
        ResumeLayout(false);
    }
}
