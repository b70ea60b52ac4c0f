/*
 * Lets subscribers receive each changed value of type T through one event.
 */
namespace Valtanix {
    public interface IContentUpdateNotifier<T> {
        event System.Action<T> ValueChanged;
    }
}
