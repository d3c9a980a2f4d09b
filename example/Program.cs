/*
 * Replays a drag from arguments: the grid's letters, one-character tile names to drag across, then
 * correct or wrong for the feedback; it prints the hint text, tap count and every frame's state.
 */
using System;
using System.Linq;
using DG.Tweening;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

var tiles = Scene.Load(args[0]);
// A letter picks its first index in the grid string, so in ABCA an A always means tile 0; correct
// and wrong are longer, so they are left out.
var picks = args[1..].Where(a => a.Length == 1).Select(a => tiles[args[0].IndexOf(a)]).ToList();
Time.Pass(1);
Input.mouseButtons[0] = true;
picks[0].OnPointerDown(null);
foreach (IPointerEnterHandler tile in picks.Skip(1))
{
    tile.OnPointerEnter(null);
}
Input.mouseButtons[0] = false;
// Every object in sequenceGameObjects after the drag gets the animation the last argument names,
// or none.
foreach (var picked in AppController.sequenceGameObjects.Select(o => o.GetComponent<Tile>()))
{
    if (args[^1] == "correct")
    {
        picked.CorectTapAnimation();
    }
    if (args[^1] == "wrong")
    {
        picked.WrongTapAnimation();
    }
}
Console.WriteLine("word: " + GameManagger.instance.gameData.HintText.GetComponent<Text>().text);
Console.WriteLine("taps: " + SoundHandler.instance.audioSource.played.Count);
foreach (var tile in tiles)
{
    var frame = tile.transform.parent;
    Console.WriteLine($"{tile.name}: {frame.GetComponent<Image>().color} {frame.localScale} {string.Join(",", frame.GetComponent<DOTweenAnimation>().restarted)}");
}
Console.WriteLine("all: " + string.Join(",", DOTweenAnimation.restartedForAll));
