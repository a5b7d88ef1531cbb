using UnityEngine;

public class CameraFlipper : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        }

    // Update is called once per frame
    void Update()
    {
        if(Input.GetKeyDown(KeyCode.F))
        {
            // Turns 180 degrees about the object's own Y axis; pressing twice restores it.
            gameObject.transform.rotation = gameObject.transform.rotation * Quaternion.Euler(0.0f, 180.0f, 0.0f);
        }
     

    }
}
