/*
 * This rig takes its first child as the main camera and works against the tracked head. R toggles
 * a rotation freeze: while it is on, every frame sets the rig's local rotation to the inverse of
 * the head's tracked rotation. P toggles positional tracking through the XR flag, which is written
 * again every frame.
 */
using UnityEngine.XR;
using UnityEngine;

public class Freezing : MonoBehaviour
{
    public Quaternion previous_rotation;
    public Vector3 previous_position;
    public GameObject maincamera;
    public bool stoprotation=false;
    public bool toggletranslation=false;
    // Start is called before the first frame update
    void Start()
    {
        // Start needs at least one child, because GetChild(0) throws when there is none.
        maincamera = this.transform.GetChild(0).gameObject;
        previous_position = maincamera.transform.position;

    }

    public void freezerotation()
    {
    }
    // Update is called once per frame
    void Update()
    {
        if(Input.GetKeyDown(KeyCode.R))
        {
            if(!stoprotation)
            {
                stoprotation = true;
                transform.rotation = Quaternion.Inverse(previous_rotation);
            }
            else
            {
                stoprotation = false;
                // On unfreezing, the rig takes the camera's current world rotation.
                transform.rotation = maincamera.transform.rotation;
            }
        }   
        if(stoprotation)
        {

            
            // While frozen, this overwrites the rotation set on the toggle frame.
            this.transform.localRotation = Quaternion.Inverse(InputTracking.GetLocalRotation(XRNode.Head));
            
        }
        if(Input.GetKeyDown(KeyCode.P))
        {
            if(!toggletranslation)
            {
                toggletranslation=true;
            }
            else
            {
                toggletranslation=false;
            }
        }
        if(toggletranslation)
        {
            // The flag is rewritten every frame, so any other code that sets it is overridden
            // here.
            InputTracking.disablePositionalTracking = true;
        }
        else
        {
            
            InputTracking.disablePositionalTracking = false;
        }
    }
}
