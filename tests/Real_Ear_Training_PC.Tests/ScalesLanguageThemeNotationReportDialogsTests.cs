/*
 * Checks that clicking the option buttons of the language, theme, notation and scales dialogs
 * changes the global settings, the translations and the buttons' check marks, and, for notation
 * and scales, that it calls the callback the dialog was built with. Each test sets the globals it
 * relies on before building a dialog, drives the dialog through Screens.Click and Screens.Field,
 * and puts the values back in a finally block.
 */
using System.Drawing;
using Xunit;

namespace Real_Ear_Training_PC.Tests
{
    /// <summary>
    /// The scales, language, theme, notation and report dialogs, never shown: a click is raised
    /// through the button's OnClick, which runs the handler the designer wired to it. Each test
    /// puts back the global state it changes.
    /// </summary>
    public class ScalesLanguageThemeNotationReportDialogsTests
    {
        /// <summary>
        /// The test starts from English, where Button1 is checked. Button2 switches to language 1,
        /// where "close_text" reads "Închide", and Button3 switches to language 2, where it reads
        /// "Schließen". The dialog's own Close and option labels change at once.
        /// </summary>
        [Fact]
        public void LanguageSwitchesTheTranslationsAndTheDialogsOwnTexts()
        {
            try
            {
                // English is forced before the dialog is built, so its constructor shows Button1
                // as the checked option.
                GlobalVars.SetLanguage("EN");
                using (var dialog = new DialogLanguage())
                {
                    Assert.True(Screens.Field<CMP_FM_RoundedCheckButton>(dialog, "Button1").Checked);
                    Screens.Click(dialog, "Button2");
                    Assert.Equal(1, GlobalVars.LANGUAGE);
                    Assert.Equal("Închide", GlobalVars.getTranslatedText("close_text"));
                    Assert.Equal("Închide", Screens.Field<Cmp_FM_RoundedButton>(dialog, "CloseButton").Text);
                    Screens.Click(dialog, "Button3");
                    Assert.Equal(2, GlobalVars.LANGUAGE);
                    Assert.Equal("Schließen", GlobalVars.getTranslatedText("close_text"));
                    Assert.Equal("Deutsch", Screens.Field<CMP_FM_RoundedCheckButton>(dialog, "Button3").Text);
                    // All three check states are compared in one tuple: after the Button3 click
                    // only Button3 is checked, so the dialog itself clears the other two.
                    Assert.Equal((false, false, true), (Screens.Field<CMP_FM_RoundedCheckButton>(dialog, "Button1").Checked, Screens.Field<CMP_FM_RoundedCheckButton>(dialog, "Button2").Checked, Screens.Field<CMP_FM_RoundedCheckButton>(dialog, "Button3").Checked));
                }
            }
            finally
            {
                // English is set back so that later tests, which compare English texts, do not
                // depend on the order in which tests run.
                GlobalVars.SetLanguage("EN");
            }
        }

        /// <summary>
        /// Button2 selects theme 1, whose dialog background is white (255,255,255), and Button1
        /// goes back to theme 0 with 50,50,50. Class_Theme.theme is read after each click, so the
        /// shared theme object must follow GlobalVars.THEME.
        /// </summary>
        [Fact]
        public void ThemeSwitchesBetweenDarkAndLight()
        {
            try
            {
                GlobalVars.setTheme(0);
                using (var dialog = new DialogTheme())
                {
                    Screens.Click(dialog, "Button2");
                    Assert.Equal(1, GlobalVars.THEME);
                    // The colors are compared through ToArgb because Color equality also compares
                    // names, so a named color and one built from ARGB values would differ.
                    Assert.Equal(Color.FromArgb(255, 255, 255).ToArgb(), Class_Theme.theme.DialogBackgroundColor.ToArgb());
                    Assert.True(Screens.Field<CMP_FM_RoundedCheckButton>(dialog, "Button2").Checked);
                    Screens.Click(dialog, "Button1");
                    Assert.Equal(0, GlobalVars.THEME);
                    Assert.Equal(Color.FromArgb(50, 50, 50).ToArgb(), Class_Theme.theme.DialogBackgroundColor.ToArgb());
                    Assert.False(Screens.Field<CMP_FM_RoundedCheckButton>(dialog, "Button2").Checked);
                }
            }
            finally
            {
                GlobalVars.setTheme(0);
            }
        }

