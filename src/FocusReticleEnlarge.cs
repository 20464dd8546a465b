/*
 * Moves four corner markers of a framing reticle outward and resizes a BoxCollider2D on another
 * object, based on two mode flags and two upgrade levels read from PlayerPrefs. Start caches each
 * corner's original local position. Every Update then places the corners relative to those cached
 * positions, so the cached values are the baseline for every offset. Wide mode spreads the corners
 * horizontally and widens the collider, tele mode spreads them vertically and makes it taller, and
 * both can apply at once. The collider width is set first and its height second, and each step
 * reads the other axis back from the collider.
 */
using UnityEngine;
using UnityEngine.UI;


public class FocusReticleEnlarge : MonoBehaviour {
    public GameObject upLeftFoc;
    public GameObject upRightFoc;
    public GameObject downLeftFoc;
    public GameObject downRightFoc;
    public GameObject colliderFocus;
    public GameObject updateHan;
    public bool wideAngle;
    public bool teleScope;

    private Vector2 upLeftPos;
    private Vector2 downLeftPos;
    private Vector2 upRightPos;
    private Vector2 downRightPos;

    public bool onceTriggerWide;
    public bool onceTriggerTele;

    /// <summary>
    /// Recomputed every frame as the stored upgrade count plus one, so a missing key, which GetInt
    /// reads as 0, gives level 1.
    /// </summary>
    public int teleScopeLevel;
    public int wideAngleLevel;
    /// <summary>
    /// These persist between frames, so a level that matches no switch case leaves the previous
    /// frame's size in place.
    /// </summary>
    private float colliderSizeX;
    private float colliderSizeY;


    void Start()
    {
        // This must run before the first Update, because Update offsets from these cached
        // positions rather than from the current ones.
        upLeftPos = upLeftFoc.transform.localPosition;
        downLeftPos = downLeftFoc.transform.localPosition;
        upRightPos = upRightFoc.transform.localPosition;
        downRightPos = downRightFoc.transform.localPosition;
        


    }

    void Update()
    {
        teleScopeLevel = PlayerPrefs.GetInt("teleUpgrade") + 1;
        wideAngleLevel = PlayerPrefs.GetInt("wideUpgrade") + 1;


        // Runs once per entry into wide-only mode. Clearing onceTriggerWide stops repeat moves, so
        // a level change while staying in this mode doesn't move the corners. Setting
        // onceTriggerTele lets a later switch to tele-only fire. Example: a stored wideUpgrade of
        // 2 gives level 3, which moves the left corners 3 units left and the right corners 3 units
        // right.
        if (wideAngle && !teleScope && onceTriggerWide)
        {
            upLeftFoc.transform.localPosition = new Vector2(upLeftPos.x - wideAngleLevel, upLeftPos.y);
            downLeftFoc.transform.localPosition = new Vector2(downLeftPos.x - wideAngleLevel, downLeftPos.y);
            upRightFoc.transform.localPosition = new Vector2(upRightPos.x + wideAngleLevel, upRightPos.y);
            downRightFoc.transform.localPosition = new Vector2(downRightPos.x + wideAngleLevel, downRightPos.y);
            onceTriggerWide = false;
            onceTriggerTele = true;
        }


        // Mirrors the wide branch on the y axis: the upper corners go up and the lower ones go
        // down, by the tele level.
        if (teleScope && !wideAngle && onceTriggerTele)
        {
            upLeftFoc.transform.localPosition = new Vector2(upLeftPos.x, upLeftPos.y + teleScopeLevel);
            downLeftFoc.transform.localPosition = new Vector2(downLeftPos.x, downLeftPos.y - teleScopeLevel);
            upRightFoc.transform.localPosition = new Vector2(upRightPos.x, upRightPos.y + teleScopeLevel);
            downRightFoc.transform.localPosition = new Vector2(downRightPos.x, downRightPos.y - teleScopeLevel);
            onceTriggerTele = false;
            onceTriggerWide = true;
        }

        // Combined mode reapplies both offsets every frame and re-arms both single-mode branches
        // for when one flag is turned off.
        if (wideAngle && teleScope)
        {
            upLeftFoc.transform.localPosition = new Vector2(upLeftPos.x - wideAngleLevel, upLeftPos.y + teleScopeLevel);
            downLeftFoc.transform.localPosition = new Vector2(downLeftPos.x - wideAngleLevel, downLeftPos.y - teleScopeLevel);
            upRightFoc.transform.localPosition = new Vector2(upRightPos.x + wideAngleLevel, upRightPos.y + teleScopeLevel);
            downRightFoc.transform.localPosition = new Vector2(downRightPos.x + wideAngleLevel, downRightPos.y - teleScopeLevel);
            onceTriggerWide = true;
            onceTriggerTele = true;
        }


        // Restores the cached positions every frame and re-arms both single-mode branches.
        if (!wideAngle && !teleScope)
        {
            onceTriggerWide = true;
            onceTriggerTele = true;
            upLeftFoc.transform.localPosition = upLeftPos;
            downLeftFoc.transform.localPosition = downLeftPos;
            upRightFoc.transform.localPosition = upRightPos;
            downRightFoc.transform.localPosition = downRightPos;
        }



        if (wideAngle)
        {
            // Levels 1 to 6 map to a width of 2 × level + 3, so level 4 gives 11.
            switch(wideAngleLevel)
            {
                case 1:
                    colliderSizeX = 5f;
                break;

                case 2:
                    colliderSizeX = 7f;
                    break;

                case 3:
                    colliderSizeX = 9f;
                    break;

                case 4:
                    colliderSizeX = 11f;
                    break;

                case 5:
                    colliderSizeX = 13f;
                    break;

                case 6:
                    colliderSizeX = 15f;
                    break;
            }
            // Keeps the current height, so this step changes only the width; the tele step below
            // then sets the height.
            colliderSizeY = colliderFocus.GetComponent<BoxCollider2D>().size.y;
            colliderFocus.GetComponent<BoxCollider2D>().size = new Vector2(colliderSizeX, colliderSizeY);
        }

        else
        {
            // Without wide mode the width falls back to 3.
            colliderSizeX = 3f;
            colliderSizeY = colliderFocus.GetComponent<BoxCollider2D>().size.y;
            colliderFocus.GetComponent<BoxCollider2D>().size = new Vector2(colliderSizeX, colliderSizeY);
        }

        if (teleScope)
        {
            switch (teleScopeLevel)
            {
                case 1:
                    colliderSizeY = 5f;
                    break;

                case 2:
                    colliderSizeY = 7f;
                    break;

                case 3:
                    colliderSizeY = 9f;
                    break;

                case 4:
                    colliderSizeY = 11f;
                    break;

                case 5:
                    colliderSizeY = 13f;
                    break;

                case 6:
                    colliderSizeY = 15f;
                    break;
            }
            // Reads back the width written just above, so both axes end up set in the same frame;
            // for example, wide level 3 with tele off gives a 9 by 3 collider.
            colliderSizeX = colliderFocus.GetComponent<BoxCollider2D>().size.x;
            colliderFocus.GetComponent<BoxCollider2D>().size = new Vector2(colliderSizeX, colliderSizeY);
        }

        else
        {
            colliderSizeY = 3f;
            colliderSizeX = colliderFocus.GetComponent<BoxCollider2D>().size.x;
            colliderFocus.GetComponent<BoxCollider2D>().size = new Vector2(colliderSizeX, colliderSizeY);   
        }
    }


}
