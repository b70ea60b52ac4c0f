using UnityEngine;

namespace Valtanix.Utility {
    /// <summary>
    /// Indicates the default path to treat as absolute.
    /// </summary>
    public enum TargetDirectory {
        /// <summary>
        /// Global is the first member, so it is this enum's default value.
        /// </summary>
        Global,
        DataPath,
        PersistentDataPath,
        Cache,
        StreamingAssets,
    }
}
