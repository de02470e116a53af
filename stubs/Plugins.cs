// Stand-ins for the plug-ins and engine namespaces the scripts name: Odin's SerializedMonoBehaviour
// (a MonoBehaviour), and one type for each namespace that src/ only imports.
namespace Sirenix.OdinInspector
{
    public class SerializedMonoBehaviour : UnityEngine.MonoBehaviour { }
}

namespace Sirenix.Serialization
{
    /// <summary>Marks a field for Odin's serializer.</summary>
    [System.AttributeUsage(System.AttributeTargets.Field | System.AttributeTargets.Property)]
    public sealed class OdinSerializeAttribute : System.Attribute { }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager { }
}

namespace UnityEngine.Scripting
{
    /// <summary>Keeps code from being stripped in an ahead-of-time build.</summary>
    [System.AttributeUsage(System.AttributeTargets.All, Inherited = false)]
    public sealed class PreserveAttribute : System.Attribute { }
}
