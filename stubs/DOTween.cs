// Stand-in for DOTween: it moves nothing and keeps the ids it was asked to restart.
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening;

public class DOTweenAnimation : MonoBehaviour
{
    public static List<string> restartedForAll = new();
    public List<string> restarted = new();

    public void DORestartById(string id) => restarted.Add(id);

    public void DORestartAllById(string id) => restartedForAll.Add(id);
}
