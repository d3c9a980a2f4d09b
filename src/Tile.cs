/*
 * A letter tile in a word grid that the player selects by pressing it or dragging onto it, adding
 * its GameObject name to a shared word shown in the hint text. All tiles share static selection
 * state: the last tile picked (AppController.prevTile), the picked sequence and
 * TileTouchUp.finalWord. A tile after the first is accepted only within a grid-size distance of
 * the previous one. Input is blocked for one second after each enable, and Reset restores the
 * parent's colour, scale and rotation tween.
 */
using DG.Tweening;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;

public class Tile : MonoBehaviour, IPointerEnterHandler, IPointerDownHandler
{
    private float animTime;
    private Vector3 parentInitialScale;
    /// <summary>
    /// Static and shared by every tile, so each tile's OnEnable blocks input for all of them until
    /// its one-second Invoke runs.
    /// </summary>
    public static bool isclickAllow;
    [HideInInspector]
    public bool isDone;
    private DOTweenAnimation animParent;
    public string touchId;
    public string wrongTapId;
    public string StartId;
    public string RotationId;
    public string correctId;
    private void Awake()
    {

        // The grid size comes from the grandparent's name and sets the scale that Reset restores.
        if (transform.parent.parent.name.Contains("2x2"))
        {
            parentInitialScale = GameManagger.initialSize2x2;
        }

        else if (transform.parent.parent.name.Contains("3x3"))
        {
            parentInitialScale = GameManagger.initialSize3x3;
        }

        else if (transform.parent.parent.name.Contains("4x4"))
        {
            parentInitialScale = GameManagger.initialSize4x4;
        }

        Camera.main.aspect = 0.5625f; // fo r screen ratio i another case sorting issues arrissing
        // The tile's tweens live on its parent, and the id strings below choose which one to
        // restart.
        animParent = transform.parent.GetComponent<DOTweenAnimation>();

    }

    private void OnEnable()
    {
        Reset();
        isclickAllow = false;
        // With no previous tile, the next touch starts a new word.
        AppController.prevTile = null;
        // Invoke looks up the method by this string, so renaming setClickActive needs this text
        // changed too.
        Invoke("setClickActive", 1);
    }


    public void Reset()
    {

        isDone = false;
        transform.parent.gameObject.GetComponent<UnityEngine.UI.Image>().color = new Color(1, 1, 1, 1);
        transform.parent.gameObject.SetActive(true);
        transform.parent.localScale = parentInitialScale;
        animParent.DORestartById(RotationId);
    }

    private void setClickActive() //for avoid responding initialization mouse event int foriend In package .....
    {
        isclickAllow = true;
    }
    private double DistanceCalculation(Vector3 v1, Vector3 v2)
    {
        var delta = new Vector3(v1.x - v2.x, v1.y - v2.y, v1.z - v2.z);

        return Math.Sqrt(Math.Pow(delta.x, 2) + Math.Pow(delta.y, 2) + Math.Pow(delta.z, 2));
    }

    void IPointerEnterHandler.OnPointerEnter(PointerEventData eventData)
    {

        // Entering a tile counts only while Utility.isTouched() reports a touch, so dragging
        // across tiles chains them.
        if (Utility.isTouched())
        {
            TouchDown();
        }
    }


    public void OnPointerDown(PointerEventData eventData)
    {
        Debug.Log("OnPointerDown " );

        TouchDown();
       
    }
    /// <summary>
    /// World-unit limit between neighbours; in a 3x3 grid, 3 units passes (3 &lt; 3.5) and 4 fails.
    /// An unknown grid gives 0, so only a word's first tile can be picked.
    /// </summary>
    private float MaxDistanceLimit { 
        get {
            if (transform.parent.parent.gameObject.name.Contains("2x2"))
            {
                return 6;
            }
            else if (transform.parent.parent.gameObject.name.Contains("3x3"))
            {
                return 3.5f;
            }
            else if (transform.parent.parent.gameObject.name.Contains("4x4"))
            {

                return 2.8f;
            }
            return 0;
        }
    }
    private void TouchDown()
    {


        // isDone stops one tile being used twice in a word until Reset.
        if (isclickAllow && !isDone)
        {
            if (AppController.prevTile != null)
            {

                float distance = Vector3.Distance(AppController.prevTile.transform.position, gameObject.transform.position);
            
                if (distance < MaxDistanceLimit)
                {

                    selectTile();
                }

            }

            else
            {


                // First tile of a word: clear the sequence and the word before adding to them.
                AppController.sequenceGameObjects = new List<GameObject>();
                TileTouchUp.finalWord = string.Empty;
                selectTile();

            }


        }
    }

    private void selectTile()
    {
        animParent.DORestartById(touchId);

        TileTouchUp.finalWord += gameObject.name;

        GameManagger.instance.gameData.HintText.GetComponent<UnityEngine.UI.Text>().text = TileTouchUp.finalWord;
        AppController.sequenceGameObjects.Add(gameObject);
        AppController.prevTile = gameObject;
       
        // Yellow marks a picked tile; Reset sets white and CorectTapAnimation sets green.
        gameObject.transform.parent.gameObject.GetComponent<UnityEngine.UI.Image>().color = new Color(1f,1f,0,1f);
        AppController.isTouched = true;
       
        isDone = true;
        
        SoundHandler.instance.TileTap();
    }
    public void WrongTapAnimation()
    {
        animParent.DORestartAllById(wrongTapId);
        animParent.DORestartById(RotationId);
    }
    public void CorectTapAnimation()
    {
        transform.parent.gameObject.GetComponent<UnityEngine.UI.Image>().color = new Color(0, 1, 0, 1);
        animParent.DORestartById(RotationId);
    }

}
