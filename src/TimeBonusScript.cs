/*
 * A bonus marker spawned by Tile.SetBouns. It carries a type and a value, shows a matching sprite,
 * and when collected glides toward a target on screen. SetBonusType sets the destination from
 * static positions on UnlockSpecialBonusHandler. MoveBonusToTimer starts the movement that Update
 * carries out, applies the type's effect on the handler outside tutorials, and 0.2 seconds later
 * triggers the timer label's animation. Start looks up the Animator and the handler object.
 */
using UnityEngine;

public class TimeBonusScript : MonoBehaviour {

    private Animator animator;
    //MY VARIABLES
    private int value;
    private int gridPos;

    /// <summary>
    /// The interpolation rate per second that Update uses.
    /// </summary>
    private float speed = 15.0f;
    private Vector3 endVector;
    private bool isToMove;
    private string bonusType;

    public GameObject unlockSpecialHandlerGO;
    public Sprite[] extraBonusSprites;

    void Start ()
    {
        // Replaces any inspector-assigned value with the scene object named
        // UnlockSpecialBonusHandler.
        unlockSpecialHandlerGO = GameObject.Find("UnlockSpecialBonusHandler");
        animator = GetComponent<Animator>();
    }
 
    void Update() 
    {
        if(isToMove == true)
        {
            // Each frame, Lerp covers speed times deltaTime of the remaining distance; at 60 fps
            // that is 15 times about 0.0167, roughly 0.25, so the motion slows near the target.
            // Unity's Vector3 inequality compares approximately, which lets this branch end and
            // clear isToMove.
            if(transform.position != endVector)
            {
                transform.position = Vector3.Lerp(transform.position, endVector, speed * Time.deltaTime); 
            }
            else
            {
                isToMove = false;
            }

        }
    }

    public void SetGridBonusPos(int pos)
    {
        gridPos = pos;
    }

    public int GetGridPos()
    {
        return gridPos;
    }

    public void SetValue(int v)
    {
        value = v;
    }

    public int GetValue()
    {
        return value;
    }

    public void AnimateTime()
    {
        // Needs a scene object named TimerText whose Animator has a time_zoom trigger.
        GameObject.Find("TimerText").GetComponent<Animator>().SetTrigger("time_zoom");
    }

    public void SetBonusType(string type)
    {
        bonusType = type;

        // A type outside these four leaves endVector unchanged.
        if(type == "freez")
        {
            endVector = UnlockSpecialBonusHandler.posFreezButton;
        }
        else if(type == "skip")
        {
            endVector = UnlockSpecialBonusHandler.posSkipButton;
        }
        else if(type == "multiply")
        {
            endVector = UnlockSpecialBonusHandler.posMultiplyButton;
        }
        else if(type == "time")
        {
            endVector = UnlockSpecialBonusHandler.posTimerText;
        }
    }

    public string GetBonusType()
    {
        return bonusType;
    }

    /// <summary>
    /// Reads the stored type, so SetBonusType must run first, and an unknown type leaves the
    /// current sprite. extraBonusSprites needs at least three entries, for freez, skip and multiply
    /// in that order.
    /// </summary>
    public void SetSpriteBonus(int bonus)
    {
        if(GetBonusType().Equals("time"))
        {
            gameObject.GetComponent<SpriteRenderer>().sprite = Object.FindObjectOfType<SpritesHandler>().ChangeBonusSprite(bonus);
        }
        else if(GetBonusType().Equals("freez"))
        {
            gameObject.GetComponent<SpriteRenderer>().sprite = extraBonusSprites[0];
        }
        else if (GetBonusType().Equals("skip"))
        {
            gameObject.GetComponent<SpriteRenderer>().sprite = extraBonusSprites[1];
        }
        else if (GetBonusType().Equals("multiply"))
        {
            gameObject.GetComponent<SpriteRenderer>().sprite = extraBonusSprites[2];
        }
    }

    public void DisappearAnimation()
    {
        // Uses the Animator fetched in Start, which needs a disappearTrigger parameter.
        animator.SetTrigger("disappearTrigger");
    }

    /// <summary>
    /// Starts the movement that Update performs. In tutorial mode the destination becomes the
    /// TimerText transform position passed through ScreenToWorldPoint, and no handler effect is
    /// applied. Otherwise a "time" bonus calls IncreseToFreez, and each special type sets its
    /// active status to true.
    /// </summary>
    public void MoveBonusToTimer()
    {
        isToMove = true;

        if (GameStatus.isTutorial == true)
        {
            endVector = Camera.main.ScreenToWorldPoint(GameObject.Find("TimerText").transform.position);
        }
        else
        {
            if(GetBonusType().Equals("time"))
            {
                unlockSpecialHandlerGO.GetComponent<UnlockSpecialBonusHandler>().IncreseToFreez();
            }
            else if (GetBonusType().Equals("freez"))
            {
                unlockSpecialHandlerGO.GetComponent<UnlockSpecialBonusHandler>().SetFreezActiveStatus(true);
            }
            else if(GetBonusType().Equals("multiply"))
            {
                unlockSpecialHandlerGO.GetComponent<UnlockSpecialBonusHandler>().SetMultiplyActiveStatus(true);
            }
            else if(GetBonusType().Equals("skip"))
            {
                unlockSpecialHandlerGO.GetComponent<UnlockSpecialBonusHandler>().SetSkipActiveStatus(true);
            }
        }
        
        // Invoke calls AnimateTime by its string name after 0.2 seconds.
        Invoke("AnimateTime", 0.2f);
    }

    public void DestroyBonus()
    {
        Destroy(this.gameObject);
    }
}
