using System.Diagnostics;
using System.Reflection;
using System.Text.Json.Nodes;
using System.Windows.Forms;
using Xunit;

namespace Real_Ear_Training_PC.Tests
{
    /// <summary>
    /// Drives the screens as a person would, for every test class: private fields and methods
    /// reached by reflection, clicks and mouse events raised through the control's own handlers,
    /// modal dialogs answered from a timer inside their own message loop, console output
    /// captured, and the forms a test opened disposed without opening another screen.
    /// </summary>
    internal static class Screens
    {
        private const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// Reads a field of the object, private or public, by name.
        /// </summary>
        public static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, Any).GetValue(o);
        }

        /// <summary>
        /// Sets a field of the object, private or public, by name; an object without it is left alone.
        /// </summary>
        public static void SetField(object o, string name, object value)
        {
            o.GetType().GetField(name, Any)?.SetValue(o, value);
        }

        /// <summary>
        /// Calls a method of the object, private or public, by name.
        /// </summary>
        public static object Call(object o, string method, params object[] args)
        {
            return o.GetType().GetMethod(method, Any).Invoke(o, args);
        }

        /// <summary>
        /// Raises a click through Control.OnClick, which runs the handlers wired to the control.
        /// </summary>
        public static void Click(object control)
        {
            typeof(Control).GetMethod("OnClick", Any).Invoke(control, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Raises a click on the control that the form's field of that name holds.
        /// </summary>
        public static void Click(object form, string control)
        {
            Click(Field<Control>(form, control));
        }

        /// <summary>
        /// Raises a mouse handler such as OnMouseDown with the left button at (x, y).
        /// </summary>
        public static void Mouse(Control control, string handler, int x, int y)
        {
            typeof(Control).GetMethod(handler, Any).Invoke(control, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
        }

        /// <summary>
        /// Runs the message loop a few times, for what a click or a close has posted.
        /// </summary>
        public static void Pump()
        {
            for (int i = 0; i < 10; i++)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        /// <summary>
        /// Runs the message loop until done() holds or the time is up.
        /// </summary>
        public static bool Pump(Func<bool> done, int ms = 10000)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!done() && sw.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return done();
        }

        /// <summary>
        /// Captures standard output, where the toasts and the score player write, while run runs
        /// and then, if done is given, until done holds for the text or the time is up.
        /// </summary>
        public static string Output(Action run, Func<string, bool> done = null)
        {
            TextWriter before = Console.Out;
            StringWriter text = new StringWriter();
            // The synchronized writer locks itself around each write; reading under that lock keeps
            // the player's thread from writing while the text is read.
            TextWriter synced = TextWriter.Synchronized(text);
            Func<string> read = () => { lock (synced) return text.ToString(); };
            Console.SetOut(synced);
            try
            {
                run();
                if (done != null)
                    Pump(() => done(read()));
                return read();
            }
            finally
            {
                Console.SetOut(before);
            }
        }

        /// <summary>
        /// Runs start, which opens a modal T (through GlobalVars.OverlayOn or ShowDialog); a timer
        /// in the dialog's modal loop hands it to answer and closes it. Returns once the dialog
        /// and its overlay are gone.
        /// </summary>
        public static void Through<T>(Action start, Action<T> answer) where T : Form
        {
            using (DialogAnswer<T> dialog = new DialogAnswer<T>(answer))
            {
                start();
                Pump(() => dialog.Count > 0 && !Application.OpenForms.OfType<FormOverlay>().Any());
                Assert.True(dialog.Count > 0, typeof(T).Name + " was not shown");
            }
            Assert.Empty(Application.OpenForms.OfType<FormOverlay>());
        }

        /// <summary>
        /// Closes every answer popup (GlobalVars.ShowPopup) once it has been up for afterMs,
        /// adding its text to texts if given. Dispose the timer to stop.
        /// </summary>
        public static System.Windows.Forms.Timer ClosePopups(int afterMs = 0, List<string> texts = null)
        {
            var seen = new Dictionary<Form, DateTime>();
            var timer = new System.Windows.Forms.Timer { Interval = 20 };
            timer.Tick += delegate
            {
                foreach (DialogPopup popup in Application.OpenForms.OfType<DialogPopup>().Where(p => p.Visible).ToList())
                {
                    if (!seen.ContainsKey(popup))
                        seen[popup] = DateTime.Now;
                    if ((DateTime.Now - seen[popup]).TotalMilliseconds < afterMs)
                        continue;
                    texts?.Add(popup.label1.Text);
                    popup.Close();
                }
            };
            timer.Start();
            return timer;
        }

        /// <summary>
        /// How many answers of the type the database holds for today.
        /// </summary>
        public static int TodaysAnswers(QuestionType type)
        {
            DateTime d = DateTime.Now;
            return GlobalVars.sql.getCount(type, d.Day, d.Month, d.Year);
        }

        /// <summary>
        /// The keys of a question, such as "C4", in the order the question holds them.
        /// </summary>
        public static string[] Keys(CQuestion q)
        {
            return JsonNode.Parse(q.keys).AsArray().Select(k => k.ToString()).ToArray();
        }

        /// <summary>
        /// The public static value fields of a settings class such as Class_Scales as they are
        /// now; the action returned puts them back and saves them.
        /// </summary>
        public static Action Keep(Type settings)
        {
            FieldInfo[] fields = settings.GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.FieldType.IsValueType).ToArray();
            object[] values = fields.Select(f => f.GetValue(null)).ToArray();
            return delegate
            {
                for (int i = 0; i < fields.Length; i++)
                    fields[i].SetValue(null, values[i]);
                settings.GetMethod("save").Invoke(null, null);
            };
        }

        /// <summary>
        /// The forms open now, to hand to DisposeAll at the end.
        /// </summary>
        public static Form[] OpenForms()
        {
            return Application.OpenForms.Cast<Form>().ToArray();
        }

        /// <summary>
        /// Runs the message loop a few times and returns the one open form of type T.
        /// </summary>
        public static T OpenForm<T>() where T : Form
        {
            Pump();
            return Application.OpenForms.OfType<T>().Single();
        }

        /// <summary>
        /// The visible form of type T, or null.
        /// </summary>
        public static T ShownForm<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
        }

        /// <summary>
        /// Disposes a form as if it were handing over to another screen. Mono raises FormClosing on
        /// Dispose: menus are told they are switching, screens get an exitTo that names no form
        /// and their test timer stopped, statistics a type that reopens no menu, so none opens a
        /// menu, asks about a running test or ends the application.
        /// </summary>
        public static void Dispose(Form form)
        {
            if (form == null || form.IsDisposed)
                return;
            SetField(form, "SwitchForm", true);
            SetField(form, "exitTo", "");
            (form.GetType().GetField("timer", Any)?.GetValue(form) as Class_Timer)?.Stop();
            if (form is FormStatistics statistics)
                statistics.type = (QuestionType)99;
            form.Dispose();
        }

        /// <summary>
        /// Disposes every form opened since before, in rounds, as a form disposed may still have
        /// opened another (FormKeyboard its default menu).
        /// </summary>
        public static void DisposeAll(Form[] before)
        {
            for (int round = 0; round < 5; round++)
            {
                foreach (Form form in OpenForms().Where(f => !before.Contains(f)))
                    Dispose(form);
            }
            Pump();
        }
    }

    /// <summary>
    /// Answers the next dialog of type T that shows, once, from a timer that ticks inside the
    /// dialog's modal loop: hands it to answer, then closes it if answer did not. An answer that
    /// fails still closes the dialog, so the test goes on, and the failure is raised at Dispose.
    /// </summary>
    internal sealed class DialogAnswer<T> : IDisposable where T : Form
    {
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 30 };
        private Exception error;

        /// <summary>
        /// How many dialogs were answered: 0 or 1.
        /// </summary>
        public int Count;

        public DialogAnswer(Action<T> answer)
        {
            timer.Tick += delegate
            {
                T dialog = Screens.ShownForm<T>();
                if (dialog == null)
                    return;
                timer.Stop();
                Count++;
                try
                {
                    answer(dialog);
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                if (dialog.Visible)
                    dialog.Close();
            };
            timer.Start();
        }

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
            if (error != null)
                throw new InvalidOperationException("answering " + typeof(T).Name + " failed", error);
        }
    }
}
