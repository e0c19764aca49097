/*
 * Asks a licensing web API, over HTTP GET, for version and update text for a given email, and
 * supplies these answers to SoftwareCheckup through its two overrides. Each override builds a URL
 * from the api base, a path, the escaped email and the token. It then reads the body as UTF-8,
 * strips the line feeds and returns the text. A non-200 status or an empty body raises a plain
 * Exception with the same message. GetResponse itself throws WebException for error statuses, so
 * the else branch handles only the other non-200 replies.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using QuabeRa.Xtreme.Common.Helper;

namespace DiagramXtreme.UI.Helper
{
    public class DiagramSoftwareCheckup : SoftwareCheckup
    {
        private const string token = "YOUR_API_TOKEN";
        private const string api = "http://licensing.example/api/dxtreme.php";
        protected override string GetVersion(string email)
        {
            // A null email is sent as an empty value. EscapeDataString makes an email such as "a
            // b@x" safe for the query, where it becomes "a%20b%40x".
            var request = WebRequest.Create(api + string.Format("/register?email={0}&token={1}", Uri.EscapeDataString(email ?? string.Empty), token)) as HttpWebRequest;
            request.Method = "GET";
            var httpResponse = request.GetResponse() as HttpWebResponse;
            string returnString = string.Empty;
            if (httpResponse.StatusCode == HttpStatusCode.OK)
            {
                using (var data = httpResponse.GetResponseStream())
                {
                    string text = new StreamReader(data, Encoding.UTF8).ReadToEnd();
                    if (string.IsNullOrEmpty(text))
                    {
                        throw new Exception("Error connecting to licensing server");
                    }
                    // Removes every line feed, not only a trailing one, so "2.1\n" is returned as
                    // "2.1". Carriage returns are left in place.
                    returnString = text.Replace("\n", "");
                }
            }
            else
            {
                throw new Exception("Error connecting to licensing server");
            }

            return returnString;
        }
        /// <summary>
        /// Does the same as GetVersion but calls the /update path, with the same checks and the
        /// same errors.
        /// </summary>
        protected override string GetUpdate(string email)
        {
            var request = WebRequest.Create(api + string.Format("/update?email={0}&token={1}", Uri.EscapeDataString(email ?? string.Empty), token)) as HttpWebRequest;
            request.Method = "GET";
            var httpResponse = request.GetResponse() as HttpWebResponse;
            string returnString = string.Empty;
            if (httpResponse.StatusCode == HttpStatusCode.OK)
            {
                using (var data = httpResponse.GetResponseStream())
                {
                    string text = new StreamReader(data, Encoding.UTF8).ReadToEnd();
                    if (string.IsNullOrEmpty(text))
                    {
                        throw new Exception("Error connecting to licensing server");
                    }
                    returnString = text.Replace("\n", "");
                }
            }
            else
            {
                throw new Exception("Error connecting to licensing server");
            }

            return returnString;
        }
    }
}
