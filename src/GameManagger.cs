/*
 * Keeps a static instance, set in Awake, whose gameData holds the hint text object.
 */
using System;
using UnityEngine;

public class GameManagger : MonoBehaviour
{
    public static GameManagger instance;
    /// <summary>
    /// Frame scales by grid width; the tests expect these on frames after loading.
    /// </summary>
    public static Vector3 initialSize2x2 = new(1.5f, 1.5f, 1);
    public static Vector3 initialSize3x3 = new(1, 1, 1);
    public static Vector3 initialSize4x4 = new(0.75f, 0.75f, 1);
    public GameData gameData;

    private void Awake()
    {
        instance = this;
    }
}

[Serializable]
public class GameData
{
    public GameObject HintText;
}
