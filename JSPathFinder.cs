using UnityEngine;

// Answers FindJSPath: the route is start, then end.
public class JSPathFinder : MonoBehaviour
{
    public void FindJSPath(Vector3[] @params)
    {
        gameObject.SendMessage("GetJSPath", new[] { @params[0], @params[1] });
    }
}
