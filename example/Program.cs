// The start: plays Unity's part.
using GooglePlayGames;
using UnityEngine;
using UnityEngine.SceneManagement;

public static class Program
{
    /// <summary>
    /// Scene loaded last, read by the tests.
    /// </summary>
    public static string scene;

    public static void Main(string[] moves)
    {
        // Sign-in is accepted unless any move in the script is "decline".
        PlayGamesPlatform.playerSaysYes = !moves.Contains("decline");
        Load("Start");
        foreach (var move in moves)
        {
            // A coin or wall move makes the player touch a new object, with a dolarAdd only for a
            // coin.
            if (move is "coin" or "wall")
                GameObject.Contact(GameObject.scene.Find(o => o.tag == "Player"),
                    move == "coin" ? new GameObject("Adder", new dolarAdd()) : new GameObject(""));
            Input.touched = move == "tap";
            // A numeric move runs that many frames, "decline" none, any other move one: "40" runs
            // 40, "tap" one.
            for (var frames = int.TryParse(move, out var n) ? n : move == "decline" ? 0 : 1; frames > 0; frames--)
            {
                GameObject.Frame();
                // A tap counts only in the first frame of its move.
                Input.touched = false;
                // Scene switches wait until the frame has finished.
                if (SceneManager.requested != null) Load(SceneManager.requested);
            }
            Console.WriteLine(FormattableString.Invariant($"{move}: y {CHICKEN.position.y:0.0} timeX {transformCamera.timeX} tempo {CHICKEN.tempo} coins {dolarAdd.dolarTemp} Dolars {PlayerPrefs.GetInt("Dolars")} BestScore1 {PlayerPrefs.GetInt("BestScore1")}"));
        }
    }

    static void Load(string name)
    {
        (scene, SceneManager.requested) = (name, null);
        GameObject.scene.Clear();
        if (name == "Start") new GameObject("", new LoginGP());
        else
        {
            new GameObject("Player", new CHICKEN(), new Rigidbody2D(), new TouchInput());
            new GameObject("", new transformCamera(), new first());
        }
        // Start goes out only after every object of the scene exists.
        foreach (var o in GameObject.scene) o.SendMessage("Start");
        Console.WriteLine("scene " + name);
    }
}
