/*
 * Builds a dialog in code: a three-row grid holds a title, a read-only scrolling text box and a
 * close button, all themed through Class_Theme. The help string arrives as HTML and is turned into
 * plain text for the text box.
 */
using System.Net;
using System.Text.RegularExpressions;

namespace Real_Ear_Training_PC
{
    /// <summary>
    /// Shows a help title and the help text that came from the server (its HTML as plain text).
    /// </summary>
    public class DialogAbout : FM_BaseForm
    {
        public Label TitleLabel;
        public TextBox HelpText;
        private Cmp_FM_RoundedButton CloseButton;

        public DialogAbout(string help, string title)
        {
            TitleLabel = new Label();
            HelpText = new TextBox();
            CloseButton = new Cmp_FM_RoundedButton();
            TableLayoutPanel grid = new TableLayoutPanel();
            grid.Dock = DockStyle.Fill;
            grid.RowCount = 3;
            grid.RowStyles.Add(new RowStyle(SizeType.Absolute, 50f));
            grid.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            grid.RowStyles.Add(new RowStyle(SizeType.Absolute, 50f));
            grid.Controls.Add(TitleLabel, 0, 0);
            grid.Controls.Add(HelpText, 0, 1);
            grid.Controls.Add(CloseButton, 0, 2);
            HelpText.Multiline = true;
            HelpText.ReadOnly = true;
            HelpText.ScrollBars = ScrollBars.Vertical;
            HelpText.Dock = DockStyle.Fill;
            CloseButton.Dock = DockStyle.Fill;
            CloseButton.Click += (sender, e) => Close();
            ClientSize = new Size(500, 600);
            Controls.Add(grid);

            // The theme calls run before the title's alignment and text are set, so the centred
            // alignment below is the one that holds.
            Class_Theme.ApplyLabelSettings(TitleLabel);
            Class_Theme.ApplyButtonSettings(CloseButton);
            Class_Theme.ApplyDialogSettings(this);
            Class_Theme.ApplyGridSettings(grid);
            TitleLabel.TextAlign = ContentAlignment.MiddleCenter;
            TitleLabel.Text = title;
            // Paragraph ends become blank lines, the other tags are removed, then entities are
            // decoded and the ends trimmed: "<p>A &amp; B</p><p>C</p>" becomes "A & B", a blank
            // line, then "C". Decoding comes after tag removal, so an encoded "&lt;b&gt;" stays as
            // visible text. A null help throws here.
            HelpText.Text = WebUtility.HtmlDecode(Regex.Replace(help.Replace("</p>", "\r\n\r\n"), "<[^>]*>", "")).Trim();
            HelpText.Font = GlobalVars.font;
            CloseButton.Text = GlobalVars.getTranslatedText("close_text");
            // Focus on Close rather than on the text, which would otherwise open all selected.
            ActiveControl = CloseButton;
        }
    }
}
