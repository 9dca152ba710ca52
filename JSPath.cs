/*
 * Sends a start and end point to components on this GameObject via SendMessage("FindJSPath"), and
 * GetJSPath stores a given point array with Index reset to zero.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class JSPath : MonoBehaviour
{
    protected Vector3[] Path;
    protected int Index;

    public JSPath()
    {
        // An empty array lets Path.Length be read before any path arrives.
        Path = new Vector3[0];
    }

    public virtual void Start()
    {
    }

    public virtual void GetJSPath(Vector3[] path)
    {
        if (Path.Length > 0)
            Path = new Vector3[0];
        Index = 0;
        Path = path;
        Debug.Log("Im in JS Get path: " + Path.Length);
    }

    public virtual void CallJSPath(Vector3 start, Vector3 end)
    {
        // SendMessage carries one argument, so both points go in one array.
        Vector3[] @params = new Vector3[2];
        @params[0] = start;
        @params[1] = end;
        gameObject.SendMessage("FindJSPath", @params);
    }
}
