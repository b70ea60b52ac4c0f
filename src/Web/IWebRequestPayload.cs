namespace Valtanix.Web {
    /// <summary>
    /// Represents the data that can be directly translated into a web request.
    /// </summary>
    public interface IWebRequestPayload {
        /// <summary>
        /// The pure data in string format that will be sent to the server.
        /// </summary>
        string Payload { get; }

        /// <summary>
        /// The content type of this payload.
        /// </summary>
        string ContentType { get; }

        /// <summary>
        /// The default method to send the payload to the server.
        /// </summary>
        string DefaultMethod { get; }

        /// <summary>
        /// Indicate if the payload needs to be appended into the url or not.
        /// </summary>
        bool AttachToUri { get; }

        /// <summary>
        /// The payload as binary data.
        /// </summary>
        byte[] BinaryData { get; }
    }
}
