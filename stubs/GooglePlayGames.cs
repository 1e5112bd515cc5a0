// Stand-in for Google Play Games; the example and tests set the player's answer.
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace GooglePlayGames;

public class PlayGamesPlatform : ILocalUser
{
    public static bool playerSaysYes = true;
    public static PlayGamesPlatform Instance { get; } = new();
    public bool authenticated { get; set; }
    public static void Activate() => Social.localUser = Instance;
    public void Authenticate(Action<bool> callback) => callback(authenticated = playerSaysYes);
    public string GetToken() => Guid.NewGuid().ToString();
}
