/*
 * Holds the colour scheme and the screen-derived sizes for the program's windows, and copies them
 * onto WinForms forms, buttons, labels, grids, sliders and progress bars. The Theme struct builds
 * a dark or a light palette; Class_Theme keeps the current one in a static field that starts dark
 * and is replaced by ChangeTheme. Window sizes come from the primary screen height, and the sized
 * ApplyFormSettings also rebuilds the shared GlobalVars fonts at that scale. Each Apply method
 * copies values at call time, so later theme or font changes reach only controls styled
 * afterwards.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Real_Ear_Training_PC
{
    /// <summary>
    /// The dark flag picks the dialog, form, text and main button colours. The practice, test,
    /// popup and special-button colours and the one-pixel border are the same in both palettes.
    /// </summary>
    public struct Theme
    {
        public Color  DialogBackgroundColor;
        public Color FormBackgroundColor;
        public Color ButtonBackgroundColor;
        public Color ButtonTextColor;
        public Color ButtonBorderColor;
        public int ButtonBorderWidth;
        public Color PopupBackgroundColor;
        public Color TextColor;
        public Color SpecialButtonBackgroundColor;
        public Color SpecialButtonBorderColor;
        public Color SpecialButtonTextColor;
        public Color PracticeButtonTextColor;
        public Color PracticeButtonBackColor;
        public Color TestButtonTextColor;
        public Color TestButtonBackColor;


        /// <summary>
        /// Each of the fifteen fields is assigned on every path through the flag, as struct
        /// constructors in earlier C# versions require.
        /// </summary>
        public Theme(bool dark)
        {
            if (dark)
            {
                DialogBackgroundColor = Color.FromArgb(50, 50, 50);
            }
            else
            {
                DialogBackgroundColor = Color.FromArgb(255, 255, 255);
            }
            TestButtonBackColor = Color.FromArgb(233, 30, 99);
            PracticeButtonBackColor = Color.FromArgb(76, 175, 80);
            PracticeButtonTextColor = Color.FromArgb(38, 50, 56);
            TestButtonTextColor = Color.FromArgb(0, 0, 0);
            PopupBackgroundColor = Color.FromArgb(179, 230, 201);
            SpecialButtonBackgroundColor = Color.FromArgb(0, 160, 55);
            SpecialButtonBorderColor = Color.FromArgb(255, 255, 255);
            SpecialButtonTextColor = Color.FromArgb(255, 255, 255);
            ButtonBorderWidth = 1;
            if (dark)
            {
               TextColor = Color.FromArgb(255, 255, 255);
                // The four-argument FromArgb takes alpha first; an alpha of 255 makes these
                // colours opaque, the same as the three-argument calls above.
                FormBackgroundColor = Color.FromArgb(255, 0, 0, 0);
                ButtonBackgroundColor = Color.FromArgb(255, 160, 0, 55);
                ButtonTextColor = Color.FromArgb(255, 255, 255, 255);
                ButtonBorderColor = Color.FromArgb(255, 170, 170, 170);
            }
            else
            {
                TextColor = Color.FromArgb(0, 0, 0);
                FormBackgroundColor = Color.FromArgb(255, 255, 255, 255);
                ButtonBackgroundColor = Color.FromArgb(255, 216, 27, 96);
                ButtonTextColor = Color.FromArgb(255, 255, 255, 255);
                ButtonBorderColor = Color.FromArgb(255, 85, 85, 85);
            }
        }
    }

    public static class Class_Theme
    {

        /// <summary>
        /// The current palette, read by every Apply method; the static constructor sets it to the
        /// dark palette before first use.
        /// </summary>
        public static Theme theme;

        public static int WindowHeight()
        {
            // A 1080-pixel-high screen gives 1015.2, truncated to 1015.
            return (int)(Screen.PrimaryScreen.Bounds.Height * 0.94f);
        }

        public static int WindowWidth()
        {
            // Fixes the window to a 1080:1621 portrait ratio derived from the height. The product
            // 1015 * 1080 is computed as an integer and then divided as a float, giving 676.25,
            // which truncates to 676.
            return (int)(WindowHeight() * 1080 / 1621.0f);
        }

        public static int DefaultPadding()
        {
            // Half a percent of the window width: a width of 676 gives 3.38, truncated to 3.
            return (int)(WindowWidth() * 0.005f);
        }

        private static void RecreateFont(int height)
        {

            // Font sizes scale against a 980-pixel reference height; at 1015 the normal font is
            // about 15.5 and the big one about 31.1.
            // The family is taken by name: Mono's libgdiplus cannot measure a font of a
            // PrivateFontCollection, so there Raleway comes from the fonts installed for the user.
            GlobalVars.font = new System.Drawing.Font(GlobalVars.RalewayFnt.Families[0].Name, 15 * (height / 980.0f));
            GlobalVars.font_big = new System.Drawing.Font(GlobalVars.RalewayFnt.Families[0].Name, 30 * (height / 980.0f));
        }

        public static float Scale()
        {
            // Scales designer sizes against the same 980-pixel reference that RecreateFont uses; a
            // height of 1015 gives about 1.036.
            return WindowHeight() / 980.0f;
        }

        static Class_Theme()
        {
            theme = new Theme(true);
        }
        public static Color getScoreColor()
        {
            // The score colours ignore the theme and stay the same in dark and light modes.
            return Color.FromArgb(255, 176, 224, 230);
        }
        public static Color getScoreTextColor()
        {
            return Color.FromArgb(0, 0, 0);
        }
        public static void ChangeTheme(bool dark)
        {
            // Only the stored palette is replaced. Forms and controls already styled keep their
            // colours until the Apply methods run on them again.
            theme = new Theme(dark);
        }

        public static void ApplyFormSettings(System.Windows.Forms.Form form)
        {
            ApplyFormSettings(form, false);
        }

        public static void ApplyFormSettings(System.Windows.Forms.Form form, int width, int height)
        {
            // The fonts are rebuilt from the full window height even when a smaller width and
            // height are passed, and each call replaces the shared Font objects with new ones.
            RecreateFont(WindowHeight());
            // Only the width is capped, at 50 pixels under the screen width; the height is applied
            // unchanged.
            if (width > Screen.PrimaryScreen.Bounds.Width - 50)
            {
                width = Screen.PrimaryScreen.Bounds.Width - 50;
            }
            form.ClientSize = new System.Drawing.Size(width, height);
            // Equal minimum and maximum sizes fix the window's size. AutoScaleMode None stops
            // WinForms from rescaling the layout by font or DPI after these pixel sizes are set.
            form.MaximumSize = new System.Drawing.Size(width, height);
            form.MinimumSize = new System.Drawing.Size(width, height);
            form.AutoScaleMode = AutoScaleMode.None;
            form.MaximizeBox = false;
            form.StartPosition = FormStartPosition.CenterScreen;
            form.BackColor = theme.FormBackgroundColor;
            form.Padding = new Padding(0, 0, 0, 0);
        }

        /** Apply the Window settings for a keyboard
*     
*/
        public static void ApplyKeyboardSettings(System.Windows.Forms.Form form)
        {
            // The keyboard window spans 90% of the screen width, with a height of 0.4 of that
            // width: a 1920-pixel screen gives 1728 by 691.
            int width = (int)(Screen.PrimaryScreen.Bounds.Width * 0.9f);
            int height = (int)(400 * (width / 1000.0f));
            ApplyFormSettings(form, width, height);
        }

        /** Apply the Window settings, optionally scaling the current size
*     
*/
        public static void ApplyFormSettings(System.Windows.Forms.Form form, bool KeepSize)
        {
            if (!KeepSize)
            {
                ApplyFormSettings(form, WindowWidth(), WindowHeight());
            }
            else
            {
                // With KeepSize, the form's current outer size is scaled by Scale(): a 400 by 300
                // form at 1.036 becomes 414 by 310. The same fixed-size settings and font rebuild
                // then follow.
                ApplyFormSettings(form, (int)(form.Width * Scale()), (int)(form.Height * Scale()));
            }
        }

        public static void ApplyTrackBarSettings(Cmp_FM_ColorSlider bar)
        {
            // Only the background changes, set to the form colour so the control matches the form
            // behind it.
            bar.BackColor = theme.FormBackgroundColor;
        }

        public static void ApplyProgressSettings(Cmp_FM_ProgressBar bar)
        {
            bar.BackColor = theme.FormBackgroundColor;
            bar.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
        }
        /** Apply the window settings of the dialog
*     
*/
        public static void ApplyDialogSettings(System.Windows.Forms.Form form)
        {
            // Unlike ApplyFormSettings, this sets no ClientSize and does not rebuild the fonts.
            // Pinning the minimum and maximum to the scaled size is what resizes the dialog.
            form.MaximumSize = new System.Drawing.Size((int)(form.Width * Scale()), (int)(form.Height * Scale()));
            form.MinimumSize = new System.Drawing.Size((int)(form.Width * Scale()), (int)(form.Height * Scale()));
            form.AutoScaleMode = AutoScaleMode.None;
            form.MaximizeBox = false;
            form.StartPosition = FormStartPosition.CenterScreen;
            form.BackColor = theme.DialogBackgroundColor;
            form.Padding = new Padding(0, 0, 0, 0);
            // With no border, control box, icon or taskbar entry, closing has to come from the
            // dialog's own controls or code. TopMost keeps the dialog above other windows.
            form.ControlBox = false;
            form.FormBorderStyle = FormBorderStyle.None;
            form.ShowIcon = false;
            form.ShowInTaskbar = false;
            form.SizeGripStyle = SizeGripStyle.Hide;
            form.TopMost = true;
        }

        /** Apply Button Settings
*     
*/
        public static void ApplyButtonSettings(System.Windows.Forms.Button button)
        {
            button.BackColor = theme.ButtonBackgroundColor;
            button.Font = GlobalVars.font;
            button.FlatStyle = FlatStyle.Flat; 
            button.ForeColor = theme.ButtonTextColor;
            button.UseVisualStyleBackColor = false;
            button.FlatAppearance.BorderSize = theme.ButtonBorderWidth;
            button.FlatAppearance.BorderColor = theme.ButtonBorderColor;
            button.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        }

        public static void ApplyPracticeButtonSettings(System.Windows.Forms.Button button)
        {
            button.BackColor = theme.PracticeButtonBackColor;
            button.Font = GlobalVars.font;
            button.FlatStyle = FlatStyle.Flat;
            button.ForeColor = theme.PracticeButtonTextColor;
            button.UseVisualStyleBackColor = false;
            button.FlatAppearance.BorderSize = theme.ButtonBorderWidth;
            button.FlatAppearance.BorderColor = theme.ButtonBorderColor;
            button.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        }

        public static void ApplyCorrectButtonSettings(System.Windows.Forms.Button button)
        {
            // The correct and wrong colours are fixed rather than read from the theme, though they
            // equal the practice and test backgrounds; only the border width follows the theme.
            button.BackColor = Color.FromArgb(76, 175, 80);
            button.Font = GlobalVars.font;
            button.FlatStyle = FlatStyle.Flat;
            button.ForeColor = Color.FromArgb(0, 0, 0);
            button.UseVisualStyleBackColor = false;
            button.FlatAppearance.BorderSize = theme.ButtonBorderWidth;
            button.FlatAppearance.BorderColor = Color.FromArgb(255, 255, 255);
            button.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        }

        public static void ApplyWrongButtonSettings(System.Windows.Forms.Button button)
        {
            button.BackColor = Color.FromArgb(233, 30, 99);
            button.Font = GlobalVars.font;
            button.FlatStyle = FlatStyle.Flat;
            button.ForeColor = Color.FromArgb(0, 0, 0);
            button.UseVisualStyleBackColor = false;
            button.FlatAppearance.BorderSize = theme.ButtonBorderWidth;
            button.FlatAppearance.BorderColor = Color.FromArgb(255, 255, 255);
            button.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        }


        /** Apply Test Button Settings
*     
*/
        public static void ApplyTestButtonSettings(System.Windows.Forms.Button button)
        {
            button.BackColor = theme.TestButtonBackColor;
            button.Font = GlobalVars.font;
            button.FlatStyle = FlatStyle.Flat;
            button.ForeColor = theme.TestButtonTextColor;
            button.UseVisualStyleBackColor = false;
            button.FlatAppearance.BorderSize = theme.ButtonBorderWidth;
            button.FlatAppearance.BorderColor = theme.ButtonBorderColor;
            button.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        }

        /** Apply Label Settings
*     
*/
        public static void ApplyLabelSettings(System.Windows.Forms.Label label)
        {
            label.ForeColor = theme.TextColor;
            // Dock Fill makes the label take its whole parent area, with its text vertically
            // centred and left-aligned.
            label.Dock = System.Windows.Forms.DockStyle.Fill;
            label.TextAlign = ContentAlignment.MiddleLeft;
            label.Font = GlobalVars.font;
        }

        /** Apply Special Button Settings
*     
*/
        public static void ApplySpecialButtonSettings(System.Windows.Forms.Button button)
        {
            // Same styling as ApplyButtonSettings, but using the special-button entries of the
            // palette.
            button.BackColor = theme.SpecialButtonBackgroundColor;
            button.FlatStyle = FlatStyle.Flat;
            button.ForeColor = theme.SpecialButtonTextColor;
            button.UseVisualStyleBackColor = false;
            button.FlatAppearance.BorderSize = theme.ButtonBorderWidth;
            button.FlatAppearance.BorderColor = theme.SpecialButtonBorderColor;
            button.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            button.Font = GlobalVars.font;
        }

        /** Apply Grid Settings
*     
*/
        public static void ApplyGridSettings(System.Windows.Forms.TableLayoutPanel grid)
        {
            grid.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            grid.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // An alpha of 0 makes the grid background fully transparent.
            grid.BackColor = Color.FromArgb(0, 0, 0, 0);
            for (int ii = 0; ii < grid.ColumnCount; ii++)
            {
                // A column or row whose style size is exactly 5 is taken as a spacer and resized
                // to DefaultPadding, which is 3 on a 1080-pixel screen. A second call leaves these
                // spacers alone unless DefaultPadding is itself 5. The style lists are indexed up
                // to ColumnCount and RowCount, so the grid needs a style for each column and row.
                if (grid.ColumnStyles[ii].Width == 5)
                {
                    grid.ColumnStyles[ii].Width = DefaultPadding();
                }
            }
            for (int ii = 0; ii < grid.RowCount; ii++)
            {
                if (grid.RowStyles[ii].Height == 5)
                {
                    grid.RowStyles[ii].Height = DefaultPadding();
                }
            }
        }

    }
}
