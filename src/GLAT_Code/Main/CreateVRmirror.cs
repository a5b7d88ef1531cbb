/*
 * Each frame, while R has not frozen it, this object is placed from the camera in one of two modes
 * that M switches between. In the default mode it follows the camera, offset by the local position
 * it had at Start. In the other mode it is reflected across the plane at GlassMirror's z. Start
 * must run before the first Update so the offset is captured.
 */
using UnityEngine.XR;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Rendering;

public class VRmirror : MonoBehaviour
{
    // Start is called before the first frame update
    public GameObject cam;
    public Vector3 start_location;
    public Quaternion start_rotation;
    public bool match_mirror = false;
    public bool stop = false;
    bool mirror_bool = true;
    private Vector3 match_start;
    public GameObject GlassMirror;
    void Start()
    {
        match_start = this.gameObject.transform.localPosition;   
    }

    public void match()
    {
        if (!mirror_bool)
        {
            mirror_bool = true;
        }
        // The offset from Start is added to the camera's world position; for example, an offset of
        // (0,0,0.5) with the camera at (1,1.6,0) gives (1,1.6,0.5).
        this.gameObject.transform.localPosition = match_start+cam.transform.position;
        this.gameObject.transform.rotation = cam.transform.rotation;

    }
    public void mirror()
    {
        if (mirror_bool)
        {
            mirror_bool = false;
        }
        // z is reflected through the mirror plane as 2·mirrorZ − camZ, so with the mirror at z=3
        // and the camera at z=1 this object goes to z=5.
        this.gameObject.transform.position = new Vector3(cam.transform.position.x, cam.transform.position.y, 2*GlassMirror.transform.position.z-cam.transform.position.z);
        // Negating both x and w gives the same rotation as keeping x and w and negating y and z,
        // since q and −q describe one rotation.
        this.gameObject.transform.localRotation = new Quaternion(-cam.transform.localRotation.x, cam.transform.localRotation.y, cam.transform.localRotation.z, -cam.transform.localRotation.w);
    }
    public void Update()
    {

        if (Input.GetKeyDown(KeyCode.R))
        {
            if (!stop)
            {
                stop = true;
            }
            else
            {
                stop = false;
            }
        }
        if(Input.GetKeyDown(KeyCode.M))
        {
            if(!match_mirror)
            {
                match_mirror = true;
            }
            else
            {
                match_mirror = false;
            }
        }
        // While stop is true neither method runs, so the object keeps its last pose.
        if (!stop)
        { //to stop making movements in the mirror version
            
            if (!match_mirror)
            {
                match();
            }
            else
            {
                mirror();
            }
             
        } //if end
    }
}
