using System.Net.Http;
using System.Threading.Tasks;

namespace Valtanix.Web {
    /// <summary>
    /// Translates an <see cref="IWebRequestPayload"/> into a web request and fills a <see cref="WebResponse"/>.
    /// </summary>
    public static class WebRequestSender {
        private static readonly HttpClient client = new HttpClient();

        /// <summary>
        /// Sends the payload to the uri with its default method. An error status comes back in the
        /// response, not as an exception.
        /// </summary>
        public static async Task<WebResponse> Send(string uri, IWebRequestPayload payload) {
            string target = payload.AttachToUri ? uri + "?" + payload.Payload : uri;
            using (var request = new HttpRequestMessage(new HttpMethod(payload.DefaultMethod), target)) {
                if (!payload.AttachToUri) {
                    request.Content = new ByteArrayContent(payload.BinaryData);
                    request.Content.Headers.TryAddWithoutValidation("Content-Type", payload.ContentType);
                }
                using (var response = await client.SendAsync(request)) {
                    return new WebResponse {
                        cachedText = await response.Content.ReadAsStringAsync(),
                        code = (int)response.StatusCode,
                        message = response.ReasonPhrase,
                        success = response.IsSuccessStatusCode,
                    };
                }
            }
        }
    }
}
