namespace Valtanix.Web {
    /// <summary>
    /// Represents the result of a web request.
    /// </summary>
    public class WebResponse {
        /// <summary>
        /// Only code in the same assembly can set this; outside callers read the body through Text,
        /// which returns this field unchanged.
        /// </summary>
        internal string cachedText;

        /// <summary>
        /// The response body.
        /// </summary>
        public string Text {
            get {
                return cachedText;
            }
        }

        /// <summary>
        /// The message in the response header.
        /// </summary>
        public string message;

        /// <summary>
        /// The http status code.
        /// </summary>
        public int code;

        /// <summary>
        /// Indicate if the request succeeds or not.
        /// </summary>
        public bool success;
    }
}
