/*
 * A grid tile component that stores its value, grid position, row, column and selection flag, and
 * routes taps to the active grid logic. SelectTile does one of two things: on an already selected
 * tile it tries to undo the last selection; otherwise it asks the grid whether the tile may join
 * the selection. On success it marks itself selected, plays a sound, updates the points calculator
 * and counter, draws a connection and swaps to the selected sprite. The static
 * GameStatus.isTutorial and GameStatus.target choose between Grid and three tutorial grid and
 * points types. SetBouns spawns a TimeBonusScript object that carries this tile's grid position.
 */
using UnityEngine;

public class Tile : MonoBehaviour {

    /// <summary>
    /// Starts true; in this class it is read and written only through SetToRotate and GetToRotate.
    /// </summary>
    private bool toRotate = true;
    /// <summary>
    /// The bonus value chosen in SetBouns, which may be the value passed in or the override value
    /// 2.
    /// </summary>
    private int bonusTime; 
    /// <summary>
    /// The spawned bonus object; it stays null until SetBouns instantiates one.
    /// </summary>
    private GameObject bonusObj;

    //MY VARIABLES
    public int gridPos; //position on the grid of the tile
    private int column; //column position on the scene
    private int row; //row position on the scene
    public int value; //value of the tile
    public float rotationSpeed = 0.0f;
    /// <summary>
    /// Toggled by SelectTile and DeselectTile; the sprite swap reads this flag to pick the default
    /// or selected artwork.
    /// </summary>
    private bool isSelected;
    private float x, y; //position

    public GameObject timeBonus;
    public AudioClip audioClip_select;


