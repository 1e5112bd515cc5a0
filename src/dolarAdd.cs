/*
 * Counts each 2D collision in one static tally that first.Start resets.
 */
using UnityEngine;

public class dolarAdd : MonoBehaviour
{
    public static int dolarTemp;
    void OnCollisionEnter2D(Collision2D coll)
    {
        dolarTemp++;
    }
}
