/*
 * True when this frame's left-click lands on the given collider.
 */
using UnityEngine;

public class Utility
{
    public static bool isClicked_2D(Collider2D col)
    {
        return Input.GetMouseButtonDown(0) && col.OverlapPoint(Camera.main.ScreenToWorldPoint(Input.mousePosition));
    }
}
