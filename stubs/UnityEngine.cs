// Stand-in for the Unity engine, which is not here: MyInstall uses nothing from it.
namespace UnityEngine {
}
