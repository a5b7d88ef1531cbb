// The host's part that Unity plays: one scene, every script's Start once, then a frame for each line of standard input:
// <keys> <head x> <head y> <head z> <head yaw>, keys joined with + or - for none.
using System.Reflection;
using UnityEngine;
using UnityEngine.XR;

var scripts = new List<MonoBehaviour>();
T Attach<T>(GameObject g) where T : MonoBehaviour, new()
{
    T script = g.AddComponent<T>();
    scripts.Add(script);
    return script;
}
GameObject Place(string name, float x, float y, float z)
{
    var g = new GameObject(name);
    g.AddComponent<MeshRenderer>();
    g.transform.localPosition = new Vector3(x, y, z);
    return g;
}
void Call(string method)
{
    foreach (var script in scripts)
    {
        script.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(script, null);
    }
}
bool Shown(GameObject g) => g.GetComponent<MeshRenderer>().enabled;

var parent = new GameObject("MainCameraParent");
var camera = new GameObject("Camera");
camera.transform.SetParent(parent.transform);
Attach<Freezing>(parent);
Attach<CameraReset>(parent);
Attach<CameraFlipper>(parent);
var mirror = Attach<VRmirror>(Place("MirrorImage", 0, 0, 1));
mirror.cam = camera;
mirror.GlassMirror = Place("GlassMirror", 0, 0, 5);
var stimulus = Attach<GenerateStimuli>(Place("Stimulus", 0, 0, 4));
stimulus.rend = stimulus.gameObject.GetComponent<MeshRenderer>();
stimulus.red_one = Place("RedSphere", 0, 0, 2);
stimulus.blue_one = Place("BlueSphereOne", 1, 0, 3);
stimulus.blue_two = Place("BlueSphereTwo", -1, 0, 3);

Time.deltaTime = 0.5f;
Call("Start");
string line;
while ((line = Console.ReadLine()) != null)
{
    string[] fields = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    Input.keysDown = fields[0] == "-" ? new() : fields[0].Split('+').Select(Enum.Parse<KeyCode>).ToHashSet();
    InputTracking.headPosition = new Vector3(float.Parse(fields[1]), float.Parse(fields[2]), float.Parse(fields[3]));
    InputTracking.headRotation = Quaternion.Euler(0, float.Parse(fields[4]), 0);
    camera.transform.localRotation = InputTracking.GetLocalRotation(XRNode.Head);
    if (!InputTracking.disablePositionalTracking)
    {
        camera.transform.localPosition = InputTracking.GetLocalPosition(XRNode.Head);
    }
    Call("Update");
    Console.WriteLine($"camera {camera.transform.position} {camera.transform.rotation} mirror {mirror.transform.position} {mirror.transform.rotation} scale {stimulus.transform.localScale} shown {Shown(stimulus.red_one)} {Shown(stimulus.blue_one)} {Shown(stimulus.blue_two)}");
}
