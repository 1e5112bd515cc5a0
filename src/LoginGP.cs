/*
 * Activates Play Games at startup and, for a signed-out user, authenticates, then loads scene Main
 * on success or Start on failure.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using GooglePlayGames;
using UnityEngine.SocialPlatforms;

public class LoginGP : MonoBehaviour
{
    void Start()
    {
        PlayGamesPlatform.Activate();
        // An already signed-in user triggers no scene load and stays here.
        if (!Social.localUser.authenticated)
        {
            Social.localUser.Authenticate(success =>
            {
                if (success)
                {
                    var serverAuthCode = PlayGamesPlatform.Instance.GetToken();
                    // Logs only whether a token arrived, never its value.
                    Debug.Log("Play Games token received: " + !string.IsNullOrEmpty(serverAuthCode));
                    SceneManager.LoadScene("Main");
                }
                else
                {
                    SceneManager.LoadScene("Start");
                }
            });
        }
    }

    void Update()
    {
    }
}
