/*
 * Static application state and helpers shared by the whole program. The static constructor first
 * loads a font into memory, then reads saved settings into the static fields (creating a device id
 * the first time), then starts a jingle on a background thread, and finally loads every question
 * category before asking the server for resource versions. Settings go back to disk through
 * SaveVariables, which SetLanguage and setTheme call after each change. Each network call goes
 * through CallAPI on its own thread. DownloadResources uses it to fetch changed JSON files into
 * the AppData Data folder, and OpenJson reads from that folder before it falls back to the bundled
 * Data folder.
 */
using FM_Score;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.IO;
using System.Linq;
using System.Net;
using System.Resources;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using Real_Ear_Training_PC.Properties;
using Real_Ear_Training_PC.Resources;
using Microsoft.Toolkit.Uwp.Notifications;
using System.Text.RegularExpressions;
using Windows.Security.ExchangeActiveSyncProvisioning;

namespace Real_Ear_Training_PC
{
	/// <summary>
	/// Every member is static, so the static constructor runs before the first use of any of them
	/// and fixes the order in which start-up work happens.
	/// </summary>
	public static class GlobalVars
	{
		/// <summary>
		/// CallAPI appends the endpoint name straight onto this value, so whatever the environment
		/// variable holds has to end with a slash.
		/// </summary>
		private static string ApiUrl = Environment.GetEnvironmentVariable("EARTRAINER_API_URL") ?? "https://api.eartrainer.example/";
		/// <summary>
		/// DownloadResources appends file names such as intervals.json straight onto this base, so
		/// it has to end with a slash as well.
		/// </summary>
		private static string SiteUrl = Environment.GetEnvironmentVariable("EARTRAINER_SITE_URL") ?? "https://eartrainer.example/resources/";

		//VARIABLES
		public static Font font;
		public static Font font_big;
		public static int START_TIMES = 0;
		/// <summary>
		/// These defaults apply only until LoadVariables replaces them with the saved values.
		/// DownloadResources compares each one with the server's value by plain string equality,
		/// and any difference causes a download.
		/// </summary>
		public static string RESOURCE_VERSION_chords = "1.0.1";
		public static string RESOURCE_VERSION_intervals = "1.0.2";
		public static string RESOURCE_VERSION_notes = "1.0.2";
		public static string RESOURCE_VERSION_scales = "1.0.4";
		public static string RESOURCE_VERSION_keySignatures = "1.0.1";
		/// <summary>
		/// DownloadResources overwrites this with the latest build number reported by the server
		/// and compares it with Application.ProductVersion.
		/// </summary>
		public static string CurrentVersion = "2728";
		public static string RESOURCE_VERSION_theory = "0.0.0";
		public static string RESOURCE_VERSION_help = "0.0.0";

		/// <summary>
		/// Filled from settings, or created as "RET - " plus a new GUID when the saved value is
		/// empty. It is sent as "ID" with every complaint and event.
		/// </summary>
		public static String DeviceID = "";

