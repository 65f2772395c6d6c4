/*
 * Reads the backend's data folder and log file from environment variables, which are null when
 * unset. It polls that log every 100 ms for up to 100 tries, about ten seconds, and rewrites one
 * key of the backend's settings.json. Tests never run in parallel, so those that change GlobalVars
 * or these files never overlap.
 */
using System.Text.Json.Nodes;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Real_Ear_Training_PC.Tests
{
    /// <summary>
    /// The backend stand-in that tests/run.sh starts: its data folder and log file.
    /// </summary>
    public static class Backend
    {
        public static string DataDir => Environment.GetEnvironmentVariable("EARTRAINER_BACKEND_DATA");
        public static string LogFile => Environment.GetEnvironmentVariable("EARTRAINER_BACKEND_LOG");

        public static string WaitForLog(string text)
        {
            for (int i = 0; i < 100; i++)
            {
                string log = File.Exists(LogFile) ? File.ReadAllText(LogFile) : "";
                if (log.Contains(text))
                    return log;
                Thread.Sleep(100);
            }
            throw new TimeoutException("not in the backend log: " + text);
        }

        public static void SetVersion(string key, string version)
        {
            string path = Path.Combine(DataDir, "settings.json");
            JsonObject settings = JsonNode.Parse(File.ReadAllText(path)).AsObject();
            // Other keys are kept, and a missing key is added.
            settings[key] = version;
            File.WriteAllText(path, settings.ToJsonString());
        }
    }
}
