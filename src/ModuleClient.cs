/*
 * Talks to the server named by MODULE_SERVER_URL over one shared HttpClient, blocking until each
 * reply arrives; IDs come by GET, and both request methods POST through Post into a
 * ModuleResponse.
 */
using System;
using System.Net.Http;
using System.Runtime.InteropServices;

namespace IxriLia
{
    /// <summary>
    /// The module's client of the server whose base address is in MODULE_SERVER_URL.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class ModuleClient : IModuleClient, IInterprocessCommunication
    {
        private static readonly HttpClient http = new HttpClient();
        /// <summary>
        /// Read once per instance; paths are appended without a separator, so the value needs a
        /// trailing slash.
        /// </summary>
        private readonly string server = Environment.GetEnvironmentVariable("MODULE_SERVER_URL");

        public string GetUniqueID() => GetUniqueIds(1)[0];

        /// <summary>
        /// Splits the body on CR and LF and drops empty pieces, so "a\nb\n" gives two IDs.
        /// </summary>
        public string[] GetUniqueIds(int numberOfIds) => http.GetStringAsync(server + "uniqueid?count=" + numberOfIds).Result
            .Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);

        public IModuleResponse GetResponse(string request) => Post(server, request);

        public int Process(string key, string request, out string response)
        {
            var answer = Post(server + "?key=" + Uri.EscapeDataString(key), request);
            response = answer.GetResponseText();
            // Maps 200 to 0 and passes any other status through, so a 400 reply returns 400.
            return answer.GetStatusCode() == 200 ? 0 : answer.GetStatusCode();
        }

        private static ModuleResponse Post(string address, string request)
        {
            var answer = http.PostAsync(address, new StringContent(request)).Result;
            string text = answer.Content.ReadAsStringAsync().Result;
            return new ModuleResponse((int)answer.StatusCode, answer.ReasonPhrase, text);
        }
    }
}