		/// <summary>
		/// It starts at a count of one, so a single Signal releases anyone waiting.
		/// DownloadResources signals it when the settings call returns nothing or when the theory
		/// version matches the stored one.
		/// </summary>
		public static CountdownEvent downloadingResources_theory = new(1);
		public static int MAIN_MENU_SCROLL_Y = 0;
		public static float START_WITH = 16;
		public static bool JINGLE_ENABLED = true;
		public static int WHITE_COUNT=52;
		public static int BLACK_COUNT=36;
		public static int DISPLAY_COUNT=14;
		public static int KEY_NOTATION_USE1=0;
		public static bool KEY_NOTATION_USE_OCTAVE = false;
		/// <summary>
		/// -1000 means no language has been chosen. LoadVariables then skips SetLanguage and the
		/// English resources stay active. The chosen values are 0 for EN, 1 for RO and 2 for DE.
		/// </summary>
		public static int LANGUAGE = -1000;
		/// <summary>
		/// 0 calls ChangeTheme(true) and 1 calls ChangeTheme(false). Any other value leaves the
		/// current theme untouched.
		/// </summary>
		public static int THEME;
		public static int TEMPO_DICTATION;
		/// <summary>
		/// getTempo turns these per-category values into a millisecond length.
		/// </summary>
		public static int DURATION_NOTES;
		public static int DURATION_INTERVALS;
		public static int DURATION_CHORDS;
		public static int DURATION_SCALES;
        /// <summary>
        /// The 52 white-key names, lowest key first, which matches WHITE_COUNT. This array has no
        /// octave digits; KEY_NOTATION_DO_NR below uses the same order with them.
        /// </summary>
        public static string[] KEY_NOTATION_DO =    { "LA", "SI", "DO", "RE", "MI", "FA", "SOL", "LA", "SI", "DO", "RE", "MI", "FA", "SOL", "LA", "SI", "DO", "RE", "MI", "FA", "SOL", "LA", "SI", "DO", "RE", "MI", "FA", "SOL", "LA", "SI", "DO", "RE", "MI", "FA", "SOL", "LA", "SI", "DO", "RE", "MI", "FA", "SOL", "LA", "SI", "DO", "RE", "MI", "FA", "SOL", "LA", "SI", "DO" };
        public static string[] KEY_NOTATION_DO_NR = { "LA0", "SI0", "DO1", "RE1", "MI1", "FA1", "SOL1", "LA1", "SI1", "DO2", "RE2", "MI2", "FA2", "SOL2", "LA2", "SI2", "DO3", "RE3", "MI3", "FA3", "SOL3", "LA3", "SI3", "DO4", "RE4", "MI4", "FA4", "SOL4", "LA4", "SI4", "DO5", "RE5", "MI5", "FA5", "SOL5", "LA5", "SI5", "DO6", "RE6", "MI6", "FA6", "SOL6", "LA6", "SI6", "DO7", "RE7", "MI7", "FA7", "SOL7", "LA7", "SI7", "DO8" };
        /// <summary>
        /// The 36 black-key names, lowest first, which matches BLACK_COUNT. Each octave contributes
        /// five sharps, plus the single LA# below the first DO.
        /// </summary>
        public static string[] KEY_NOTATION_DO_B = { "LA#", "DO#", "RE#", "FA#", "SOL#", "LA#", "DO#", "RE#", "FA#", "SOL#", "LA#", "DO#", "RE#", "FA#", "SOL#", "LA#", "DO#", "RE#", "FA#", "SOL#", "LA#", "DO#", "RE#", "FA#", "SOL#", "LA#", "DO#", "RE#", "FA#", "SOL#", "LA#", "DO#", "RE#", "FA#", "SOL#", "LA#" };
        public static string[] KEY_NOTATION_DO_NR_B = { "LA0#", "DO1#", "RE1#", "FA1#", "SOL1#", "LA1#", "DO2#", "RE2#", "FA2#", "SOL2#", "LA2#", "DO3#", "RE3#", "FA3#", "SOL3#", "LA3#", "DO4#", "RE4#", "FA4#", "SOL4#", "LA4#", "DO5#", "RE5#", "FA5#", "SOL5#", "LA5#", "DO6#", "RE6#", "FA6#", "SOL6#", "LA6#", "DO7#", "RE7#", "FA7#", "SOL7#", "LA7#" };
		/// <summary>
		/// One player instance shared by the jingle, PlayLA, DisplayScore and switchForm.
		/// StopPlaying on it therefore stops whatever any of them started.
		/// </summary>
		public static FM_ScorePlayer scorePlayer = FM_ScorePlayer.getInstance;
        /// <summary>
        /// Starts as English. SetLanguage swaps in another resource set, and getTranslatedText
        /// looks keys up here.
        /// </summary>
        private static ResourceManager Language = en.ResourceManager;
        public static PrivateFontCollection RalewayFnt = null;
        /// <summary>
        /// Local store for help text. ShowHelp reads from it, and UpdateHelpFromOnline clears it
        /// and refills it from the server.
        /// </summary>
        public static Class_SQLHelper sql = new Class_SQLHelper();

