/*
 * When Tab is pressed, the object named "MainCameraParent" is shifted so that its first child
 * camera lands at the world origin.
 */
using UnityEngine;

public class CameraReset : MonoBehaviour
{
    
    public Vector3 startposition = Vector3.zero;
    void Start()
    {
        
    }

    void Update()
    {
        if(Input.GetKeyDown(KeyCode.Tab))
        {
            GameObject parent = GameObject.Find("MainCameraParent");
            parent.transform.position = startposition;
            GameObject camera = parent.transform.GetChild(0).gameObject;
            // Example: with the parent at zero and the camera at (0.2,1.6,0), the parent moves to
            // (−0.2,−1.6,0).
            parent.transform.position = -camera.transform.position;

            

        }
    }
}
