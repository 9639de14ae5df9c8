/*
 * Moves a GameObject or Transform to one of nine screen anchors, optionally inset by a pixel
 * offset, as seen through a given camera or Camera.main by default. Each public overload only
 * fills in the missing arguments (zero offset, main camera) and forwards to DoScreenPlacement.
 * DoScreenPlacement builds a screen-space point and converts it to world space with
 * ScreenToWorldPoint. Placement is a one-time position write, so it must be called again after the
 * screen size or the camera changes.
 */
using UnityEngine;

public static class ScreenPlacementExtension
{
    static public void ScreenPlacement(this GameObject target, ScreenPosition position)
    {
        DoScreenPlacement(target.transform, position, Vector2.zero, Camera.main);
    }

    static public void ScreenPlacement(this GameObject target, ScreenPosition position, Camera renderingCamera)
    {
        DoScreenPlacement(target.transform, position, Vector2.zero, renderingCamera);
    }

    static public void ScreenPlacement(this GameObject target, ScreenPosition position, Vector2 pixelsFromEdge)
    {
        DoScreenPlacement(target.transform, position, pixelsFromEdge, Camera.main);
    }

    static public void ScreenPlacement(this GameObject target, ScreenPosition position, Vector2 pixelsFromEdge, Camera renderingCamera)
    {
        DoScreenPlacement(target.transform, position, pixelsFromEdge, renderingCamera);
    }

    static public void ScreenPlacement(this Transform target, ScreenPosition position)
    {
        DoScreenPlacement(target.transform, position, Vector2.zero, Camera.main);
    }

    static public void ScreenPlacement(this Transform target, ScreenPosition position, Camera renderingCamera)
    {
        DoScreenPlacement(target.transform, position, Vector2.zero, renderingCamera);
    }

    static public void ScreenPlacement(this Transform target, ScreenPosition position, Vector2 pixelsFromEdge)
    {
        DoScreenPlacement(target.transform, position, pixelsFromEdge, Camera.main);
    }

    static public void ScreenPlacement(this Transform target, ScreenPosition position, Vector2 pixelsFromEdge, Camera renderingCamera)
    {
        DoScreenPlacement(target.transform, position, pixelsFromEdge, renderingCamera);
    }
    /// <summary>
    /// Screen coordinates start at the bottom-left. Upper anchors subtract the y offset from
    /// Screen.height, lower anchors use it directly, and right anchors subtract the x offset from
    /// Screen.width. Middle anchors add x to, and subtract y from, the integer half of the screen.
    /// Example: on a 1920x1080 screen, UpperRight with an offset of (20, 30) gives screen point
    /// (1900, 1050).
    /// </summary>
    static private void DoScreenPlacement(this Transform target, ScreenPosition position, Vector2 pixelsFromEdge, Camera renderingCamera)
    {
        Vector3 screenPositioning = Vector3.zero;
        // The depth passed to ScreenToWorldPoint is the target's z minus the camera's z. This
        // equals the distance along the view direction only when the camera looks along the world
        // +z axis.
        float distanceFromCamera = -renderingCamera.transform.position.z + target.position.z;

        switch (position)
        {
            case ScreenPosition.UpperLeft:
                screenPositioning = renderingCamera.ScreenToWorldPoint(new Vector3(pixelsFromEdge.x, Screen.height - pixelsFromEdge.y, distanceFromCamera));
                break;
            case ScreenPosition.UpperMiddle:
                screenPositioning = renderingCamera.ScreenToWorldPoint(new Vector3(((Screen.width / 2) + pixelsFromEdge.x) , Screen.height - pixelsFromEdge.y, distanceFromCamera));
                break;
            case ScreenPosition.UpperRight:
                screenPositioning = renderingCamera.ScreenToWorldPoint(new Vector3(Screen.width - pixelsFromEdge.x, Screen.height - pixelsFromEdge.y, distanceFromCamera));
                break;
            case ScreenPosition.Left:
                screenPositioning = renderingCamera.ScreenToWorldPoint(new Vector3(pixelsFromEdge.x, (Screen.height / 2) - pixelsFromEdge.y, distanceFromCamera));
                break;
            case ScreenPosition.Middle:
                screenPositioning = renderingCamera.ScreenToWorldPoint(new Vector3(((Screen.width / 2) + pixelsFromEdge.x), (Screen.height / 2) - pixelsFromEdge.y, distanceFromCamera));
                break;
            case ScreenPosition.Right:
                screenPositioning = renderingCamera.ScreenToWorldPoint(new Vector3(Screen.width - pixelsFromEdge.x, (Screen.height / 2) - pixelsFromEdge.y, distanceFromCamera));
                break;
			case ScreenPosition.LowerLeft:
				screenPositioning = renderingCamera.ScreenToWorldPoint(new Vector3(pixelsFromEdge.x, pixelsFromEdge.y, distanceFromCamera));
                break;
			case ScreenPosition.LowerMiddle:
				screenPositioning = renderingCamera.ScreenToWorldPoint(new Vector3(((Screen.width / 2) + pixelsFromEdge.x), pixelsFromEdge.y, distanceFromCamera));
                break;
			case ScreenPosition.LowerRight:
				screenPositioning = renderingCamera.ScreenToWorldPoint(new Vector3(Screen.width - pixelsFromEdge.x, pixelsFromEdge.y, distanceFromCamera));
                break;
        }
        // A position value with no matching case leaves screenPositioning at zero, so the target
        // is moved to the world origin.
        target.transform.position = screenPositioning;
    }
}