        /// <summary>
        /// ResourceManager.GetString gives null for an unknown key, so a missing translation shows
        /// the key itself. For example, if "progress" is not found, the text "progress" is
        /// displayed.
        /// </summary>
        public static string getTranslatedText(string text)
        {
            string translated_text = Language.GetString(text);
            if (translated_text == null)
            {
                return text;
            }
            else
            {
                return translated_text;
            }
        }
        /// <summary>
        /// The order matters. LoadVariables must run before StartJingle because JINGLE_ENABLED
        /// comes from settings. LoadQuestions goes last because it ends by calling
        /// DownloadResources, which compares against the resource versions that LoadVariables has
        /// just read.
        /// </summary>
        static GlobalVars()
        {
			LoadFont();
			LoadVariables();
            StartJingle();
            LoadQuestions();
        }
        private static void StartJingle()
        {
			// The flag already holds the saved setting at this point, so a user who disabled the
			// jingle hears nothing.
			if (JINGLE_ENABLED == false)
			{
				return;
			}
			Thread th = new Thread(() =>
			{
				// Checks the player's asset loading every 100 ms and continues only at exactly
				// 100. This waiting happens on the thread, so start-up is not blocked.
				while (scorePlayer.AssetsLoaded() != 100) { Thread.Sleep(100); }
				// The path is relative to the working directory, so the bundled Data folder must
				// sit beside the executable.
				JsonObject jo = JsonNode.Parse(System.IO.File.ReadAllText("Data\\jingle.json")).AsObject();
				FM_ScoreBase score = new FM_ScoreBase();
				score.LoadFromJson(jo);
				scorePlayer.LoadFromScore(score, 80);
				scorePlayer.Play();
			});
			// As a background thread it does not keep the process alive if the app closes while it
			// is still waiting or playing.
			th.IsBackground = true;
			th.Start();
		}
		private static void LoadQuestions()
		{
			// Reading getInstance forces the spaced-repetition singleton to be created before any
			// category loads its questions. EndLoad runs only after all five categories have
			// loaded.
			_ = SpacedRepetition.getInstance;
			//Load chords
			Class_Chords.LoadQuestions();
			//Load intervals
			Class_Intervals.LoadQuestions();
			//Load scales
			Class_Scales.LoadQuestions();
			//Load notes
			Class_Notes.LoadQuestions();
			//Load keys
			Class_KeySignatures.LoadQuestions();
			//End deserializing spaced repetition groups
			SpacedRepetition.getInstance.EndLoad();
			// Started last so the server check runs after the bundled questions are loaded.
			// CallAPI returns at once and the version check continues on its own thread.
			DownloadResources();
		}
		private static void LoadFont()
		{
            //MEMORY FONT
            RalewayFnt = new PrivateFontCollection();
            // AddMemoryFont needs a pointer to unmanaged memory, so the embedded font bytes are
            // copied into a block from AllocCoTaskMem. That block is not freed here.
            int len = AppResources.ralewayregular.Length;
            byte[] data = AppResources.ralewayregular;
            IntPtr ptrData = Marshal.AllocCoTaskMem(len);
            Marshal.Copy(data, 0, ptrData, len);
            RalewayFnt.AddMemoryFont(ptrData, len);
        }
        /// <summary>
        /// Only the exact upper-case codes EN, RO and DE are recognised. Any other string changes
        /// nothing and saves nothing.
        /// </summary>
        public static void SetLanguage(String lang)
        {
            if (lang == "EN")
            {
                LANGUAGE = 0;
                SetLanguage();
            }
            if (lang == "RO")
            {
                LANGUAGE = 1;
                SetLanguage();
            }
            if (lang == "DE")
            {
                LANGUAGE = 2;
                SetLanguage();
            }
        }
        /// <summary>
        /// The resource set is reset to English first, so any LANGUAGE other than 1 or 2 ends up as
        /// English. It then saves all settings, not just the language.
        /// </summary>
        private static void SetLanguage()
        {
            Language = en.ResourceManager;
            if (LANGUAGE == 1)
            {
                Language = ro.ResourceManager;
            }
            if (LANGUAGE == 2)
            {
                Language = de.ResourceManager;
            }
			SaveVariables();
		}
		/// <summary>
		/// Copies every saved setting into the static fields. A new device id is written to
		/// Settings here, but it reaches disk only when SaveVariables next runs. That happens at
		/// once when a stored language leads to SetLanguage.
		/// </summary>
		private static void LoadVariables()
		{
			DeviceID = Settings.Default.DEVICE_ID;
			if (DeviceID.Equals(""))
			{
				DeviceID = "RET - " + Guid.NewGuid().ToString();
				Settings.Default.DEVICE_ID = DeviceID;
			}
			DISPLAY_COUNT = Settings.Default.DISPLAY_COUNT;
			KEY_NOTATION_USE1 = Settings.Default.KEY_NOTATION_USE1;
			KEY_NOTATION_USE_OCTAVE = Settings.Default.KEY_NOTATION_USE_OCTAVE;
			START_WITH = Settings.Default.START_WITH;
			THEME = Settings.Default.THEME;
			START_TIMES = Settings.Default.START_TIMES;
			TEMPO_DICTATION = Settings.Default.TEMPO_DICTATION;
			DURATION_NOTES = Settings.Default.DURATION_NOTES;
			DURATION_INTERVALS = Settings.Default.DURATION_INTERVALS;
			DURATION_CHORDS = Settings.Default.DURATION_CHORDS;
			DURATION_SCALES = Settings.Default.DURATION_SCALES;
			JINGLE_ENABLED = Settings.Default.JINGLE_ENABLED;
			RESOURCE_VERSION_chords = Settings.Default.RESOURCE_VERSION_chords;
			RESOURCE_VERSION_intervals = Settings.Default.RESOURCE_VERSION_intervals;
			RESOURCE_VERSION_notes = Settings.Default.RESOURCE_VERSION_notes;
			RESOURCE_VERSION_scales = Settings.Default.RESOURCE_VERSION_scales;
			RESOURCE_VERSION_keySignatures = Settings.Default.RESOURCE_VERSION_keySignatures;
			RESOURCE_VERSION_theory = Settings.Default.RESOURCE_VERSION_theory;
			RESOURCE_VERSION_help = Settings.Default.RESOURCE_VERSION_help;
			CurrentVersion = Settings.Default.CurrentVersion;
			LANGUAGE = Settings.Default.LANGUAGE;

			// Skips the sentinel so the English resource set chosen in the field initializer is
			// kept.
			if (LANGUAGE != -1000)
			{
				SetLanguage();
			}
			if (THEME == 0)
			{
				Class_Theme.ChangeTheme(true);
			}
			if (THEME == 1)
			{
				Class_Theme.ChangeTheme(false);
			}
        }

        /// <summary>
        /// Uses the same mapping as LoadVariables and then saves all settings.
        /// </summary>
        public static void setTheme(int theme)
        {
            THEME = theme;
            if (THEME == 0)
            {
                Class_Theme.ChangeTheme(true);
            }
            if (THEME == 1)
            {
                Class_Theme.ChangeTheme(false);
            }
			SaveVariables();
		}

