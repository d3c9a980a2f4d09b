/*
 * Reports whether mouse button 0 is held; Program and the tests set it around drags.
 */
using UnityEngine;

public static class Utility
{
    public static bool isTouched()
    {
        return Input.GetMouseButton(0);
    }
}