    /// <summary>
    /// Does nothing on a tile that is not selected. Otherwise it clears the flag first so that
    /// ChangeSprite receives false and returns the default sprite. It needs a scene object named
    /// SpritesSelector that carries a SpritesHandler.
    /// </summary>
    public void DeselectTile()
    {
        if (GetIsSelected() == false)
            return;

        SetSelected(false);
        GetComponent<SpriteRenderer>().sprite = GameObject.Find("SpritesSelector").GetComponent<SpritesHandler>().ChangeSprite(GetValue(), GetIsSelected());
    }
    /// <summary>
    /// TouchHandler2 calls this on touch Began and Moved and on every frame of a mouse drag, so one
    /// drag can call it many times on the same tile. The grid's checks decide what each call
    /// changes.
    /// </summary>
    public void SelectTile()
    {
        // A tap on a tile that is already selected never reselects it. The grid decides whether it
        // is the most recently selected tile and, if so, removes it. The method always returns
        // after this branch.
        if (GetIsSelected() == true)
        {
            if (GameStatus.isTutorial == true)
            {
                // Tutorial stages 1, 2 and 3 each have their own grid type; in tutorial mode, any
                // other target value leaves the tile untouched.
                if (GameStatus.target == 1)
                {
                    if (GameObject.Find("Grid").GetComponent<Grid_tutorial>().CanRemoveLastTileSelection(gridPos))
                    {
                        GameObject.Find("Grid").GetComponent<Grid_tutorial>().RemovibleFromIfPossibleSelection(gridPos); //METHOD TO REMOVE FROM SELECTED PIECES
                    }
                }
                else if (GameStatus.target == 2)
                {
                    if (GameObject.Find("Grid").GetComponent<Grid_tutorial_2>().CanRemoveLastTileSelection(gridPos))
                    {
                        GameObject.Find("Grid").GetComponent<Grid_tutorial_2>().RemovibleFromIfPossibleSelection(gridPos); //METHOD TO REMOVE FROM SELECTED PIECES
                    }

                }
                else if (GameStatus.target == 3)
                {
                    if (GameObject.Find("Grid").GetComponent<Grid_tutorial_3>().CanRemoveLastTileSelection(gridPos))
                    {
                        GameObject.Find("Grid").GetComponent<Grid_tutorial_3>().RemovibleFromIfPossibleSelection(gridPos); //METHOD TO REMOVE FROM SELECTED PIECES
                    }
                }
            }
            else
            {
                if (GameObject.Find("Grid").GetComponent<Grid>().CanRemoveLastTileSelection(gridPos))
                {
                    GameObject.Find("Grid").GetComponent<Grid>().RemovibleFromIfPossibleSelection(gridPos); //METHOD TO REMOVE FROM SELECTED PIECES
                }
            }
            return;
        }

        // Stays false in tutorial mode when target is not 1 to 3, so the early return below skips
        // selection.
        bool isPossible = false;

        if (GameStatus.isTutorial == true)
        {
            if (GameStatus.target == 1)
            {
                isPossible = Object.FindObjectOfType<Grid_tutorial>().isAddesToSelection(GetGridPos());
            }
            else if (GameStatus.target == 2)
            {
                isPossible = Object.FindObjectOfType<Grid_tutorial_2>().isAddesToSelection(GetGridPos());
            }
            else if (GameStatus.target == 3)
            {
                isPossible = Object.FindObjectOfType<Grid_tutorial_3>().isAddesToSelection(GetGridPos());    //TUTORIAL PART CHECK TO SEE IF THE NEW SELECTION IS POSSIBLE OR NOT
            }
        }
        else
        {
            isPossible = Object.FindObjectOfType<Grid>().isAddesToSelection(GetGridPos());    //CHECK TO SEE IF THE NEW SELECTION IS POSSIBLE OR NOT 
        }

        if (isPossible == false)
            return;

        // Set before the sprite swap below so that ChangeSprite receives true and returns the
        // selected artwork.
        SetSelected(true);

        // The selection sound plays only when the sounds preference is on; it plays at the tile's
        // position.
        if (PreferencesGetter.isSoundsOn)
        {
            PlayAudioClip.PlayClipAt(audioClip_select, this.gameObject.transform.position);
        }

        // Every mode runs the same five steps in the same order: enlarge the counter label, apply
        // the tile value to the static calculator, set the counter text, create the connection,
        // then swap the sprite.
        if (GameStatus.isTutorial == true)
        {
            if (GameStatus.target == 1)
            {

                //GROW LABEL ZOOM
                Points_tutorial.GrowCurrentCounterSelectedTile();
                //APPLY THE OPERATION ON THE CALCULATOR NUM
                Points_tutorial.GrowCurrentCalculator(GetValue());
                //SET CURRENT COUNTER SELECTED TILE TEXT
                Object.FindObjectOfType<Points_tutorial>().SetCurrentCounterText(GetValue());
                //CREATE CONNECTION
                GameObject.Find("Grid").GetComponent<Grid_tutorial>().CreateConnection();
                GetComponent<SpriteRenderer>().sprite = GameObject.Find("SpritesSelector").GetComponent<SpritesHandler>().ChangeSprite(GetValue(), GetIsSelected());
            }
            else if (GameStatus.target == 2)
            {

                //GROW LABEL ZOOM
                Points_tutorial2.GrowCurrentCounterSelectedTile();
                //APPLY THE OPERATION ON THE CALCULATOR NUM
                Points_tutorial2.GrowCurrentCalculator(GetValue());
                //SET CURRENT COUNTER SELECTED TILE TEXT
                Object.FindObjectOfType<Points_tutorial2>().SetCurrentCounterText(GetValue());
                //CREATE CONNECTION
                GameObject.Find("Grid").GetComponent<Grid_tutorial_2>().CreateConnection();
                GetComponent<SpriteRenderer>().sprite = GameObject.Find("SpritesSelector").GetComponent<SpritesHandler>().ChangeSprite(GetValue(), GetIsSelected());

            }
            else if (GameStatus.target == 3)
            {

                //GROW LABEL ZOOM
                Points_tutorial3.GrowCurrentCounterSelectedTile();
                //APPLY THE OPERATION ON THE CALCULATOR NUM
                Points_tutorial3.GrowCurrentCalculator(GetValue());
                //SET CURRENT COUNTER SELECTED TILE TEXT
                Object.FindObjectOfType<Points_tutorial3>().SetCurrentCounterText(GetValue());
                //CREATE CONNECTION
                GameObject.Find("Grid").GetComponent<Grid_tutorial_3>().CreateConnection();
                GetComponent<SpriteRenderer>().sprite = GameObject.Find("SpritesSelector").GetComponent<SpritesHandler>().ChangeSprite(GetValue(), GetIsSelected());
            }
        }
        else
        {
            //GROW LABEL ZOOM
            Points.GrowCurrentCounterSelectedTile();
            //APPLY THE OPERATION ON THE CALCULATOR NUM
            Points.GrowCurrentCalculator(GetValue());
            //SET CURRENT COUNTER SELECTED TILE TEXT
            Object.FindObjectOfType<Points>().SetCurrentCounterText(GetValue());
            //CREATE CONNECTION
            GameObject.Find("Grid").GetComponent<Grid>().CreateConnection();
            GetComponent<SpriteRenderer>().sprite = GameObject.Find("SpritesSelector").GetComponent<SpritesHandler>().ChangeSprite(GetValue(), GetIsSelected());
        }

    }

