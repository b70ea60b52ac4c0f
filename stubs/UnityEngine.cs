// Stand-in for the Unity engine's namespace, which src/ only names in `using` lines.
// Unity is the host engine that loads this library; it is not rebuilt here.
namespace UnityEngine {
}