        /// <summary>
        /// The mirror of LoadVariables for every field except DeviceID, which LoadVariables puts
        /// into Settings directly. Settings.Default.Save writes the whole set to disk.
        /// </summary>
        public static void SaveVariables()
        {
            Settings.Default.DISPLAY_COUNT = DISPLAY_COUNT;
			Settings.Default.KEY_NOTATION_USE1 = KEY_NOTATION_USE1;
			Settings.Default.KEY_NOTATION_USE_OCTAVE = KEY_NOTATION_USE_OCTAVE;
			Settings.Default.START_WITH = START_WITH;
			Settings.Default.THEME = THEME;
			Settings.Default.START_TIMES = START_TIMES;
			Settings.Default.TEMPO_DICTATION = TEMPO_DICTATION;
			Settings.Default.DURATION_NOTES = DURATION_NOTES;
			Settings.Default.DURATION_INTERVALS = DURATION_INTERVALS;
			Settings.Default.DURATION_CHORDS = DURATION_CHORDS;
			Settings.Default.DURATION_SCALES = DURATION_SCALES;
			Settings.Default.JINGLE_ENABLED = JINGLE_ENABLED;
			Settings.Default.RESOURCE_VERSION_chords = RESOURCE_VERSION_chords;
			Settings.Default.RESOURCE_VERSION_intervals = RESOURCE_VERSION_intervals;
			Settings.Default.RESOURCE_VERSION_notes = RESOURCE_VERSION_notes;
			Settings.Default.RESOURCE_VERSION_scales = RESOURCE_VERSION_scales;
			Settings.Default.RESOURCE_VERSION_keySignatures = RESOURCE_VERSION_keySignatures;
			Settings.Default.RESOURCE_VERSION_theory = RESOURCE_VERSION_theory;
			Settings.Default.RESOURCE_VERSION_help = RESOURCE_VERSION_help;
			Settings.Default.CurrentVersion = CurrentVersion;
			Settings.Default.LANGUAGE = LANGUAGE;
			Settings.Default.Save();
        }

        /// <summary>
        /// Prefers a copy downloaded by DownloadResources into AppData\Real Ear Training\Data and
        /// falls back to the bundled Data folder. For example, once intervals.json has been
        /// downloaded, OpenJson("intervals.json") reads the AppData copy. Parsing errors, or a root
        /// that is not an object, surface as exceptions.
        /// </summary>
        public static JsonObject OpenJson(String file)
        {
			String AppData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Real Ear Training\\Data\\";
			String fullPath;
			if (File.Exists(AppData + file))
			{
				fullPath = AppData + file;
			}
			else
			{
				fullPath = "Data\\" + file;
			}
			return JsonNode.Parse(System.IO.File.ReadAllText(fullPath)).AsObject();
		}
        /// <summary>
        /// Plays key 48 for one second outside dictation mode.
        /// </summary>
        public static void PlayLA()
        {
            PlayLA(1000, false);
        }
        public static void PlayLA(long duration,bool partOfDictation)
        {
            // Runs on a new foreground thread so the caller is not blocked for the length of the
            // note.
            Thread th1 = new Thread(() =>
            {
                scorePlayer.playKey(48);
				
                // In dictation the player's own StartPlaying, CustomDelay and StopPlaying calls
                // bracket the note. Otherwise a plain sleep sets the length.
                if (partOfDictation)
                {
					scorePlayer.StartPlaying();
					scorePlayer.CustomDelay((int)duration);
				}
				else
                {
					Thread.Sleep((int)duration);
				}
				// Stops the same key the thread started, once the chosen delay has passed.
				scorePlayer.stopKey(48);
				if (partOfDictation)
				{
					scorePlayer.StopPlaying();
				}
			});
            th1.Start();

        }
        /// <summary>
        /// Chords, intervals, modes and notes each use their own setting. Modes use
        /// DURATION_SCALES.
        /// </summary>
        public static int getTempo(QuestionType type)
        {
            int t = 0;
            if (type == QuestionType.TYPE_CHORD)
            {
                t = DURATION_CHORDS;
            }
            if (type == QuestionType.TYPE_INTERVAL)
            {
                t = DURATION_INTERVALS;
            }
            if (type == QuestionType.TYPE_MODE)
            {
                t = DURATION_SCALES;
            }
            if (type == QuestionType.TYPE_NOTE)
            {
                t = DURATION_NOTES;
            }
            // Converts the setting to milliseconds as 4000 / t × 60. For example, t = 120 gives
            // 4000 / 120 = 33.33, times 60 = 2000 ms.
            return (int)Math.Round((4000f / t) * 60f);
        }
        public static String GetKeyName(String Key)
        {
            // The saved setting is an index into FM_NotationSystem. SHARP is then replaced by the
            // system that suits the interface language.
            FM_NotationSystem notationSystem=(FM_NotationSystem)KEY_NOTATION_USE1;
            // With SHARP selected, English becomes ENGLISH and Romanian becomes ITALIAN. German,
            // and any other language, keeps SHARP.
            if(notationSystem==FM_NotationSystem.SHARP && LANGUAGE ==0)
            {
                notationSystem = FM_NotationSystem.ENGLISH;
			}
            if (notationSystem == FM_NotationSystem.SHARP && LANGUAGE == 1)
            {
                notationSystem = FM_NotationSystem.ITALIAN;
            }
            // The key is upper-cased before TranslateKey receives it.
            return Key.ToUpper().TranslateKey(notationSystem);

        }
        /// <summary>
        /// Both labels are updated before the bar is checked for null, so a caller without a bar
        /// still gets the text.
        /// </summary>
        public static void DisplayProgress(Cmp_FM_ProgressBar p, Label progress, Label answer_text, int currentQ, int question_count, int correctAnswers, bool reachedTheEnd)
        {
            int vCurrentQ = currentQ;
            // At the end the question just answered counts as well. For example, currentQ 9 of 10
            // shows "10/10", and the correct-answer total is taken out of 10.
            if (reachedTheEnd)
            {
                vCurrentQ = currentQ + 1;
            }
            progress.Text = getTranslatedText("progress") + " " + vCurrentQ.ToString() + "/" + question_count.ToString();
            answer_text.Text = getTranslatedText("correct_answers") + " " + correctAnswers.ToString() + "/" + vCurrentQ.ToString();
            if (p == null)
            {
                return;
            }
            p.Maximum = question_count;
            p.ValueMain = vCurrentQ;
            p.ValueSecondary = correctAnswers;
        }