    /// <summary>
    /// Delays the animator trigger by 0.3 seconds. Invoke looks the method up by its string name,
    /// so renaming StartScaleAnimation silently stops the animation.
    /// </summary>
    public void ScaleTile()
    {
        Invoke("StartScaleAnimation", 0.3f);
    }

    public void StartScaleAnimation()
    {
        // The Animator on this GameObject must define a rotation_trigger parameter.
        gameObject.GetComponent<Animator>().SetTrigger("rotation_trigger");
    }

    void Start()
    {
        bonusObj = null;
    }
    
    public GameObject GetBonusObj()
    {
        return bonusObj;
    }

    public void SetToRotate(bool _toRotate)
    {
        toRotate = _toRotate;
    }

    public bool GetToRotate()
    {
        return toRotate;
    }

    public void SetSelected(bool _isSelected)
    {
        isSelected = _isSelected;
    }

    public bool GetIsSelected()
    {
        return isSelected;
    }

    public void SetValue(int _value)
    {
        value = _value;
    }

    public int GetValue()
    {
        return value;
    }

    public void SetColumn(int _column)
    {
        column = _column;
    }

    public int GetColumn()
    {
        return column;
    }

    public void SetRow(int _row)
    {
        row = _row;
    }

    public int GetRow()
    {
        return row;
    }

    public void SetX(float _x)
    {
        x = _x;
    }

    public float GetX()
    {
        return x;
    }


    public void SetY(float _y)
    {
        y = _y;
    }

    public float GetY()
    {
        return y;
    }

    public void SetGridPos(int _gridPos)
    {
        gridPos = _gridPos;
    }

    public int GetGridPos()
    {
        return gridPos;
    }


    /// <summary>
    /// type is one of "freez", "skip", "multiply" or "time", and an empty string spawns nothing. A
    /// special type whose bonus is already active in the UnlockSpecialBonusHandler becomes a "time"
    /// bonus of value 2. For example, SetBouns(10, "skip") with skip already active stores 2 and
    /// spawns a "time" bonus.
    /// </summary>
    public void SetBouns(int _bonusTime, string type) //set bonus and instantiate bonus object
    {
        int tmpBonusTime = _bonusTime;
        string tmpType = type;

        // These checks read the original type, not tmpType; the first one that matches sets value
        // 2 and type "time".
        if (type.Equals("freez") && Object.FindObjectOfType<UnlockSpecialBonusHandler>().GetFreezActiveStatus() == true)
        {
            tmpBonusTime = 2;
            tmpType = "time";
        }
        else if(type.Equals("skip") && Object.FindObjectOfType<UnlockSpecialBonusHandler>().GetSkipActiveStatus() == true)
        {
            tmpBonusTime = 2;
            tmpType = "time";
        }
        else if (type.Equals("multiply") && Object.FindObjectOfType<UnlockSpecialBonusHandler>().GetMultiplyActiveStatus() == true)
        {
            tmpBonusTime = 2;
            tmpType = "time";
        }

        // A separate rule: a "freez" bonus also becomes "time" with value 2 while the Countdown on
        // the Timer object has isFreezTime set, even if the check above did not match.
        if (type.Equals("freez") && GameObject.Find("Timer").GetComponent<Countdown>().isFreezTime == true)
        {
            tmpBonusTime = 2;
            tmpType = "time";
        }

        bonusTime = tmpBonusTime;

        // The test uses the original type, so an empty type still stores bonusTime but creates no
        // object.
        if (type != string.Empty)
        {
            //increse to timer ( + time )
            Vector3 pos = new Vector3(transform.position.x + 50.0f, transform.position.y + 50.0f, transform.position.z);

            bonusObj = Instantiate(timeBonus ,pos, Quaternion.identity) as GameObject;
            // The type must be set before the sprite, because SetSpriteBonus reads GetBonusType to
            // choose the artwork.
            bonusObj.GetComponent<TimeBonusScript>().SetBonusType(tmpType);
            // For a "time" bonus the sprite comes from ChangeBonusSprite(bonusTime), which only
            // has artwork for 2, 5, 10, 20 and 30.
            bonusObj.GetComponent<TimeBonusScript>().SetSpriteBonus(bonusTime);
            bonusObj.GetComponent<TimeBonusScript>().SetValue(bonusTime);
            // Storing the tile's grid position on the bonus links the bonus back to its tile.
            bonusObj.GetComponent<TimeBonusScript>().SetGridBonusPos(GetGridPos());
         }
    }

    public int GetBonusTime()
    {
        return bonusTime;
    }

    /// <summary>
    /// Unity's Destroy removes the object at the end of the current frame, not at once.
    /// </summary>
    public void DestroyTileObject()
    {
        Destroy(this.gameObject);
    }

}
