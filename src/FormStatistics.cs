/*
 * Shows a learner's last seven days of results for one question type as bar charts, then reopens
 * that type's menu when the form closes. Callers set the public type field, then call Compute to
 * fill the charts. Compute picks one, two or three charts by type and queries GlobalVars.sql once
 * per chart per day. Each bar splits a day's total into correct and missed answers.
 */
namespace Real_Ear_Training_PC;

public partial class FormStatistics : Form
{

    /// <summary>
    /// Selects both the statistics shown and the menu reopened on close; it must be set before
    /// Compute and before the form closes.
    /// </summary>
    public QuestionType type = QuestionType.TYPE_NOTE;
    public FormStatistics()
    {
        GoogleAnalyticsApi.Track("Statistics");
        InitializeComponent();
        Class_Theme.ApplyFormSettings(this);
        Class_Theme.ApplyGridSettings(tableLayoutPanel1);
        this.Text = GlobalVars.getTranslatedText("stat_text");
    }

    /// <summary>
    /// Reopens the menu matching type. Any type not tested here, such as TYPE_INTERVAL_COMPOUND,
    /// opens no menu.
    /// </summary>
    protected override void OnClosed(EventArgs e)
    {
        if (type == QuestionType.TYPE_NOTE)
        {
            new FormNotesMenu().Show();
        }
        if (type == QuestionType.TYPE_CHORD)
        {
            new FormChordsMenu().Show();
        }
        if (type == QuestionType.TYPE_INTERVAL)
        {
            new FormIntervalsMenu().Show();
        }
        if (type == QuestionType.TYPE_MODE)
        {
            new FormScalesMenu().Show();
        }
        if (type == QuestionType.TYPE_KEY_SIGNATURE)
        {
            new FormKeySignaturesMenu().Show();
        }
    }

