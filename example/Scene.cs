/*
 * Builds what the game code looks up: camera, hint text, manager and sound singletons, then a
 * frame with one tile per letter, returned in letter order.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

// Builds in code what the game's scene holds in Unity.
public static class Scene
{
    public static List<Tile> Load(string letters)
    {
        new GameObject("Main Camera").AddComponent<Camera>();
        var hint = new GameObject("HintText");
        hint.AddComponent<Text>();
        new GameObject("GameManagger").AddComponent<GameManagger>().gameData = new GameData { HintText = hint };
        var sound = new GameObject("SoundHandler").AddComponent<SoundHandler>();
        sound.audioSource = sound.gameObject.AddComponent<AudioSource>();
        sound.tap = new AudioClip();
        // A count that is not square is floored, e.g. 5 letters give n 2 and a third row.
        var n = (int)Math.Sqrt(letters.Length);
        var grid = new GameObject("Grid" + n + "x" + n);
        var tiles = new List<Tile>();
        for (var i = 0; i < letters.Length; i++)
        {
            var frame = new GameObject("Frame");
            frame.transform.parent = grid.transform;
            frame.AddComponent<Image>();
            frame.AddComponent<DOTweenAnimation>();
            var tile = new GameObject("" + letters[i]);
            tile.transform.parent = frame.transform;
            // Tiles sit on a square 7.2 units wide: with n 3, i 5 is column 2, row 1, placed at
            // (4.8, -2.4).
            tile.transform.position = new(i % n * 7.2f / n, -(i / n) * 7.2f / n, 0);
            // While inactive, the stub defers any Awake and OnEnable of Tile until
            // SetActive(true), after the three ids are set.
            tile.SetActive(false);
            var script = tile.AddComponent<Tile>();
            script.touchId = "touch";
            script.wrongTapId = "wrong";
            script.RotationId = "rotate";
            tile.SetActive(true);
            tiles.Add(script);
        }
        return tiles;
    }
}
