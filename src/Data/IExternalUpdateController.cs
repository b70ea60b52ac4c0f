namespace Valtanix.Data {
    /// <summary>
    /// This is used when the object is in the 'ignoring normal update mode'
    /// and expects the callback from the data provider.
    /// </summary>
    public interface IExternalUpdateController {
        /// <summary>
        /// Indicates if the property wants to recieve updates from a data provider.
        /// </summary>
        bool WantsExternalUpdates { get; }
    }
}
