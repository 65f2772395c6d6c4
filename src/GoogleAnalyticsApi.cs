/*
 * Sends one pageview hit per call as a form-encoded POST to the URL in EARTRAINER_ANALYTICS_URL,
 * or to the Google Analytics collect endpoint if that variable is unset, using the device ID as
 * client ID.
 */
using System;
using System.IO;
using System.Net;

namespace Real_Ear_Training_PC
{
    public static class GoogleAnalyticsApi
    {
        public static void Track(string page)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Environment.GetEnvironmentVariable("EARTRAINER_ANALYTICS_URL") ?? "https://www.google-analytics.com/collect");
            request.Method = "POST";

            string googleAnalyticsDataString = $"v=1&tid=UA-XXXXXXXXX-X&cid={GlobalVars.DeviceID.Replace(" ", "%20")}&t=pageview&dp={page}";

            // The byte count must be set before the body is written; StreamWriter's default UTF-8
            // encoding writes no BOM, so this length matches.
            request.ContentLength = System.Text.Encoding.UTF8.GetByteCount(googleAnalyticsDataString);

            try
            {
                using (var sw = new StreamWriter(request.GetRequestStream()))
                {
                    sw.Write(googleAnalyticsDataString);
                }
                var response = (HttpWebResponse)request.GetResponse();
                response.Close();
            }
            catch (Exception)
            {
                // Any network or HTTP error ends the call quietly, so callers never see a failure.
                return;
            }
        }
    }
}
