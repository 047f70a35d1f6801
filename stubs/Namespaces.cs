// Stand-ins for namespaces that the scripts name in a using directive and take nothing from
// (the Unity Ads legacy API, Unity networking, a notifications plug-in). A namespace reaches
// another assembly only through a type in it, hence one empty internal class in each.
namespace UnityEngine.Advertisements
{
    internal static class Placeholder
    {
    }
}

namespace UnityEngine.Networking
{
    internal static class Placeholder
    {
    }
}

namespace Assets.SimpleAndroidNotifications
{
    internal static class Placeholder
    {
    }
}
