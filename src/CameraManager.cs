/*
 * Places the camera's viewport and position.
 */
using UnityEngine;

public class CameraManager
{
    Camera mCamera;

    public CameraManager(Camera pCamera)
    {
        mCamera = pCamera;
    }

    public void SetRectView(Rect pView, Rect pContainer)
    {
        // Maps a view given in container fractions, e.g. view (0,0,1,0.5) in container
        // (0.5,0,0.5,1) gives rect (0.5,0,0.5,0.5).
        mCamera.rect = new Rect(pContainer.x + pView.x * pContainer.width, pContainer.y + pView.y * pContainer.height, pView.width * pContainer.width, pView.height * pContainer.height);
    }

    public void SetPos(Vector3 pPosition)
    {
        mCamera.transform.position = pPosition;
    }
}
