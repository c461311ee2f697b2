/*
 * Checks every frame and quits the application when Escape is pressed.
 */
using UnityEngine;

public class EndGame : MonoBehaviour
{
    void Update()
    {
        // Close the application with the ESC key.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            Application.Quit();
        }
    }
}
