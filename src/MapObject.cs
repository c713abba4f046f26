/*
 * One hidden scene object per data node, placed at its JSON position, with a camera spot derived
 * from it.
 */
using SimpleJSON;
using UnityEngine;

public class MapObject
{
    static readonly Vector3 mViewOffset = new Vector3(0, 40, -60);

    public GameObject GameObject { get; private set; }

    public MapObject(string pName, JSONNode pPosition)
    {
        GameObject = new GameObject(pName);
        // A missing position reads as 0 on each axis, which puts the object at the origin.
        GameObject.transform.position = new Vector3(pPosition[0].AsFloat, pPosition[1].AsFloat, pPosition[2].AsFloat);
        GameObject.SetActive(false);
    }

    public void Show()
    {
        GameObject.SetActive(true);
    }

    public void Hide()
    {
        GameObject.SetActive(false);
    }

    public Vector3 GetCamPositionToViewObject()
    {
        // E.g. an object at (10,0,5) gives (10,40,-55).
        return GameObject.transform.position + mViewOffset;
    }
}
