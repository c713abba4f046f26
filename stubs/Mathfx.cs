// Stand-in for Mathfx (a community Unity script of interpolations): only Hermite, which this project calls.
using UnityEngine;

public class Mathfx
{
    public static Vector3 Hermite(Vector3 pStart, Vector3 pEnd, float pValue)
    {
        return Vector3.Lerp(pStart, pEnd, pValue * pValue * (3f - 2f * pValue));
    }
}
