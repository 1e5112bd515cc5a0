/*
 * Each frame, forwards a primary-button press as OnTouchDown to this object's scripts.
 */
using UnityEngine;

public class TouchInput : MonoBehaviour
{
    void Update()
    {
        if (Input.GetMouseButtonDown(0))
        {
            SendMessage("OnTouchDown");
        }
    }
}
