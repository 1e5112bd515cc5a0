/*
 * Counts Update calls since Start in a public static frame counter.
 */
using UnityEngine;

public class transformCamera : MonoBehaviour
{
    public static int timeX;
    void Start()
    {
        timeX = 0;
    }
    void Update()
    {
        timeX++;
    }
}
