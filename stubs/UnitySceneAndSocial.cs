// Stand-in for Unity's scene loading, done by the host, and its local user.
namespace UnityEngine.SceneManagement
{
    public static class SceneManager { public static string requested; public static void LoadScene(string sceneName) => requested = sceneName; }
}

namespace UnityEngine.SocialPlatforms
{
    public interface ILocalUser { bool authenticated { get; } void Authenticate(Action<bool> callback); }
}
