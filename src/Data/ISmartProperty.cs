namespace Valtanix.Data {
    /// <summary>
    /// Gives listeners read access and change events only; there is no setter.
    /// </summary>
    public interface IReadonlySmartProperty<T> {
        /// <summary>
        /// Called when the value is changed.
        /// </summary>
        event System.Action<T> ValueChanged;

        /// <summary>
        /// The value that is held in this container.
        /// </summary>
        T Value {
            get;
        }
    }

    public interface ISmartProperty<T> {
        T Value {
            get;
            set;
        }

        /// <summary>
        /// Called when the value is changed.
        /// </summary>
        event System.Action<T> ValueChanged;

        /// <summary>
        /// Called when the value is changed.
        /// This provides both the new value and the old value.
        /// </summary>
        event System.Action<T, T> ValueChangedFrom;
    }

    /// <summary>
    /// Untyped form: Value is object, and ValueChanged passes the property itself, so handlers read
    /// Value from it.
    /// </summary>
    public interface ISmartProperty {
        object Value {
            get;
            set;
        }

        /// <summary>
        /// Called when the value is changed.
        /// </summary>
        event System.Action<ISmartProperty> ValueChanged;
    }
}
