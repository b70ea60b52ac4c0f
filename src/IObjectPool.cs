using UnityEngine;

namespace Valtanix {
    /// <summary>
    /// Objects leave through Get and return through Release; Clear resets the pool to its initial
    /// state.
    /// </summary>
    public interface IObjectPool<T> {
        /// <summary>
        /// Total number of created objects.
        /// </summary>
        int Count {
            get;
        }

        /// <summary>
        /// Number of active objects.
        /// </summary>
        int Active {
            get;
        }

        /// <summary>
        /// Number of inactive objects.
        /// </summary>
        int Inactive {
            get;
        }

        /// <summary>
        /// Maximum number of inactive objects.
        /// </summary>
        uint MaximumInactiveElements {
            // Unsigned, so a negative cap cannot be set; Populate's size is also unsigned.
            get;
            set;
        }

        /// <summary>
        /// Gets an active object from the pool.
        /// </summary>
        T Get();

        /// <summary>
        /// Release the element into the pool.
        /// </summary>
        void Release(T element);

        /// <summary>
        /// Reset this pool to its initial state.
        /// </summary>
        void Clear();

        /// <summary>
        /// Populate the pool to a given number.
        /// </summary>
        void Populate(uint size);
    }
}