        /// <summary>
        /// The test starts from notation 0 in English, where SI reads "B". Button4 selects notation
        /// 3 ("H") and Button3 notation 2 ("Si"). Each click, the octave toggle included, calls the
        /// callback once, so calls reaches 1, 2 and then 3.
        /// </summary>
        [Fact]
        public void NotationChangesTheKeyNamesAndCallsBack()
        {
            // The octave flag is kept so that the finally block can put back whatever value the
            // saved settings held.
            bool octave = GlobalVars.KEY_NOTATION_USE_OCTAVE;
            int calls = 0;
            try
            {
                GlobalVars.SetLanguage("EN");
                GlobalVars.KEY_NOTATION_USE1 = 0;
                using (var dialog = new DialogNotation(delegate { calls++; }))
                {
                    Assert.Equal("B", GlobalVars.GetKeyName("SI"));
                    Screens.Click(dialog, "Button4");
                    Assert.Equal((3, "H", 1), (GlobalVars.KEY_NOTATION_USE1, GlobalVars.GetKeyName("SI"), calls));
                    Assert.True(Screens.Field<CMP_FM_RoundedCheckButton>(dialog, "Button4").Checked);
                    Screens.Click(dialog, "Button3");
                    Assert.Equal((2, "Si", 2), (GlobalVars.KEY_NOTATION_USE1, GlobalVars.GetKeyName("SI"), calls));
                    // With Latin names chosen, the octave button's label ends in a sample note in
                    // that notation, "(La4)".
                    Assert.EndsWith("(La4)", Screens.Field<CMP_FM_RoundedCheckButton>(dialog, "OctaveButton").Text);
                    Screens.Click(dialog, "OctaveButton");
                    Assert.Equal((!octave, 3), (GlobalVars.KEY_NOTATION_USE_OCTAVE, calls));
                    Assert.Equal(!octave, Screens.Field<CMP_FM_RoundedCheckButton>(dialog, "OctaveButton").Checked);
                }
            }
            finally
            {
                GlobalVars.KEY_NOTATION_USE1 = 0;
                GlobalVars.KEY_NOTATION_USE_OCTAVE = octave;
                // Saving after the fields are restored leaves the stored settings as they were
                // before the test, not only the in-memory values.
                GlobalVars.SaveVariables();
            }
        }

        /// <summary>
        /// MODES_TYPE picks the family the dialog lists. In family 1, Button2 toggles Dorian. In
        /// family 0, Button4 toggles harmonic minor and leaves Lidian and Dorian alone. Family 2
        /// shows only a note. load() after each click rereads the stored flags, so each assert
        /// proves the click was saved and did not only set a field.
        /// </summary>
        [Fact]
        public void ScalesTogglesTheFlagsOfTheSelectedFamilyAndSavesThem()
        {
            int type = Class_Scales.MODES_TYPE;
            bool dorian = Class_Scales.MODED_Dorian;
            bool harmonicMinor = Class_Scales.MODES_m_Harmonic;
            bool lidian = Class_Scales.MODES_Lidian;
            int calls = 0;
            try
            {
                Class_Scales.MODES_TYPE = 1;
                using (var dialog = new DialogScales(delegate { calls++; }))
                {
                    Screens.Click(dialog, "Button2");
                    // Reloading replaces the fields with what was stored, so a toggle that had not
                    // been saved would show its old value here.
                    Class_Scales.load();
                    Assert.Equal((!dorian, 1), (Class_Scales.MODED_Dorian, calls));
                    Assert.Equal(!dorian, Screens.Field<CMP_FM_RoundedCheckButton>(dialog, "Button2").Checked);
                }
                Class_Scales.MODES_TYPE = 0;
                // A null callback is passed here, so the dialog must work without one.
                using (var dialog = new DialogScales(null))
                {
                    Screens.Click(dialog, "Button4");
                    Class_Scales.load();
                    // Dorian stays flipped from the first dialog, so !dorian is expected here as
                    // well.
                    Assert.Equal((!harmonicMinor, lidian, !dorian), (Class_Scales.MODES_m_Harmonic, Class_Scales.MODES_Lidian, Class_Scales.MODED_Dorian));
                    Assert.Equal(!harmonicMinor, Screens.Field<CMP_FM_RoundedCheckButton>(dialog, "Button4").Checked);
                }
                // Pentatonic has no flags: the dialog holds only the note and Close.
                Class_Scales.MODES_TYPE = 2;
                using (var dialog = new DialogScales(null))
                {
                    Assert.Equal(GlobalVars.getTranslatedText("modes_pentatonic_all"), Screens.Field<Cmp_FM_Label>(dialog, "label1").Text);
                }
            }
            finally
            {
                Class_Scales.MODES_TYPE = type;
                Class_Scales.MODED_Dorian = dorian;
                Class_Scales.MODES_m_Harmonic = harmonicMinor;
                // Saving and then loading puts back both the stored flags and the in-memory
                // fields.
                Class_Scales.save();
                Class_Scales.load();
            }
        }
    }
}