        /// <summary>
        /// A positive duration means a countdown with a coloured bar. A duration of zero or less
        /// hides the bar and shows the elapsed time.
        /// </summary>
        public static void DisplayProgressTest(Cmp_FM_ProgressBar p, Label progress,Label answer_text, double elapsed, int duration, int currentQ, int correctAnswers, bool reachedTheEnd)
        {
			// Clamps so the remaining time never shows as negative once the limit has passed.
			if (elapsed > duration && duration>0)
			{
				elapsed = duration;
			}
			String time;
			if (duration > 0)
            {
                p.Visible = true;
                String remaining = (duration - elapsed).ToString("0.0");
                time = getTranslatedText("remaining_time") + ": " + remaining + " " + getTranslatedText("seconds") + ".";
                // For example, duration 60 and elapsed 50 give a ratio of 0.83, so the bar turns
                // yellow and the text shows 10.0 seconds left. Up to 0.75 the bar stays green, and
                // from 0.9 it is red.
                double ratio = elapsed / duration;
                p.ElapsedMainColor = Color.FromArgb(0, 255, 0);
                if (ratio > 0.75 && ratio < 0.9)
                {
                    p.ElapsedMainColor = Color.FromArgb(255, 255, 0);
                }
                if (ratio >= 0.9)
                {
                    p.ElapsedMainColor = Color.FromArgb(255, 0, 0);
                }
                // The time text takes the bar's colour so the two always match.
                progress.ForeColor = p.ElapsedMainColor;
            }
			else
			{
				p.Visible = false;
				time = getTranslatedText("elapsed_time") + ": " + elapsed.ToString("0.0") + " " + getTranslatedText("seconds") + ".";
			}
		        progress.Text = time;
            
            int vCurrentQ = currentQ;
            if (reachedTheEnd)
            {
                vCurrentQ = currentQ + 1;
            }
            answer_text.Text = getTranslatedText("correct_answers") + " " + correctAnswers.ToString() + "/" + vCurrentQ.ToString();
            if (p == null || p.Visible==false)
            {
                return;
            }
            // Values are scaled by 100 so the integer bar moves in hundredths of a second. For
            // example, 60 s becomes 6000 and 50 s becomes 5000.
            p.Maximum = duration * 100;
            p.ValueMain = (int)(elapsed * 100);
            p.ValueSecondary = 0;


        }
        public static void DisplayScore(CQuestion question, bool reachedTheEnd, FM_Score.FM_Score score, bool audio_only)
        {
            // Stops any playback and resets the whole layout before drawing. When reachedTheEnd is
            // true, only this reset and clearing happen, and the stave is left empty.
            scorePlayer.StopPlaying();
            score.ShowPlayButton = true;
            score.setNotesAlign(FM_Score.FM_Align.ALIGN_CENTER_NOTES);
            score.setDistanceBetweenStaveLines(17f*Class_Theme.Scale());
            score.setCenterVertical(true);
            score.setPaddingE(15f); score.setPaddingS(15f);
            score.ScrollVertically = false;
            score.setStartBar(false);
            score.setEndBar(false);
            score.clearStaveNotes();
            score.BackColor = Class_Theme.getScoreColor();
            score.setColor(Class_Theme.getScoreTextColor());
			// Questions are always drawn without a key signature. Accidentals come from each key.
			score.setKeySignature(FM_KeySignatureValue.DO);
			if (!reachedTheEnd)
            {
                // The comparison ignores case. Any clef text other than treble gives a bass clef.
                if (question.clef.ToLower().Equals("treble"))
                {
                    score.setFirstStaveClef(FM_ClefValue.TREBLE);
                }
                else { score.setFirstStaveClef(FM_ClefValue.BASS); }
                List<FM_BaseNote> notesJoined = new List<FM_BaseNote>();
                List<int> clefJoined = new List<int>();
                // Each key becomes a whole note on the first stave's clef. With alignNotes set,
                // the loop index is passed to the note constructor, where it is 0 otherwise.
                for (int i = 0; i < question.keys.keyCount(); i++)
                {
                    int al_note = 0;
                    if (question.alignNotes)
                    {
                        al_note = i;
                    }
                    FM_Note note = new FM_Note(score, question.keys.keyToNote(i), question.keys.keyToOctave(i), score.getFirstStaveClef(), question.keys.keyToAccidental(i), FM_DurationValue.NOTE_WHOLE, al_note);
                    // Aligned notes are gathered and added together as one chord with matching
                    // clefs. Other notes are added one by one to stave 0.
                    if (question.alignNotes)
                    {
                        notesJoined.Add(note);
                        clefJoined.Add((int)score.getFirstStaveClef());
                    }
                    else { score.addStaveNote(note, 0); }
                }
                if (question.alignNotes) { score.addChord(notesJoined, clefJoined); }
                score.QID = getTranslatedText("question") + " " + question.qno.ToString();
                // Applies the audio-only flag only when a question is drawn.
                Flip_Score_Visibility(score, audio_only);
            }
        }

