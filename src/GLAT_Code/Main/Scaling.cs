/*
 * Each frame this object is scaled so that it appears the same size from the head as red_one. S
 * starts a two-second timer and sets red_one's visibility to flag. When the timer expires, both
 * blue spheres take that same visibility, flag flips and the timer stops.
 */
using UnityEngine.XR;
using UnityEngine;

public class GenerateStimuli : MonoBehaviour
{
   

    public Renderer rend;
    public GameObject red_one;
    public GameObject blue_one;
    public GameObject blue_two;
    public float distance = 0f;
    public float red_dist = 0f;
    public float scale_value = 0f;

    public Transform parent;

    float myTime = 0f;
    bool updateTimer = false;
    bool flag = false;

    void Start()
    {
        rend.enabled = true;
    }

    void Update()
    {
        Debug.Log(myTime);
        if (updateTimer)
        {
            myTime = myTime + Time.deltaTime;
        }

        // When the timer passes two seconds it resets, so each S press gives one delayed change to
        // the blue spheres.
        if (myTime > 2f)
        {
            myTime = 0;
            disableSpheres();
            
        }
        red_dist = Vector3.Distance(InputTracking.GetLocalPosition(XRNode.Head), red_one.transform.position);
        distance = Vector3.Distance(InputTracking.GetLocalPosition(XRNode.Head), transform.position);

        
        // Scale equals red_one's scale times own distance over red distance: red scale 0.1 at 1 m
        // with this object at 3 m gives 0.3. A red_dist of zero divides by zero.
        transform.localScale = new Vector3((red_one.transform.localScale.x * distance) / (red_dist), (red_one.transform.localScale.y / red_dist) * distance, (red_one.transform.localScale.z / red_dist) * distance);

        if (Input.GetKeyDown(KeyCode.S))
        {
            updateTimer = true;
            red_one.GetComponent<MeshRenderer>().enabled = flag;
        }
    }

    void disableSpheres()
    {
        blue_one.GetComponent<MeshRenderer>().enabled = flag;
        blue_two.GetComponent<MeshRenderer>().enabled = flag;
        // flag starts false, so the first cycle hides the spheres and the next cycle shows them
        // again.
        flag = !flag;
        updateTimer = false;
    }
}
