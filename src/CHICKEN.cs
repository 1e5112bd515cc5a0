/*
 * Moves the object right at a steady speed, allows an upward impulse jump on touch only while it
 * is falling, and raises a static counter when the camera's timeX hits set values. Any collision
 * with an object not tagged "Adder" saves money and best score to PlayerPrefs and reloads "Main".
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class CHICKEN : MonoBehaviour
{
    Vector3 currentPosition;
    Vector3 lastPosition;
    public static bool jumpOn;
    public static int tempo;
    public static Vector3 position;
    void Start()
    {
        tempo = 0;
        currentPosition = transform.position;
        lastPosition = transform.position;
    }
    void Update()
    {

        position = transform.position;
   
        // Each check runs on every frame where timeX equals the value, so tempo grows on each such
        // frame. At 30 and 60 it grows by two.
        if (transformCamera.timeX == 30)
        {
            tempo++;
            tempo++;
        }
        if (transformCamera.timeX == 60)
        {
            tempo++;
            tempo++;
           
        }
        if (transformCamera.timeX == 90)
        {
            tempo++;
           
        }
        if (transformCamera.timeX == 120)
        {
            tempo++;
           
        }
        if (transformCamera.timeX == 150)
        {
            tempo++;
           
        }
        if (transformCamera.timeX == 180)
        {
            tempo++;
          
        }
        if (transformCamera.timeX == 210)
        {
            tempo++;

        }

         if (transformCamera.timeX == 240)
        {
            tempo++;

        }
        
         if (transformCamera.timeX == 360)
        {
            tempo++;

        }
         if (transformCamera.timeX == 500)
        {
            tempo++;

        }
         if (transformCamera.timeX == 700)
        {
            tempo++;

        }
         if (transformCamera.timeX == 900)
        {
            tempo++;

        }
       

        // The position is read before this frame's move and compared with lastPosition, which
        // LateUpdate stored after the previous frame's updates.
        currentPosition = transform.position;
        transform.position = transform.position + new Vector3(3, 0, 0) * Time.deltaTime;
        // jumpOn is true only when y has dropped since the last frame. That means the jump works
        // while falling, not while rising or at rest.
        if (currentPosition.y < lastPosition.y)
        {
            jumpOn = true;
        }
        else
        {
            jumpOn = false;
        }
    }
   void LateUpdate()
    {
        lastPosition = transform.position;
    }
    void OnCollisionEnter2D(Collision2D coll)
    {
        // Saves the coin total as first.dolars plus dolarAdd.dolarTemp.
        if (coll.gameObject.tag != "Adder")
        {
            PlayerPrefs.SetInt("Dolars", first.dolars + dolarAdd.dolarTemp);
            // The best score is written only when timeX beats it.
            if (first.bestScore < transformCamera.timeX)
            {
                first.bestScore = transformCamera.timeX;

                PlayerPrefs.SetInt("BestScore1", transformCamera.timeX);
            }
            SceneManager.LoadScene("Main");
        }
    }
    void OnTouchDown()
    {

        Vector2 movement = new Vector2(0, 14);
        if (jumpOn)
        {
            // Adds an upward impulse of 14 when jumpOn is true.
            GetComponent<Rigidbody2D>().AddForce(movement, ForceMode2D.Impulse);
        }
    }
    void OnTouchUp()
    {
    }
    void OnTouchStay()
    {
    }
    void OnTouchExit()
    {
    }
}