        public static void Flip_Score_Visibility(FM_Score.FM_Score score, bool audio_only)
        {
            score.AudioOnly = audio_only;
        }
        
        public static void ShowPopup(FM_Score.FM_Score score, bool correct, bool reachedTheEnd, AfterAnswerCallback pc)
        {
            DialogPopup dp = new DialogPopup();
			Class_Theme.ApplyLabelSettings(dp.label1);
			Class_Theme.ApplyDialogSettings(dp);

			dp.StartPosition = FormStartPosition.Manual;

            // Centres the popup over the score in screen coordinates. Manual start position is
            // needed for Top and Left to take effect.
            dp.Top = score.PointToScreen(new Point(0, 0)).Y + score.Height / 2-dp.Height/2;
			dp.Left = score.PointToScreen(new Point(0, 0)).X + score.Width / 2 - dp.Width/2;

			dp.label1.TextAlign = ContentAlignment.MiddleCenter;
            if (correct)
            {
                dp.label1.Text = getTranslatedText("correct");
                dp.label1.ForeColor = Color.Black;
                dp.BackColor = Color.FromArgb(0, 255, 0);
            }
            else
            {
                dp.label1.Text = getTranslatedText("incorrect");
                dp.label1.ForeColor = Color.White;
                dp.BackColor = Color.FromArgb(255, 0, 0);
            }
            // ShowDialog blocks until the user closes the popup. The callback then runs with the
            // answer, and only after that is the dialog closed and disposed.
            dp.ShowDialog();
            pc(correct);
            dp.Close();
            dp.Dispose();
        }

