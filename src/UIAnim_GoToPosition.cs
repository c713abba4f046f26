/*
 * Coroutine that moves a RectTransform's anchoredPosition3D linearly to a target over a duration,
 * after a delay.
 */
using System.Collections;
using UnityEngine;

public enum InterpolationType { Lerp }

public class UIAnim_GoToPosition
{
    float mDuration;
    RectTransform mRectTr;
    Vector3 mTarget;
    float mDelay;

    public UIAnim_GoToPosition(float pDuration, RectTransform pRectTr, Vector3 pTarget, InterpolationType pInterpolation, float pDelay)
    {
        mDuration = pDuration;
        mRectTr = pRectTr;
        mTarget = pTarget;
        mDelay = pDelay;
    }

    public IEnumerator DoAnimation()
    {
        // Start time and position are taken on the first step. During the delay, t is negative and
        // Lerp clamps it to 0, e.g. duration 0.5 and delay 0.2 from time 1 hold still until 1.2
        // and reach halfway at 1.45.
        float lStartTime = Time.time + mDelay;
        Vector3 lStart = mRectTr.anchoredPosition3D;
        while (Time.time < lStartTime + mDuration)
        {
            mRectTr.anchoredPosition3D = Vector3.Lerp(lStart, mTarget, (Time.time - lStartTime) / mDuration);
            yield return null;
        }
        // The last frame stops short of t 1, so the target is set exactly.
        mRectTr.anchoredPosition3D = mTarget;
    }
}
