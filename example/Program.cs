using System;
using System.Text;
using System.Threading.Tasks;
using Valtanix.Web;

namespace Valtanix.Example {
    /// <summary>
    /// Form data: GET attaches it to the URI; other methods send it as the body.
    /// </summary>
    public class FormPayload : IWebRequestPayload {
        public FormPayload(string data, string method) {
            Payload = data;
            DefaultMethod = method;
        }

        public string Payload { get; }
        public string ContentType => "application/x-www-form-urlencoded";
        public string DefaultMethod { get; }
        public bool AttachToUri => DefaultMethod == "GET";
        public byte[] BinaryData => Encoding.UTF8.GetBytes(Payload);
    }

    public static class Program {
        /// <summary>
        /// Usage: URL DATA [METHOD]; METHOD is GET when left out.
        /// </summary>
        public static async Task Main(string[] args) {
            var payload = new FormPayload(args[1], args.Length > 2 ? args[2] : "GET");
            WebResponse response = await WebRequestSender.Send(args[0], payload);
            Console.WriteLine($"code: {response.code}");
            Console.WriteLine($"message: {response.message}");
            Console.WriteLine($"success: {response.success}");
            Console.WriteLine(response.Text);
        }
    }
}