        /// <summary>
        /// The form type is found by its simple name in every loaded assembly, and the first match
        /// wins. Activator.CreateInstance needs a public parameterless constructor on that form.
        /// </summary>
        public static bool switchForm(Form currentForm, String formName, ValueMode mode, bool reachedTheEnd, Class_Timer timer)
        {
            //Dictates the app to shift to the next form, taking into account the current mode. If the form name is faulty returns true, and false if the current form has changed.
            Type form = AppDomain
        .CurrentDomain
        .GetAssemblies()
        .SelectMany(assembly => assembly.GetTypes())
        .Select(t => new { assembly = t.Assembly, t })
        .Where(a => a.t.Name == formName)
        .Select(a => a.t)
        .FirstOrDefault();
            if (form == null)
            {
                return true;
            }
            // Practice, or a finished test, switches forms without asking. A running test asks
            // for confirmation and stops its timer first.
            if (mode == ValueMode.PRACTICE || reachedTheEnd)
            {
                scorePlayer.StopPlaying();
                ((Form)Activator.CreateInstance(form)).Show();
                return false;
            }
            else
            {
                
                // Answering No returns true, and the user stays on the running test.
                DialogResult dr = MessageBox.Show(getTranslatedText("alert_test"), "", MessageBoxButtons.YesNo);
                if (dr == DialogResult.Yes)
                {
                    // A test without a timer passes null here.
                    if (timer != null)
                    {
                        timer.Stop();
                    }
					scorePlayer.StopPlaying();
					((Form)Activator.CreateInstance(form)).Show();
					return false;
                }
                else
                {
                    return true;
                }
            }
        }
        public static void ShowHelp(Form form, String section)
        {
            String help = sql.getHelp(section, LANGUAGE);
            String title = sql.getHelpTitle(section, LANGUAGE);
            DialogAbout dialog = new DialogAbout(help, title);
            dialog.ShowDialog(form);
            dialog.Dispose();

        }
        /// <summary>
        /// The request runs on a new thread, so the callback runs there too, not on the UI thread.
        /// A non-OK status, or no answer at all (code 0), passes a null result.
        /// </summary>
        public static void CallAPI(String api, JsonObject content, ApiCallback callBack)
        {
            Thread th = new Thread(() =>
            {
                JsonObject result = null;
                // The endpoint name is appended to the base address, for example "event" or
                // "settings".
                WebRequest request = WebRequest.Create(ApiUrl+api);
                request.Method = "POST";
                // Calls without content still send an empty JSON object as the body.
                String data = "{}";
				if (content != null)
                {
					data = content.ToString();
				}
                // ContentLength is the UTF-8 byte count, not the character count. For example, "é"
                // counts as 2 bytes.
                byte[] byteArray = Encoding.UTF8.GetBytes(data);
                request.ContentType = "application/json; charset=utf-8";
                request.ContentLength = byteArray.Length;
                // Stays 0 when no response arrives. The callback receives this code cast to int.
                HttpStatusCode code = 0;
                try
                {
                    Stream reqStream = request.GetRequestStream();
                    reqStream.Write(byteArray, 0, byteArray.Length);
                    reqStream.Close();
                    WebResponse response = request.GetResponse();
                    code = ((HttpWebResponse)response).StatusCode;
                    // Only an OK response body is read and parsed.
                    if (code == HttpStatusCode.OK)
                    {
                        Stream dataStream = response.GetResponseStream();
                        StreamReader reader = new StreamReader(dataStream);
                        result = JsonNode.Parse(reader.ReadToEnd()).AsObject();
                        reader.Close();
                        dataStream.Close();
                    }
                    response.Close();
                }
                catch (WebException e)
                {
                    // An error status comes as an exception that holds the response; an unreachable
                    // server gives none and leaves the code 0.
                    if (e.Response != null)
                    {
                        code = ((HttpWebResponse)e.Response).StatusCode;
                        e.Response.Close();
                    }
                }
                // A null callback makes the call fire-and-forget, which is how RecordEvent uses
                // it.
                if (callBack != null)
                {
                    callBack((int)code, result);
				}
                
            });
            th.Start();
        }
        /// <summary>
        /// Symbols are removed as well. For example, "C+ $ok!" becomes "C ok!" because "+" and "$"
        /// fall in Unicode symbol categories, while letters, spaces and "!" remain.
        /// </summary>
        public static string CleanString(string strIn)
        {
            // Replace invalid characters with empty strings; letters, digits, spaces and
            // punctuation stay, so a sentence arrives as written.
            return Regex.Replace(strIn, @"[^\w\s\p{P}]", "");
        }
        /// <summary>
        /// True when version a is lower than version b. The dot-separated parts are compared in
        /// turn as whole numbers (the longer run of digits is the higher), a missing part as 0.
        /// </summary>
        public static bool IsOlderVersion(string a, string b)
        {
            string[] x = a.Split('.'), y = b.Split('.');
            for (int i = 0; i < Math.Max(x.Length, y.Length); i++)
            {
                string p = i < x.Length ? x[i] : "0", q = i < y.Length ? y[i] : "0";
                if (p.Length != q.Length)
                    return p.Length < q.Length;
                // Two digit strings of the same length sort in the same order as their numbers, so
                // an ordinal comparison is enough.
                if (p != q)
                    return string.CompareOrdinal(p, q) < 0;
            }
            // Equal versions are not older.
            return false;
        }
        /// <summary>
        /// The try covers only building the payload and starting the request thread. The callback
        /// runs later on that thread, outside this try.
        /// </summary>
        public static void RecordComplaint(int qno,int type, String complaint)
        {
            try
            {
                JsonObject content = new JsonObject();
                content.Add("ID", DeviceID);
                content.Add("complaint", CleanString(complaint));
                content.Add("qno", qno.ToString());
                content.Add("type", type.ToString());
                CallAPI("complaint", content, (int code, JsonObject result) => {
                    // Any status other than 200, including 0 when the server cannot be reached,
                    // shows the error toast.
                    if (code == 200)
                        {
                            ShowMessageToUser(getTranslatedText("report_send_ok"));
                        }
                        else
                        {
                            ShowMessageToUser(getTranslatedText("report_send_error"));
                        }
                    });
            }
			catch (Exception ex)
			{
				return;
			}
		}
        /// <summary>
        /// The help table is cleared only after "help" has been read as an array. A missing or
        /// malformed reply therefore leaves the stored help as it was.
        /// </summary>
        public static void UpdateHelpFromOnline()
        {
            CallAPI("help-text", null, (int code, JsonObject result) => {
                if (code == 200)
                {
                    bool help_parsed = false;
                    JsonArray array=null;
                    try {
                        array = result["help"].AsArray();
                        help_parsed = true;
                    }
                    catch(Exception e)
                    {

                    }
                    if (help_parsed)
                    {
                        sql.clearHelp();
                        // An entry that fails to parse is skipped, so a partly broken list leaves
                        // fewer rows than the server sent.
                        for (int i = 0; i < array.Count; i++)
                        {
                            try
                            {
                                JsonObject help = array[i].AsObject();
                                int ID = int.Parse(help["ID"].ToString());
                                string section = help["section"].ToString();
                                string html = help["html"].ToString();
                                int language = int.Parse(help["language"].ToString());
                                string title = help["title"].ToString();
                                sql.insertHelp(ID,section, html, title, language);
                            }
                            catch(Exception e)
                            {

                            }
                        }

                    }
                }
            });
        }
        /// <summary>
        /// Collects the manufacturer and product name through EasClientDeviceInformation, then
        /// sends every value as a string. No callback is passed, so nothing reports success or
        /// failure.
        /// </summary>
        public static void RecordEvent(String Event, int mode, int qType, int question,int answer)
        {
			try
			{
                EasClientDeviceInformation deviceInfo = new EasClientDeviceInformation();
                String productName = deviceInfo.SystemProductName;
                String device = deviceInfo.SystemManufacturer+" - "+productName;
				JsonObject content = new JsonObject();
				content.Add("ID", DeviceID);
				content.Add("event", Event);
				content.Add("language", LANGUAGE.ToString());
                content.Add("mode", mode.ToString());
                content.Add("qType", qType.ToString());
                content.Add("question", question.ToString());
                content.Add("answer", answer.ToString());
                content.Add("model", device);
				CallAPI("event", content, null);
			}
			catch (Exception ex)
			{
				return;
			}
		}
        public static void ShowMessageToUser(String message)
        {
            // The toast is shown through the Windows notification toolkit.
            new ToastContentBuilder().AddText(message).Show();
        }
        /// <summary>
        /// An absent key gives the default. In DownloadResources the default is the stored version,
        /// so a key missing from the server counts as unchanged.
        /// </summary>
        public static String GetValueOrDefault(JsonObject obj, String key, String Default)
        {
            String res = Default;
            if (obj.ContainsKey(key))
            {
                res = obj[key].ToString();
            }
            return res;
        }
        private static String OpenFileFromInternet(String url)
        {
            // This is a synchronous download. It runs on the CallAPI thread in DownloadResources,
            // and a failed request throws from here.
            using (WebClient wc = new WebClient())
                return wc.DownloadString(url);
        }
        private static void SaveToStorage(String filename, String content)
        {
            // Empty content keeps whatever file is already stored.
            if (content.Equals(""))
            {
                return;
            }
            String AppData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Real Ear Training";
            filename = AppData + "\\Data\\"+filename;
            // WriteAllText does not create folders, so the Data directory under AppData must
            // already exist. OpenJson reads this same folder first.
            File.WriteAllText(filename, content);
        }
        private static void DownloadResources()
        {
            CallAPI("settings", null, (int code,JsonObject result) => { 
                // A null result means no OK response. The theory countdown is still released so
                // that anything waiting on it is not held up.
                if (result == null)
                {
                    downloadingResources_theory.Signal();
                    return;
                }
                // Falls back to "1.0.0" when the server omits the key. The update toast appears
                // only when the running build is lower.
                CurrentVersion = GetValueOrDefault(result, "latest_build_version_ear_training_pc", "1.0.0");
                // A local version lower than the server's raises an update toast.
                if (IsOlderVersion(Application.ProductVersion, CurrentVersion))
                {
                    ShowMessageToUser(getTranslatedText("MSG_UPDATE_AVAILABLE"));
                }
                // The keys are the server's names for each category. Each defaults to the stored
                // version, so an omitted key means no download.
                String notes = GetValueOrDefault(result, "Note_muzicale", RESOURCE_VERSION_notes);
                String intervals = GetValueOrDefault(result, "intervals", RESOURCE_VERSION_intervals);
                String keySignatures = GetValueOrDefault(result, "tonalitati", RESOURCE_VERSION_keySignatures);
                String scales = GetValueOrDefault(result, "scales", RESOURCE_VERSION_scales);
                String chords = GetValueOrDefault(result, "acorduri", RESOURCE_VERSION_chords);
                String theory = GetValueOrDefault(result, "theory", RESOURCE_VERSION_theory);
                String help = GetValueOrDefault(result, "help", RESOURCE_VERSION_help);
                bool somethingDownloaded = false;
                // The help version is stored before the separate help call runs. That call
                // replaces the local help table on its own thread.
                if (!help.Equals(RESOURCE_VERSION_help))
                {
                    RESOURCE_VERSION_help = help;
                    UpdateHelpFromOnline();
                }
                // Only the version field changes for theory. A matching version releases the
                // countdown.
                if (!theory.Equals(RESOURCE_VERSION_theory))
                {
                    RESOURCE_VERSION_theory = theory;
                }
                else
                {
                    downloadingResources_theory.Signal();
                }
                // Each changed category downloads the server file of the same name into storage,
                // and OpenJson picks it up the next time it loads.
                if (!notes.Equals(RESOURCE_VERSION_notes))
                {
                        RESOURCE_VERSION_notes = notes;
                        SaveToStorage("Note_muzicale.json", OpenFileFromInternet(SiteUrl + "Note_muzicale.json"));
                        somethingDownloaded = true;
                }
                if (!keySignatures.Equals(RESOURCE_VERSION_keySignatures))
                {
                        RESOURCE_VERSION_keySignatures = keySignatures;
                        SaveToStorage("tonalitati.json", OpenFileFromInternet(SiteUrl + "tonalitati.json"));
                        somethingDownloaded = true;
                }
                if (!intervals.Equals(RESOURCE_VERSION_intervals))
                {
                        RESOURCE_VERSION_intervals = intervals;
                        SaveToStorage("intervals.json", OpenFileFromInternet(SiteUrl + "intervals.json"));
                        somethingDownloaded = true;
                }
                if (!scales.Equals(RESOURCE_VERSION_scales))
                {
                        RESOURCE_VERSION_scales = scales;
                        SaveToStorage("scales.json", OpenFileFromInternet(SiteUrl + "scales.json"));
                        somethingDownloaded = true;
                }
                if (!chords.Equals(RESOURCE_VERSION_chords))
                {
                        RESOURCE_VERSION_chords = chords;
                        SaveToStorage("acorduri.json", OpenFileFromInternet(SiteUrl + "acorduri.json"));
                        somethingDownloaded = true;
                }
                // Settings are saved only when a category file was downloaded. A change to only
                // the help, theory or build version is not saved here.
                if (somethingDownloaded)
                {
                    ShowMessageToUser(getTranslatedText("MSG_LOADING_RES_END"));
                    SaveVariables();
                }
            });
        }
        
        /// <summary>
        /// Shows the overlay without blocking and hands the callback to FormOverlay.
        /// </summary>
        public static void OverlayOn(OverlayCallback callback)
        {
            FormOverlay formOverlay=new FormOverlay(callback);
			formOverlay.Show();
        }
    }
}