    /* compute statistics */
    public void Compute()
    {
        // Note, chord and key signature use one chart. Hiding charts 2 and 3 and giving row 0 all
        // the height lets chart 1 fill the form.
        if (type == QuestionType.TYPE_NOTE || type == QuestionType.TYPE_CHORD || type == QuestionType.TYPE_KEY_SIGNATURE)
        {
            cmp_fM_BarChart2.Visible = false;
            cmp_fM_BarChart3.Visible = false;
            tableLayoutPanel1.RowStyles[0] = new RowStyle(SizeType.Percent, 100.00F);
            tableLayoutPanel1.RowStyles[1] = new RowStyle(SizeType.Percent, 0.00F);
            tableLayoutPanel1.RowStyles[2] = new RowStyle(SizeType.Percent,  0.00F);
            cmp_fM_BarChart1.Description = "";
            cmp_fM_BarChart1.Clear();
            // i runs 0 to 6, so the first bar is today and the last is six days back. Bars are
            // added newest first, each labelled in "MMM dd" form.
            for (int i = 0; i < 7; i++)
            {
                var dt = DateTime.Now.AddDays(-i);
                var total = GlobalVars.sql.getCount(type, dt.Day, dt.Month, dt.Year);
                // The truncated getSuccessRate value is used as a count of correct answers. For
                // example, a total of 10 and a value of 7 give 7 correct and 3 missed.
                var success = (int) GlobalVars.sql.getSuccessRate(type, dt.Day, dt.Month, dt.Year);
                var miss = total - success;
                cmp_fM_BarChart1.Add(success, miss, dt.ToString("MMM dd"));
            }
        }
        else if (type == QuestionType.TYPE_INTERVAL)
        {
            // Intervals use two half-height charts. The first holds simple intervals and the
            // second holds compound intervals, which are queried under their own type.
            cmp_fM_BarChart3.Visible = false;
            tableLayoutPanel1.RowStyles[0] = new RowStyle(SizeType.Percent, 50.00F);
            tableLayoutPanel1.RowStyles[1] = new RowStyle(SizeType.Percent, 50.00F);
            tableLayoutPanel1.RowStyles[2] = new RowStyle(SizeType.Percent, 0.00F);
            cmp_fM_BarChart1.Description = GlobalVars.getTranslatedText("intervals_Simple");
            cmp_fM_BarChart1.Clear();
            cmp_fM_BarChart2.Description = GlobalVars.getTranslatedText("intervals_Compound");
            cmp_fM_BarChart2.Clear();
            for (int i = 0; i < 7; i++)
            {
                var dt = DateTime.Now.AddDays(-i);
                var total = GlobalVars.sql.getCount(type, dt.Day, dt.Month, dt.Year);
                var success = (int)GlobalVars.sql.getSuccessRate(type, dt.Day, dt.Month, dt.Year);
                var miss = total - success;
                cmp_fM_BarChart1.Add(success, miss, dt.ToString("MMM dd"));
            }
            for (int i = 0; i < 7; i++)
            {
                var dt = DateTime.Now.AddDays(-i);
                var total = GlobalVars.sql.getCount(QuestionType.TYPE_INTERVAL_COMPOUND, dt.Day, dt.Month, dt.Year);
                var success = (int)GlobalVars.sql.getSuccessRate(QuestionType.TYPE_INTERVAL_COMPOUND, dt.Day, dt.Month, dt.Year);
                var miss = total - success;
                cmp_fM_BarChart2.Add(success, miss, dt.ToString("MMM dd"));
            }
        }
        else
        {
            // Every remaining type, TYPE_MODE included, uses three charts: normal, diatonic and
            // pentatonic. This branch changes neither visibility nor row styles, so on a fresh
            // form the designer's three equal rows apply.
            cmp_fM_BarChart1.Description = GlobalVars.getTranslatedText("mode_type_normal");
            cmp_fM_BarChart1.Clear();
            cmp_fM_BarChart2.Description = GlobalVars.getTranslatedText("mode_type_diatonic");
            cmp_fM_BarChart2.Clear();
            cmp_fM_BarChart3.Description = GlobalVars.getTranslatedText("mode_type_pentatonic");
            cmp_fM_BarChart3.Clear();
            for (int i = 0; i < 7; i++)
            {
                var dt = DateTime.Now.AddDays(-i);
                // The mode charts query fixed mode types rather than type, so each chart holds one
                // mode family whatever value type holds.
                var total = GlobalVars.sql.getCount(QuestionType.TYPE_MODE, dt.Day, dt.Month, dt.Year);
                var success = (int)GlobalVars.sql.getSuccessRate(QuestionType.TYPE_MODE, dt.Day, dt.Month, dt.Year);
                var miss = total - success;
                cmp_fM_BarChart1.Add(success, miss, dt.ToString("MMM dd"));
            }
            for (int i = 0; i < 7; i++)
            {
                var dt = DateTime.Now.AddDays(-i);
                var total = GlobalVars.sql.getCount(QuestionType.TYPE_MODE_DIATONIC, dt.Day, dt.Month, dt.Year);
                var success = (int)GlobalVars.sql.getSuccessRate(QuestionType.TYPE_MODE_DIATONIC, dt.Day, dt.Month, dt.Year);
                var miss = total - success;
                cmp_fM_BarChart2.Add(success, miss, dt.ToString("MMM dd"));
            }
            for (int i = 0; i < 7; i++)
            {
                var dt = DateTime.Now.AddDays(-i);
                var total = GlobalVars.sql.getCount(QuestionType.TYPE_MODE_PENTATONIC, dt.Day, dt.Month, dt.Year);
                var success = (int)GlobalVars.sql.getSuccessRate(QuestionType.TYPE_MODE_PENTATONIC, dt.Day, dt.Month, dt.Year);
                var miss = total - success;
                cmp_fM_BarChart3.Add(success, miss, dt.ToString("MMM dd"));
            }
        }
    }
}
