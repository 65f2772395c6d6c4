using System.Diagnostics;

namespace Real_Ear_Training_PC
{
    /// <summary>
    /// Test clock. Calls back from its own thread about every tenth of a second with the elapsed
    /// seconds, paused time not counted, until the duration is reached. A duration of 0 means an
    /// untimed test.
    /// </summary>
    public class Class_Timer
    {
        private readonly Stopwatch watch = new Stopwatch();
        private volatile bool running = true;

        public Class_Timer(int seconds, TimerCallback callback, Form form)
        {
            watch.Start();
            Thread th = new Thread(() =>
            {
                while (running)
                {
                    Thread.Sleep(100);
                    if (running && watch.IsRunning)
                    {
                        double elapsed = watch.Elapsed.TotalSeconds;
                        // The last call of a timed test is the one that reaches its duration.
                        if (seconds > 0 && elapsed >= seconds)
                        {
                            running = false;
                        }
                        callback(elapsed, seconds, form);
                    }
                }
            });
            th.IsBackground = true;
            th.Start();
        }

        public void Pause()
        {
            watch.Stop();
        }

        public void Resume()
        {
            watch.Start();
        }

        public void Stop()
        {
            running = false;
            watch.Stop();
        }
    }
}
