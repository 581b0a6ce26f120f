/// Stand-in for the Unity engine, which is not rebuilt here: Gift.cs names the namespace and uses
/// nothing from it.
namespace UnityEngine
{
}
