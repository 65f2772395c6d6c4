/*
 * Tests the program's start, the help dialogs, the settings screen and the resource update against
 * the test backend. The start tests show FormSplash and answer or watch for the language dialog
 * through DialogAnswer. NextStart runs the program's static start in a new application domain to
 * see what a later start reads back from the saved settings and data folder. StartSettingsSteps
 * restores the language and reruns the resource download with a fresh countdown. Tests record the
 * globals they change and put them back in finally blocks, disposing the forms they opened through
 * Screens.Dispose.
 */
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Real_Ear_Training_PC.Properties;
using Xunit;

namespace Real_Ear_Training_PC.Tests
{
    /// <summary>
    /// Steps of the start and settings tests: the language put back, and the resource update run
    /// again.
    /// </summary>
    internal static class StartSettingsSteps
    {
        /// <summary>
        /// Puts the language back as it was: -1000 (none chosen) leaves English in use.
        /// </summary>
        public static void RestoreLanguage(int language)
        {
            // The stored index picks the language code, with 0, 1 and 2 giving EN, RO and DE.
            // Math.Max turns -1000 into 0, so SetLanguage gets English, and the next line then
            // writes the raw value back, which keeps -1000 as "none chosen".
            GlobalVars.SetLanguage(new[] { "EN", "RO", "DE" }[Math.Max(language, 0)]);
            GlobalVars.LANGUAGE = language;
            // Saving makes the restored value the one that the next start and later tests read.
            GlobalVars.SaveVariables();
        }

        /// <summary>
        /// DownloadResources signals downloadingResources_theory once per run, as at the start,
        /// so a fresh countdown is put in place before it runs again.
        /// </summary>
        public static void DownloadResources()
        {
            // This waits up to ten seconds for the current countdown to be signalled, so an
            // earlier run has finished before a fresh one-count countdown replaces it.
            GlobalVars.downloadingResources_theory.Wait(10000);
            GlobalVars.downloadingResources_theory = new CountdownEvent(1);
            // DownloadResources is private and static, so it is reached by reflection. Its effect
            // is seen through the countdown and the saved settings, not through a return value.
            typeof(GlobalVars).GetMethod("DownloadResources", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
        }
    }

