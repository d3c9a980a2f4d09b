/*
 * Static drag state shared process-wide; Scene.Load never resets it.
 */
using System.Collections.Generic;
using UnityEngine;

public class AppController
{
    public static GameObject prevTile;
    public static List<GameObject> sequenceGameObjects = new();
    public static bool isTouched;
}
