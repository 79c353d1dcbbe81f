using System;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace BrateTro.Helper
{
    /// <summary>
    /// Calls to the portal (MainViewModel._portalUrl).
    /// </summary>
    public static class WebHelper
    {
        private static readonly HttpClient _client = new HttpClient();

        /// <summary>
        /// The body of the reply; a failed call gives a text that starts with "Error".
        /// </summary>
        public static string GetUrl(string url)
        {
            try
            {
                using (HttpResponseMessage response = _client.GetAsync(url).GetAwaiter().GetResult())
                {
                    string body = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
                    return response.IsSuccessStatusCode ? body : $"Error {(int)response.StatusCode}: {body}";
                }
            }
            catch (Exception ex)
            {
                return "Error: " + ex.Message;
            }
        }

        /// <summary>
        /// Nobody waits for the reply, so a failure is only logged.
        /// </summary>
        public static async Task PostJsonStringAsync(string url, string json)
        {
            try
            {
                (await PostJSONAysnc2(url, json))?.Dispose();
            }
            catch (Exception ex)
            {
                LoggerHelper.LogException(ex);
            }
        }

        /// <summary>
        /// The reply, or null when the server can't be reached.
        /// </summary>
        public static async Task<HttpResponseMessage> PostJSONAysnc2(string url, string json)
        {
            try
            {
                return await _client.PostAsync(url, new StringContent(json, Encoding.UTF8, "application/json"));
            }
            catch (Exception ex) when (ex is HttpRequestException || ex is TaskCanceledException)
            {
                return null;
            }
        }
    }
}
