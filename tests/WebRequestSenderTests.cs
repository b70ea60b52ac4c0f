/*
 * Tests WebRequestSender.Send end to end against a local HttpListener that echoes back what it
 * received. SendToEcho starts the send, accepts that one request, answers with a chosen status and
 * returns the filled WebResponse. One test covers a POST with a body; the other covers a query
 * attached to the URI with an error status.
 */
using System.Net;
using System.Net.Sockets;
using System.Text;
using Xunit;

namespace Valtanix.Web.Tests {
    public class WebRequestSenderTests {
        /// <summary>
        /// Settable properties let each test pick the method, content type and AttachToUri;
        /// BinaryData re-encodes Payload on every read.
        /// </summary>
        private class TestPayload : IWebRequestPayload {
            public string Payload { get; set; }
            public string ContentType { get; set; }
            public string DefaultMethod { get; set; }
            public bool AttachToUri { get; set; }
            public byte[] BinaryData => Encoding.UTF8.GetBytes(Payload);
        }

        /// <summary>
        /// Sends the payload to a listener on 127.0.0.1 that answers with the given status and,
        /// as its body, the method, path, content type and body it received.
        /// </summary>
        private static async Task<WebResponse> SendToEcho(IWebRequestPayload payload, int status) {
            // Binding port 0 makes the OS choose a free port, and stopping the probe frees that
            // port for HttpListener.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            using var listener = new HttpListener();
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            // The send is started but not awaited, so the listener can accept it; awaiting it here
            // would leave it waiting with no one to answer.
            Task<WebResponse> sending = WebRequestSender.Send($"http://127.0.0.1:{port}/echo", payload);
            HttpListenerContext context = await listener.GetContextAsync();
            HttpListenerRequest received = context.Request;
            string body = new StreamReader(received.InputStream).ReadToEnd();
            byte[] answer = Encoding.UTF8.GetBytes($"{received.HttpMethod} {received.RawUrl} {received.ContentType} [{body}]");
            context.Response.StatusCode = status;
            context.Response.OutputStream.Write(answer);
            // Closing the response completes it, which lets the pending send finish.
            context.Response.Close();
            return await sending;
        }

        [Fact]
        public async Task PostSendsBodyAndContentTypeAndReadsAnswer() {
            var payload = new TestPayload { Payload = "name=ada", ContentType = "application/x-www-form-urlencoded", DefaultMethod = "POST" };
            WebResponse response = await SendToEcho(payload, 200);
            Assert.Equal("POST /echo application/x-www-form-urlencoded [name=ada]", response.Text);
            Assert.Equal(200, response.code);
            Assert.True(response.success);
        }

        [Fact]
        public async Task AttachToUriSendsQueryWithoutBodyAndErrorStatusComesBack() {
            var payload = new TestPayload { Payload = "q=1", ContentType = "text/plain", DefaultMethod = "GET", AttachToUri = true };
            WebResponse response = await SendToEcho(payload, 404);
            // The double space is the empty content type, since a request with no body sends none;
            // the query shows up in RawUrl.
            Assert.Equal("GET /echo?q=1  []", response.Text);
            Assert.Equal(404, response.code);
            Assert.Equal("Not Found", response.message);
            Assert.False(response.success);
        }
    }
}
