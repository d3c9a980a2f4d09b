/*
 * Drives one round per grid size: checks the loaded frame's start color and scale, presses the
 * first tile before and after a second passes, drags the path, then checks word, taps, colors and
 * restarted ids.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

public class Tests
{
    [Theory]
    [InlineData("ABCD", 1.5f, "AD", "AD")]
    [InlineData("CATSODNEW", 1, "CTAOW", "CAOW")]
    [InlineData("ABCDEFGHIJKLMNOP", 0.75f, "ACFK", "AFK")]
    public void RoundSpellsAWordThenShowsFeedback(string letters, float scale, string path, string word)
    {
        var tiles = Scene.Load(letters);
        var frame = tiles[0].transform.parent;
        var image = frame.GetComponent<Image>();
        Assert.Equal(new Color(1, 1, 1, 1), image.color);
        Assert.Equal(new Vector3(scale, scale, 1), frame.localScale);
        Assert.Null(AppController.prevTile);
        tiles[0].OnPointerDown(null);
        Assert.False(tiles[0].isDone);
        Time.Pass(1);
        tiles[0].OnPointerDown(null);
        // With the button up, entering every tile must add nothing, since the expected word comes
        // from the path alone.
        Input.mouseButtons[0] = false;
        foreach (IPointerEnterHandler tile in tiles)
        {
            tile.OnPointerEnter(null);
        }
        Input.mouseButtons[0] = true;
        // The data expect a tile not next to the last one to be skipped: in CATSODNEW, T is two
        // columns from C, so CTAOW spells CAOW.
        foreach (var letter in path)
        {
            ((IPointerEnterHandler)tiles[letters.IndexOf(letter)]).OnPointerEnter(null);
        }
        Assert.Equal(word, GameManagger.instance.gameData.HintText.GetComponent<Text>().text);
        Assert.Equal(word.Length, SoundHandler.instance.audioSource.played.Count);
        Assert.Equal(new Color(1, 1, 0, 1), image.color);
        tiles[0].CorectTapAnimation();
        Assert.Equal(new Color(0, 1, 0, 1), image.color);
        tiles[0].WrongTapAnimation();
        Assert.Contains("wrong", DOTweenAnimation.restartedForAll);
        Assert.Equal(["rotate", "touch", "rotate", "rotate"], frame.GetComponent<DOTweenAnimation>().restarted);
    }
}