    /// <summary>
    /// The program's next start: GlobalVars' static constructor (settings, jingle, questions,
    /// resource update) run afresh in a new application domain of this process, which reads the
    /// same settings file and AppData folder.
    /// </summary>
    internal static class NextStart
    {
        /// <summary>
        /// Builds a domain with the same base directory and configuration file and runs Start
        /// inside it, where the first use of GlobalVars runs its static constructor again. It
        /// returns the dictionary that Start stored under "result", and the domain is unloaded
        /// afterwards either way.
        /// </summary>
        public static Dictionary<string, string> Run()
        {
            AppDomainSetup setup = new AppDomainSetup
            {
                ApplicationBase = AppDomain.CurrentDomain.BaseDirectory,
                ConfigurationFile = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile,
            };
            // Mono names the user settings' folder after the domain's name, as the program's
            // own after its exe.
            AppDomain domain = AppDomain.CreateDomain(AppDomain.CurrentDomain.FriendlyName, AppDomain.CurrentDomain.Evidence, setup);
            try
            {
                // Statics set inside the new domain stay there, so the result can come back only
                // through the domain's data.
                domain.DoCallBack(Start);
                // GetData can hand back only serializable values, such as this dictionary of
                // strings.
                return (Dictionary<string, string>)domain.GetData("result");
            }
            finally
            {
                try
                {
                    // Unload can throw when the domain does not stop. That exception is swallowed
                    // so it cannot replace the test's result or an exception thrown in the try
                    // block.
                    AppDomain.Unload(domain);
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Runs inside the new domain. Console output is redirected before GlobalVars is first
        /// touched, so whatever its static constructor writes is captured. The loaded settings go
        /// into the result, then Start waits for the resource download and up to two seconds for
        /// the jingle's play line before storing the result.
        /// </summary>
        private static void Start()
        {
            StringWriter output = new StringWriter();
            TextWriter synced = TextWriter.Synchronized(output);
            // Reading under the synchronized writer's lock keeps the jingle's thread from writing
            // in the middle of a read.
            Func<string> read = () => { lock (synced) return output.ToString(); };
            Console.SetOut(synced);
            Dictionary<string, string> result = new Dictionary<string, string>();
            result["LANGUAGE"] = GlobalVars.LANGUAGE.ToString();
            result["THEME"] = GlobalVars.THEME.ToString();
            result["JINGLE_ENABLED"] = GlobalVars.JINGLE_ENABLED.ToString();
            result["RESOURCE_VERSION_keySignatures"] = GlobalVars.RESOURCE_VERSION_keySignatures;
            // The answer texts are joined with "|" so the question list fits in the string
            // dictionary, for example "SI minor|FA# minor".
            result["keySignatures"] = string.Join("|", Class_KeySignatures.Questions.Select(q => q.answerText));
            // Waiting on the countdown lets the start's resource update finish in this domain
            // before the output is read.
            GlobalVars.downloadingResources_theory.Wait(10000);
            // The jingle starts on its own thread.
            for (int i = 0; i < 20 && !read().Contains("FM_ScorePlayer: play"); i++)
                Thread.Sleep(100);
            result["output"] = read();
            // SetData stores the result where the calling domain's GetData finds it.
            AppDomain.CurrentDomain.SetData("result", result);
        }
    }

    /// <summary>
    /// The first start asks for the language between the splash screen and the main menu;
    /// later starts go straight to the menu with what was chosen.
    /// </summary>
    public class StartTests
    {
        /// <summary>
        /// LANGUAGE -1000 is the "none chosen" state. The splash then shows the language dialog,
        /// which the answer finds with no option checked; it picks Button2 (Romanian) and closes
        /// it. The menu then opens in Romanian and the choice is saved to Settings.
        /// </summary>
        [Fact]
        public void FirstStartAsksForTheLanguageThenOpensTheMenuInIt()
        {
            int language = GlobalVars.LANGUAGE;
            FormDefaultMenu menu = null;
            try
            {
                // English is set before -1000, so the texts in use are English while no language
                // is recorded.
                GlobalVars.SetLanguage("EN");
                GlobalVars.LANGUAGE = -1000;
                // The answerer is created before the splash, so its timer is already running when
                // the splash's modal dialog opens.
                using (var answer = new DialogAnswer<DialogLanguage>(dialog =>
                {
                    Assert.False(Screens.Field<CMP_FM_RoundedCheckButton>(dialog, "Button1").Checked);
                    Screens.Click(dialog, "Button2");
                    Screens.Click(dialog, "CloseButton");
                }))
                {
                    FormSplash splash = new FormSplash();
                    splash.Show();
                    // Pumping runs the splash's timers and the dialog's modal loop until the menu
                    // is visible. If that takes longer than the default ten seconds, the test
                    // fails.
                    Assert.True(Screens.Pump(() => Screens.ShownForm<FormDefaultMenu>() != null));
                    menu = Screens.ShownForm<FormDefaultMenu>();
                    Assert.Equal(1, answer.Count);
                    Assert.True(splash.IsDisposed);
                }
                Assert.Equal(1, GlobalVars.LANGUAGE);
                // Checking Settings.Default as well as the global shows that the choice was saved
                // and not only set.
                Assert.Equal(1, Settings.Default.LANGUAGE);
                Assert.Equal("Despre", Screens.Field<Button>(menu, "AboutButton").Text);
                Assert.Equal("Setări", Screens.Field<Button>(menu, "SettingsButton").Text);
            }
            finally
            {
                // Screens.Dispose returns at once on null, which covers a test that failed before
                // the menu opened.
                Screens.Dispose(menu);
                StartSettingsSteps.RestoreLanguage(language);
            }
        }

        /// <summary>
        /// With a language already chosen, the splash must stay for roughly a second before the
        /// menu opens in German. The answer would close a language dialog if one appeared, so the
        /// test still ends, and its count of 0 proves that none did.
        /// </summary>
        [Fact]
        public void ALaterStartShowsTheSplashForASecondThenTheMenuWithoutAsking()
        {
            int language = GlobalVars.LANGUAGE;
            FormDefaultMenu menu = null;
            try
            {
                GlobalVars.SetLanguage("DE");
                using (var answer = new DialogAnswer<DialogLanguage>(dialog => dialog.Close()))
                {
                    FormSplash splash = new FormSplash();
                    Stopwatch shown = Stopwatch.StartNew();
                    splash.Show();
                    Assert.True(Screens.Pump(() => Screens.ShownForm<FormDefaultMenu>() != null));
                    // The range allows some timer slack below the one-second splash and slow
                    // pumping above it.
                    Assert.InRange(shown.ElapsedMilliseconds, 900, 5000);
                    menu = Screens.ShownForm<FormDefaultMenu>();
                    Assert.True(splash.IsDisposed);
                    Assert.Equal(0, answer.Count);
                }
                Assert.Equal("Über", Screens.Field<Button>(menu, "AboutButton").Text);
            }
            finally
            {
                Screens.Dispose(menu);
                StartSettingsSteps.RestoreLanguage(language);
            }
        }

        /// <summary>
        /// The test saves Romanian, theme 1 and jingle off, runs a new start and expects those
        /// values back with no play line in its output. It then does the same with German, theme 0
        /// and jingle on, and expects the play line.
        /// </summary>
        [Fact]
        public void TheNextStartKeepsTheLanguageThemeAndJingleChosenAndPlaysTheJingleOnlyWhenOn()
        {
            int language = GlobalVars.LANGUAGE;
            int theme = GlobalVars.THEME;
            bool jingle = GlobalVars.JINGLE_ENABLED;
            try
            {
                GlobalVars.SetLanguage("RO");
                GlobalVars.setTheme(1);
                GlobalVars.JINGLE_ENABLED = false;
                // The save must come before NextStart.Run, because the new domain reads only saved
                // settings and none of this domain's fields.
                GlobalVars.SaveVariables();
                Dictionary<string, string> next = NextStart.Run();
                // Values come back as strings, so bool.ToString gives "False" and "True".
                Assert.Equal(("1", "1", "False"), (next["LANGUAGE"], next["THEME"], next["JINGLE_ENABLED"]));
                Assert.DoesNotContain("FM_ScorePlayer: play", next["output"]);

                GlobalVars.SetLanguage("DE");
                GlobalVars.setTheme(0);
                GlobalVars.JINGLE_ENABLED = true;
                GlobalVars.SaveVariables();
                next = NextStart.Run();
                Assert.Equal(("2", "0", "True"), (next["LANGUAGE"], next["THEME"], next["JINGLE_ENABLED"]));
                Assert.Contains("FM_ScorePlayer: play", next["output"]);
            }
            finally
            {
                GlobalVars.JINGLE_ENABLED = jingle;
                GlobalVars.setTheme(theme);
                StartSettingsSteps.RestoreLanguage(language);
            }
        }
    }

    /// <summary>
    /// About and each menu's Help show the server's help for that section in the chosen
    /// language, stored in the database by the start's help update.
    /// </summary>
    public class HelpTests
    {
        /// <summary>
        /// Each entry pairs a factory for the screen, the field name of its help button and the
        /// section name used in help.json. A factory is used so each language pass gets a new form,
        /// because HelpOf disposes the form it shows.
        /// </summary>
        private static readonly (Func<Form> open, string button, string section)[] ScreensWithHelp =
        {
            (() => new FormDefaultMenu(), "AboutButton", "about-pc"),
            (() => new FormNotesMenu(), "HelpButton", "notes"),
            (() => new FormKeySignaturesMenu(), "HelpButton", "keysignature"),
            (() => new FormIntervalsMenu(), "HelpButton", "intervals"),
            (() => new FormChordsMenu(), "HelpButton", "chords"),
            (() => new FormScalesMenu(), "HelpButton", "scales"),
        };

        private static JsonArray ServerHelp()
        {
            // The expected texts are read from the "help" array of help.json in Backend.DataDir.
            return JsonNode.Parse(File.ReadAllText(Path.Combine(Backend.DataDir, "help.json")))["help"].AsArray();
        }

        private static JsonNode ServerHelp(string section, int language)
        {
            // Single fails the test if no entry, or more than one, matches the section and the
            // language index.
            return ServerHelp().Single(h => h["section"].ToString() == section && (int)h["language"] == language);
        }

        /// <summary>
        /// The start asks for the settings, and on a newer help version for the help text, each
        /// on a thread of its own: the help reaches the database a moment after the start.
        /// </summary>
        private static void WaitForTheStartsHelp()
        {
            // This waits until the about-pc title for language 0 is no longer empty in the
            // database, which means the start's help update has stored it.
            Assert.True(Screens.Pump(() => GlobalVars.sql.getHelpTitle("about-pc", 0) != ""));
        }

        /// <summary>
        /// The help dialog opened by a click on the screen's button, as (title, text).
        /// </summary>
        private static (string title, string text) HelpOf(Form screen, string button)
        {
            (string, string) shown = (null, null);
            // The screen is shown first, so the button click runs on a visible form.
            screen.Show();
            try
            {
                using (var answer = new DialogAnswer<DialogAbout>(dialog =>
                {
                    // The pair is captured inside the answer, which runs in the dialog's modal
                    // loop, and returned after the dialog and the screen are gone.
                    shown = (dialog.TitleLabel.Text, dialog.HelpText.Text);
                    dialog.Close();
                }))
                {
                    // The click opens the dialog modally, so this call returns only after the
                    // answer has closed it, and Count is already 1.
                    Screens.Click(screen, button);
                    Assert.Equal(1, answer.Count);
                }
            }
            finally
            {
                // The screen is disposed in finally so that a failed assertion leaves no form
                // open.
                Screens.Dispose(screen);
            }
            return shown;
        }

        [Fact]
        public void AboutAndEachMenusHelpShowTheServersTextInTheChosenLanguage()
        {
            int language = GlobalVars.LANGUAGE;
            WaitForTheStartsHelp();
            try
            {
                // Each index 0, 1 and 2 is both the position of the language code and the
                // "language" value in help.json.
                for (int chosen = 0; chosen < 3; chosen++)
                {
                    GlobalVars.SetLanguage(new[] { "EN", "RO", "DE" }[chosen]);
                    foreach (var screen in ScreensWithHelp)
                    {
                        (string title, string text) = HelpOf(screen.open(), screen.button);
                        JsonNode expected = ServerHelp(screen.section, chosen);
                        Assert.Equal(expected["title"].ToString(), title);
                        // The dialog shows the HTML as plain text, a paragraph at a time.
                        string firstParagraph = WebUtility.HtmlDecode(Regex.Replace(Regex.Match(expected["html"].ToString(), "<p>(.*?)</p>").Groups[1].Value, "<[^>]*>", ""));
                        // An empty paragraph would make StartsWith pass for any text, so it is
                        // rejected first.
                        Assert.NotEmpty(firstParagraph);
                        Assert.StartsWith(firstParagraph, text);
                        Assert.DoesNotContain("<", text);
                    }
                }
            }
            finally
            {
                StartSettingsSteps.RestoreLanguage(language);
            }
        }
    }

    /// <summary>
    /// The settings screen. The three buttons that open web pages are not pressed: Mono
    /// cannot hand an address to the system.
    /// </summary>
    public class SettingsTests
    {
        /// <summary>
        /// Gives the translation in the language in use at the call, so expected texts follow
        /// whatever language the test switched to.
        /// </summary>
        private static string T(string key)
        {
            return GlobalVars.getTranslatedText(key);
        }

        /// <summary>
        /// Starting from English and the dark theme, the test uses the language, theme and notation
        /// buttons, each of which opens its dialog; the answer picks an option and closes it. The
        /// screen's texts, the globals and Settings.Default must all follow. The jingle is toggled
        /// twice, and Close returns to the main menu.
        /// </summary>
        [Fact]
        public void LanguageThemeNotationAndJingleAreChosenShownAndSaved()
        {
            int language = GlobalVars.LANGUAGE;
            int theme = GlobalVars.THEME;
            int notation = GlobalVars.KEY_NOTATION_USE1;
            bool jingle = GlobalVars.JINGLE_ENABLED;
            FormSettings settings = null;
            FormDefaultMenu menu = null;
            try
            {
                GlobalVars.SetLanguage("EN");
                GlobalVars.setTheme(0);
                settings = new FormSettings();
                settings.Show();
                Button LanguageButton = Screens.Field<Button>(settings, "LanguageButton");
                Button ThemeButton = Screens.Field<Button>(settings, "ThemeButton");
                CMP_FM_RoundedCheckButton JingleButton = Screens.Field<CMP_FM_RoundedCheckButton>(settings, "JingleButton");
                // These labels depend on the English language and theme 0 set just above.
                Assert.Equal("Language: English", LanguageButton.Text);
                Assert.Equal("Theme: Dark", ThemeButton.Text);
                Assert.Equal(GlobalVars.JINGLE_ENABLED, JingleButton.Checked);

                // Each choice opens its dialog over the dark overlay; the screen follows it.
                using (var answer = new DialogAnswer<DialogLanguage>(dialog =>
                {
                    Screens.Click(dialog, "Button3");
                    Screens.Click(dialog, "CloseButton");
                }))
                {
                    Screens.Click(settings, "LanguageButton");
                    // Waiting on the button's German text covers both the language change and the
                    // screen refreshing its labels.
                    Assert.True(Screens.Pump(() => LanguageButton.Text == "Sprache: Deutsch"));
                    Assert.Equal(1, answer.Count);
                }
                Assert.Equal((2, 2), (GlobalVars.LANGUAGE, Settings.Default.LANGUAGE));
                Assert.Equal("Einstellungen", Screens.Field<Label>(settings, "TitleLabel").Text);

                using (var answer = new DialogAnswer<DialogTheme>(dialog =>
                {
                    Screens.Click(dialog, "Button2");
                    Screens.Click(dialog, "CloseButton");
                }))
                {
                    Screens.Click(settings, "ThemeButton");
                    // "Design: Hell" is the German label for the light theme, because German is
                    // still selected.
                    Assert.True(Screens.Pump(() => ThemeButton.Text == "Design: Hell"));
                }
                Assert.Equal((1, 1), (GlobalVars.THEME, Settings.Default.THEME));
                // The form's background must match the theme object after the switch.
                Assert.Equal(Class_Theme.theme.FormBackgroundColor.ToArgb(), settings.BackColor.ToArgb());

                using (var answer = new DialogAnswer<DialogNotation>(dialog =>
                {
                    Screens.Click(dialog, "Button3");
                    Screens.Click(dialog, "CloseButton");
                }))
                {
                    Screens.Click(settings, "NotationButton");
                    // Notation changes no text on this screen, so the wait is for the dialog to
                    // have been answered and gone.
                    Assert.True(Screens.Pump(() => answer.Count == 1 && Screens.ShownForm<DialogNotation>() == null));
                }
                Assert.Equal((2, 2), (GlobalVars.KEY_NOTATION_USE1, Settings.Default.KEY_NOTATION_USE1));
                Assert.Equal("Si", GlobalVars.GetKeyName("SI"));

                bool before = GlobalVars.JINGLE_ENABLED;
                Screens.Click(settings, "JingleButton");
                // A single click flips the global, the saved setting and the check mark together.
                Assert.Equal((!before, !before, !before), (GlobalVars.JINGLE_ENABLED, Settings.Default.JINGLE_ENABLED, JingleButton.Checked));
                Screens.Click(settings, "JingleButton");
                Assert.Equal((before, before), (GlobalVars.JINGLE_ENABLED, Settings.Default.JINGLE_ENABLED));

                // Close goes back to the main menu.
                Screens.Click(settings, "CloseButton");
                Assert.True(settings.IsDisposed);
                menu = Screens.ShownForm<FormDefaultMenu>();
                Assert.NotNull(menu);
            }
            finally
            {
                // Disposing an already disposed form returns at once, so settings can be passed
                // here even after Close.
                Screens.Dispose(settings);
                Screens.Dispose(menu);
                // Notation is restored through the field only; the SaveVariables call in
                // RestoreLanguage, which runs last, then saves it along with the jingle and the
                // theme.
                GlobalVars.KEY_NOTATION_USE1 = notation;
                GlobalVars.JINGLE_ENABLED = jingle;
                GlobalVars.setTheme(theme);
                StartSettingsSteps.RestoreLanguage(language);
            }
        }

        /// <summary>
        /// send opens the report dialog from MessageButton, types the message, sends it and returns
        /// the console output captured until a toast line appears. The backend log must then hold a
        /// complaint line with qno 0 and type -1.
        /// </summary>
        [Fact]
        public void AMessageGoesToTheServerAsQuestionZeroOfTypeMinusOne()
        {
            FormSettings settings = new FormSettings();
            settings.Show();
            // send is a lambda so the same steps run against both the reachable and the
            // unreachable server.
            Func<string, string> send = message => Screens.Output(() =>
            {
                using (var answer = new DialogAnswer<DialogReport>(dialog =>
                {
                    Assert.Equal(T("message_text"), Screens.Field<Label>(dialog, "label1").Text);
                    Screens.Field<TextBox>(dialog, "ReportText").Text = message;
                    Screens.Click(dialog, "SendButton");
                }))
                {
                    Screens.Click(settings, "MessageButton");
                    Assert.True(Screens.Pump(() => answer.Count == 1));
                }
            }, text => text.Contains("Toast: "));
            // ApiUrl is private and static, so it is read and set by reflection. Its current value
            // and the analytics variable are kept so the finally block can restore them.
            FieldInfo api = typeof(GlobalVars).GetField("ApiUrl", BindingFlags.NonPublic | BindingFlags.Static);
            string url = (string)api.GetValue(null), analytics = Environment.GetEnvironmentVariable("EARTRAINER_ANALYTICS_URL");
            try
            {
                Assert.Contains("Toast: " + T("report_send_ok"), send("Hello from the settings!"));
                string log = Backend.WaitForLog("\"complaint\":\"Hello from the settings!\"");
                // The first log line that holds the message is the request, and it must start with
                // "complaint ".
                string line = log.Split('\n').First(l => l.Contains("Hello from the settings!"));
                Assert.StartsWith("complaint ", line);
                Assert.Contains("\"qno\":\"0\"", line);
                Assert.Contains("\"type\":\"-1\"", line);

                // With the server out of reach, the dialog still opens and the message is reported as not sent.
                TcpListener closed = new TcpListener(IPAddress.Loopback, 0);
                // Binding to port 0 lets the system pick a free port. Stopping the listener then
                // leaves a port that nothing listens on.
                closed.Start();
                string nowhere = "http://127.0.0.1:" + ((IPEndPoint)closed.LocalEndpoint).Port + "/";
                closed.Stop();
                // Both the API address and the analytics address point at that port, so neither
                // request can reach a server.
                api.SetValue(null, nowhere + "api/");
                Environment.SetEnvironmentVariable("EARTRAINER_ANALYTICS_URL", nowhere + "collect");
                Assert.Contains("Toast: " + T("report_send_error"), send("Not sent"));
            }
            finally
            {
                api.SetValue(null, url);
                Environment.SetEnvironmentVariable("EARTRAINER_ANALYTICS_URL", analytics);
                Screens.Dispose(settings);
            }
        }

        /// <summary>
        /// The assembly's informational version must be "2728". For each server build the download
        /// runs again and CurrentVersion takes the server's value. The update toast and
        /// UpdateButton appear only for builds numerically above 2728, so "10000" counts as newer
        /// even though it sorts before "2728" as text.
        /// </summary>
        [Fact]
        public void TheUpdateButtonShowsOnlyWhenTheServerNamesANewerBuild()
        {
            Assert.Equal("2728", typeof(GlobalVars).Assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>().InformationalVersion);
            string current = GlobalVars.CurrentVersion;
            try
            {
                // 2729 and 10000 are newer and must show the button; 2728 is equal and 2727 older,
                // and both must hide it.
                foreach ((string server, bool shown) in new[] { ("2729", true), ("10000", true), ("2728", false), ("2727", false) })
                {
                    Backend.SetVersion("latest_build_version_ear_training_pc", server);
                    // The settings answer signals the countdown after its update check.
                    string output = Screens.Output(StartSettingsSteps.DownloadResources, text => GlobalVars.downloadingResources_theory.IsSet);
                    // CurrentVersion holds whatever the server named, even when that build is
                    // older.
                    Assert.Equal(server, GlobalVars.CurrentVersion);
                    Assert.Equal(shown, output.Contains("Toast: " + T("MSG_UPDATE_AVAILABLE")));
                    // A new settings screen is built for each case, so its UpdateButton reflects
                    // the version just downloaded.
                    FormSettings settings = new FormSettings();
                    settings.Show();
                    try
                    {
                        Assert.Equal(shown, Screens.Field<Button>(settings, "UpdateButton").Visible);
                    }
                    finally
                    {
                        Screens.Dispose(settings);
                    }
                }
            }
            finally
            {
                // The server is set back to 2728 so that later runs see no newer build.
                Backend.SetVersion("latest_build_version_ear_training_pc", "2728");
                GlobalVars.CurrentVersion = current;
            }
        }
    }

    /// <summary>
    /// A resource the server holds in a newer version is downloaded at the start and
    /// saved. The questions were loaded before the download, so its questions are those of the
    /// next start.
    /// </summary>
    public class ResourceTests
    {
        /// <summary>
        /// The test writes a two-question tonalitati.json into the backend's resources, names a
        /// newer version and reruns the download. It checks the saved copy in AppData and the saved
        /// version, that this run keeps its questions, and that a new start loads "SI minor|FA#
        /// minor".
        /// </summary>
        [Fact]
        public void ANewerResourceIsSavedAndItsQuestionsAreThoseOfTheNextStart()
        {
            // The downloaded copy is stored under the user's ApplicationData folder, in "Real Ear
            // Training\Data".
            string saved = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Real Ear Training", "Data", "tonalitati.json");
            string onServer = Path.Combine(Backend.DataDir, "resources", "tonalitati.json");
            string version = GlobalVars.RESOURCE_VERSION_keySignatures;
            // The answer texts are captured before the download, to show that the download does
            // not reload them.
            List<string> loaded = Class_KeySignatures.Questions.Select(q => q.answerText).ToList();
            File.WriteAllText(onServer, "{\"questions\":[{\"keysignature\":\"RE\",\"answer\":\"SI minor\",\"level\":1},{\"keysignature\":\"LA\",\"answer\":\"FA# minor\",\"level\":2}]}");
            // Any version other than the one held counts as newer.
            string newer = version + "-next";
            Backend.SetVersion("tonalitati", newer);
            try
            {
                StartSettingsSteps.DownloadResources();
                // Both the saved version and the file are waited for, so the test goes on only
                // once the download has written both.
                Assert.True(Screens.Pump(() => Settings.Default.RESOURCE_VERSION_keySignatures == newer && File.Exists(saved)));
                // OpenJson reads the saved copy, and its second answer shows it is the server's
                // file.
                Assert.Equal("FA# minor", GlobalVars.OpenJson("tonalitati.json")["questions"][1]["answer"].ToString());
                // This run keeps the questions it loaded at its start.
                Assert.Equal(loaded, Class_KeySignatures.Questions.Select(q => q.answerText));

                // Only a new start, which loads the questions in its static constructor, reads the
                // downloaded file.
                Dictionary<string, string> next = NextStart.Run();
                Assert.Equal(newer, next["RESOURCE_VERSION_keySignatures"]);
                Assert.Equal("SI minor|FA# minor", next["keySignatures"]);
            }
            finally
            {
                // The server's version is put back and both copies are deleted, so a later start
                // loads the questions it held before.
                Backend.SetVersion("tonalitati", "1.0.1");
                File.Delete(onServer);
                File.Delete(saved);
                // The held version is restored and saved so that the next start does not take the
                // test's version as current.
                GlobalVars.RESOURCE_VERSION_keySignatures = version;
                GlobalVars.SaveVariables();
            }
        }
    }
}
