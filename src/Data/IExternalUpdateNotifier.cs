namespace Valtanix.Data {
    /// <summary>
    /// Represents the object that wants to listen to external update events.
    /// Refer to the <see cref="IExternalUpdateController"/>.
    /// </summary>
    public interface IExternalUpdateNotifier {
        /// <summary>
        /// Called when the value is updated.
        /// </summary>
        void UpdatedExternally();
    }
}
