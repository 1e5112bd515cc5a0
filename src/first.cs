/*
 * On start, loads saved dollars and best score, 0 when unsaved, and zeroes dolarAdd's tally.
 */
using UnityEngine;

public class first : MonoBehaviour
{
    public static int dolars, bestScore;
    void Start()
    {
        dolars = PlayerPrefs.GetInt("Dolars");
        bestScore = PlayerPrefs.GetInt("BestScore1");
        dolarAdd.dolarTemp = 0;
    }
}
