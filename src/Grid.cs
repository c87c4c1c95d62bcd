using UnityEngine;
using UnityEngine.SceneManagement;
using System.Collections.Generic;

/// <summary>
/// Cells are numbered 0 to 15 row by row, four per row, so index = (row - 1) * 4 + (column - 1);
/// vincles, the solution chain, the selection and the grid list all use this numbering.
/// </summary>
public class Grid : MonoBehaviour {
    
    /// <summary>
    /// Played when RemoveOrDeselectTiles accepts a chain or SkipLevel advances, unless a bonus
    /// sound is marked as running.
    /// </summary>
    public AudioClip audioClip_correctSequence;
    /// <summary>
    /// Played when ChooseBonusTile places a time bonus or a pending power-up, under the same
    /// bonus-sound guard.
    /// </summary>
    public AudioClip audioClip_bonusApparance;

    /// <summary>
    /// Percent chance, against a roll of 1 to 100, that a new board gets a random bonus; Start sets
    /// it to 100 in debug and to 30 to 40 otherwise, growing with the stored best target.
    /// </summary>
    private int limitProbabilityTotal;
    
    /// <summary>
    /// Board origin and the spacing between neighbouring tile centres in world units; Start turns
    /// them into the four X and four Y tile coordinates.
    /// </summary>
    public float bottomColliderBoard;
    public float leftColliderBoard;
    public float tileColliderRadius;
    
    /// <summary>
    /// Connection piece for horizontal steps and, rotated 90 degrees, for vertical steps;
    /// CreateConnection picks among the three prefabs by the index difference of the step.
    /// </summary>
    public GameObject connectionPref;
    /// <summary>
    /// Used for index differences of plus or minus 5, the diagonal on which row and column change
    /// in the same direction.
    /// </summary>
    public GameObject connectionPref2;
    /// <summary>
    /// Used for index differences of plus or minus 3, the diagonal on which row and column change
    /// in opposite directions.
    /// </summary>
    public GameObject connectionPref3;
    /// <summary>
    /// Tile prefab; DrawGrid reads a Tile and a SpriteRenderer component from each copy.
    /// </summary>
    public GameObject tile;

    /// <summary>
    /// Cleared by the first RegenerateAllGrid call; both of its branches generate the board the
    /// same way.
    /// </summary>
    bool isFirstLunch = true;

    /// <summary>
    /// Pending power-up flags set through the SetIsTo setters; ChooseBonusTile places one of them
    /// on the next board and clears it, with freez winning over skip and skip over multiply when
    /// several are set.
    /// </summary>
    bool isToShowFreez = false;
    bool isToShowSkip = false;
    bool isToShowMultiply = false;

    //Generate Mode Variables
    public int targetToShowBouns5 = 10;
    /// <summary>
    /// Targets at or below these thresholds turn a rolled 5 or 10 second bonus into 2 seconds; with
    /// the defaults a 5 s bonus needs a target above 10 and a 10 s bonus a target above 30.
    /// </summary>
    public int targetToShowBouns10 = 30;

    
    
    /// <summary>
    /// Board state is static so the static RemoveOrDeselectTiles can reach it; there is one shared
    /// copy however many Grid components exist, and Start replaces grid, TRACK_POSITION, selection
    /// and connectionsList with new empty lists.
    /// </summary>
    public static List<int> selection;
    /// <summary>
    /// Tile objects by cell index, filled by DrawGrid in index order.
    /// </summary>
    public static List<GameObject> grid;
    /// <summary>
    /// Connection objects in creation order, so the last one belongs to the newest step and is the
    /// one RemovibleFromIfPossibleSelection destroys.
    /// </summary>
    public static List<GameObject> connectionsList;
    /// <summary>
    /// Cells of the hidden solution chain in path order; entry k pairs with VALUESLISTTARGET[k].
    /// </summary>
    public static List<int> TRACK_POSITION;
    public static int[] VALUES_BONUS_ARRAY;
    /// <summary>
    /// Decoy values -3 to -1 and 1 to 9, used by DrawGrid for targets up to 18; zero never appears.
    /// </summary>
    public static  List<int> VALUES_ARRAY;
    public static List<int> VALUES_ARRAY_EXTENDED;
    /// <summary>
    /// X and Y coordinates for columns and rows 1 to 4, filled in Start from the collider settings.
    /// </summary>
    public static float[] X_RANGE_ARRAY;
    public static float[] Y_RANGE_ARRAY;

    /// <summary>
    /// Value for each chain cell, parallel to TRACK_POSITION; a finished chain's values add up to
    /// GameStatus.target because they are built from pairs with known sums.
    /// </summary>
    List<int> VALUESLISTTARGET = new List<int>();
      
    /// <summary>
    /// Neighbours of each cell, diagonals included: vincles[p] lists the cells a path may step to
    /// from p. Example: corner cell 0 reaches 1, 4 and 5, while inner cell 5 reaches all eight
    /// cells around it.
    /// </summary>
    public static List<int[]> vincles = new List<int[]>{
        new int[] { 4, 5, 1 },
        new int[] { 0, 4, 5, 6, 2 },
        new int[] { 1, 3, 5, 6, 7 },
        new int[] { 2, 6, 7 },
        new int[] { 0, 1, 5, 8, 9 },
        new int[] { 0, 1, 2, 4, 6, 8, 9, 10 },
        new int[] { 1, 2, 3, 5, 7, 9, 10, 11 },
        new int[] { 3, 2, 6, 10, 11 },
        new int[] { 4, 5, 9, 12, 13 },
        new int[] { 4, 5, 6, 8, 10, 12, 13, 14 },
        new int[] { 5, 6, 7, 9, 11, 13, 14, 15 },
        new int[] { 7, 6, 10, 14, 15 },
        new int[] { 8, 9, 13 },
        new int[] { 8, 9, 10, 12, 14},
        new int[] { 13, 9, 10, 11, 15 },
        new int[] { 10, 11, 14}
    };    

    /// <summary>
    /// Each solutions_target_N lists pairs adding up to N, handed out by returnList; targets above
    /// 10 are reached by combining several pairs. Example: solutions_target_1 gives -3+4, -2+3 or
    /// -1+2. A pair's order here does not matter, because the generators shuffle the drawn values
    /// before placing them.
    /// </summary>
    List<int[]> solutions_target_1 = new List<int[]> {
        new int[] { -3, 4 },
        new int[] { -2, 3 },
        new int[] { -1, 2 }
    };
    List<int[]> solutions_target_2 = new List<int[]>{
        new int[] { -3, 5 },
        new int[] { -2, 4 },
        new int[] { -1, 3 },
        new int[] { 1, 1 }
    };
    List<int[]> solutions_target_3 = new List<int[]>{
        new int[] { -3, 6 },
        new int[] { -2, 5 },
        new int[] { -1, 4 },
        new int[] { 1, 2 }
    };
    List<int[]> solutions_target_4 = new List<int[]>{
        new int[] { -3, 7 },
        new int[] { -2, 6 },
        new int[] { -1, 5 },
        new int[] { 1, 3 },
        new int[] { 2, 2 }
    };
    List<int[]> solutions_target_5 = new List<int[]>{
        new int[] { -3, 8 },
        new int[] { -2, 7 },
        new int[] { -1, 6 },
        new int[] { 1, 4 },
        new int[] { 2, 3 }
    };
    List<int[]> solutions_target_6 = new List<int[]> {
        new int[] { -3, 9 },
        new int[] { -2, 8 },
        new int[] { -1, 7 },
        new int[] { 1, 5 },
        new int[] { 2, 4 },
        new int[] { 3, 3 }
    };
    List<int[]> solutions_target_7 = new List<int[]>{
        new int[] { -2, 9 },
        new int[] { -1, 8 },
        new int[] { 1, 6 },
        new int[] { 2, 5 },
        new int[] { 3, 4 }
    };
    List<int[]> solutions_target_8 = new List<int[]>{
        new int[] { -1, 9 },
        new int[] { 1, 7 },
        new int[] { 2, 6 },
        new int[] { 3, 5 },
        new int[] { 4, 4 }
    };
    List<int[]> solutions_target_9 = new List<int[]>{
        new int[] { 1, 8 },
        new int[] { 2, 7 },
        new int[] { 3, 6 },
        new int[] { 4, 5 }
    };
    List<int[]> solutions_target_10 = new List<int[]>{
        new int[] { 1, 9 },
        new int[] { 2, 8 },
        new int[] { 3, 7 },
        new int[] { 4, 6 },
        new int[] { 5, 5 }
    };
    List<int[]> solutions_target_11 = new List<int[]> {
        new int[] { 2, 9 },
        new int[] { 3, 8 },
        new int[] { 4, 7 },
        new int[] { 5, 6 }
    };
    List<int[]> solutions_target_12 = new List<int[]>{
        new int[] { 3, 9 },
        new int[] { 4, 8 },
        new int[] { 5, 7 },
        new int[] { 6, 6 }
    };
    List<int[]> solutions_target_13 = new List<int[]>{
        new int[] { 4, 9 },
        new int[] { 5, 8 },
        new int[] { 6, 7 }
    };
    List<int[]> solutions_target_14 = new List<int[]>{
        new int[] { 5, 9 },
        new int[] { 6, 8 },
        new int[] { 7, 7 }
    };
    /// <summary>
    /// From 15 on the tables include pairs with one value above 9, so chains for bigger targets can
    /// hold two-digit tiles; the largest value in any table is 18.
    /// </summary>
    List<int[]> solutions_target_15 = new List<int[]> {
        new int[] { 6, 9 },
        new int[] { 7, 8 },
        new int[] { 14, 1 },
        new int[] { 13, 2 },
        new int[] { 12, 3 },
        new int[] { 11, 4 },
        new int[] { 10, 5 }
    };
    List<int[]> solutions_target_16 = new List<int[]>{
        new int[] { 7, 9 },
        new int[] { 8, 8 },
        new int[] { 15, 1 },
        new int[] { 14, 2 },
        new int[] { 13, 3 },
        new int[] { 12, 4 },
        new int[] { 11, 5 },
        new int[] { 10, 6 }
    };
    List<int[]> solutions_target_17 = new List<int[]> {
        new int[] { 8, 9 },
        new int[] { 16, 1 },
        new int[] { 15, 2 },
        new int[] { 14, 3 },
        new int[] { 13, 4 },
        new int[] { 12, 5 },
        new int[] { 11, 6 },
        new int[] { 10, 7 }
    };
    List<int[]> solutions_target_18 = new List<int[]> {
        new int[] { 9, 9 },
        new int[] { 17, 1 },
        new int[] { 16, 2 },
        new int[] { 15, 3 },
        new int[] { 14, 4 },
        new int[] { 13, 5 },
        new int[] { 12, 6 },
        new int[] { 11, 7 },
        new int[] { 10, 8 }
    };
    List<int[]> solutions_target_19 = new List<int[]> {
        new int[] { 18, 1 },
        new int[] { 17, 2 },
        new int[] { 16, 3 },
        new int[] { 15, 4 },
        new int[] { 14, 5 },
        new int[] { 13, 6 },
        new int[] { 12, 7 },
        new int[] { 11, 8 },
        new int[] { 10, 9 }
    };
    List<int[]> solutions_target_20 = new List<int[]>{
        new int[] { 18, 2 },
        new int[] { 17, 3 },
        new int[] { 16, 4 },
        new int[] { 15, 5 },
        new int[] { 14, 6 },
        new int[] { 13, 7 },
        new int[] { 12, 8 },
        new int[] { 11, 9 },
        new int[] { 10, 10 }
    };
    List<int[]> solutions_target_21 = new List<int[]>{
        new int[] { 18, 3 },
        new int[] { 17, 4 },
        new int[] { 16, 5 },
        new int[] { 15, 6 },
        new int[] { 14, 7 },
        new int[] { 13, 8 },
        new int[] { 12, 9 },
        new int[] {11, 10 }
    };
    List<int[]> solutions_target_22 = new List<int[]>{
        new int[] { 18, 4 },
        new int[] { 17, 5 },
        new int[] { 16, 6 },
        new int[] { 15, 7 },
        new int[] { 14, 8 },
        new int[] { 13, 9 },
        new int[] { 12, 10 },
        new int[] { 11, 11 }
    };
    List<int[]> solutions_target_23 = new List<int[]> {
        new int[] { 18, 5 },
        new int[] { 17, 6 },
        new int[] { 16, 7 },
        new int[] { 15, 8 },
        new int[] { 14, 9 },
        new int[] { 13, 10 },
        new int[] { 12, 11 }
    };
    List<int[]> solutions_target_24 = new List<int[]> {
        new int[] { 18, 6 },
        new int[] { 17, 7 },
        new int[] { 16, 8 },
        new int[] { 15, 9 },
        new int[] { 14, 10 },
        new int[] { 13, 11 },
        new int[] { 12, 12 }
    };
    List<int[]> solutions_target_25 = new List<int[]> {
        new int[] { 18, 7 },
        new int[] { 17, 8 },
        new int[] { 16, 9 },
        new int[] { 15, 10 },
        new int[] { 14, 11 },
        new int[] { 13, 12 },
        new int[] { 10, 15 }
    };
    List<int[]> solutions_target_26 = new List<int[]> {
        new int[] { 18, 8 },
        new int[] { 17, 9 },
        new int[] { 16, 10 },

        new int[] { 14, 12 },
        new int[] { 13, 13 }
    };
    List<int[]> solutions_target_27 = new List<int[]>{
        new int[] { 18, 9 },
        new int[] { 17, 10 },
        new int[] { 16, 11 },

        new int[] { 14, 13 }
    };
    List<int[]> solutions_target_28 = new List<int[]> {
        new int[] { 18, 10 },
        new int[] { 17, 11 },
        new int[] { 16, 12 },

        new int[] { 14, 14 },
        new int[] { 15, 13 }
    };
    List<int[]> solutions_target_29 = new List<int[]> {
        new int[] { 18, 11 },
        new int[] { 17, 12 },
        new int[] { 16, 13 },
        new int[] { 15, 14 }
    };
    List<int[]> solutions_target_30 = new List<int[]> {
        new int[] { 18, 12 },
        new int[] { 17, 13 },
        new int[] { 16, 14 },

        new int[] { 15, 15 }
    };

    /// <summary>
    /// Unity calls Start once before the first Update; it picks the bonus chance and builds the
    /// value table, coordinate tables and empty board lists that generation and selection rely on.
    /// </summary>
    void Start(){
        if(GameStatus.debug)
        {
            // In debug every roll of 1 to 100 passes, so the random branch of ChooseBonusTile
            // always places a bonus once the target is 4 or more.
            this.limitProbabilityTotal = 100;
            if(Singleton<SocialManager>.Instance.isSigned())
            {
            }  
        }
            

        // Outside debug, every integer falls into one of the branches below, so this value is the
        // one in effect once Start ends.
        int target = PlayerPrefsManager.GetBestTarget();
        if (!GameStatus.debug)
        {
            // Example: a best target of 45 falls in 40 to 59 and gives a 36 percent chance.
            if (target < 20)
                this.limitProbabilityTotal = 30;
            else if (target >= 20 && target < 40)
                this.limitProbabilityTotal = 33;
            else if (target >= 40 && target < 60)
                this.limitProbabilityTotal = 36;
            else if (target >= 60 && target < 80)
                this.limitProbabilityTotal = 38;
            else if (target >= 80)
                this.limitProbabilityTotal = 40;
        }

        GameStatus.isTutorial = false;
        VALUES_BONUS_ARRAY = new int[] { 2, 5, 10, 20, 30 }; //bonus time value's range
        // The first four entries are the only negatives; ChooseValue splits the pool at index 4
        // and depends on this order.
        VALUES_ARRAY = new List<int>() { -3, -2, -1, 1, 2, 3, 4, 5, 6, 7, 8, 9 }; //Tile number value's range
        
        // Column c and row r, from 1 to 4, sit at origin + radius * (c - 1) and origin + radius *
        // (r - 1), so tiles are evenly spaced in both axes.
        X_RANGE_ARRAY = new float[] { leftColliderBoard, leftColliderBoard+tileColliderRadius, leftColliderBoard + tileColliderRadius * 2, leftColliderBoard + tileColliderRadius * 3 }; 
        Y_RANGE_ARRAY = new float[] { bottomColliderBoard, bottomColliderBoard + tileColliderRadius, bottomColliderBoard + tileColliderRadius * 2, bottomColliderBoard + tileColliderRadius * 3 };

        // Fresh lists here drop anything left from an earlier scene, since static fields outlive
        // the object that filled them.
        grid = new List<GameObject>();
        TRACK_POSITION = new List<int>();
        selection = new List<int>();
        connectionsList = new List<GameObject>();

        this.isToShowSkip = false;
        this.isToShowFreez = false;
        this.isToShowMultiply = false;
    }

    //reference returns
    public List<GameObject> GetGrid()
    {
        // Returns the shared list itself, so changes made by the caller show up in the board.
        return grid;
    }
    public List<int> GetTrack()
    {
        return TRACK_POSITION;
    }

    /// <summary>
    /// Entry point for a full regeneration; the only difference on the first call is that
    /// isFirstLunch is cleared. It does not destroy old tile objects, so a caller with a board
    /// already on screen runs DestroyEveryThings first, as RegenerateGridAfterPause does.
    /// </summary>
    public void RegenerateAllGrid()
    {
        if (this.isFirstLunch)
        {
            this.isFirstLunch = false;
            GenerateRightTrack();
        }
        else
        {
            GenerateRightTrack();
        }
    }

    void Update()
    {
        // Each frame, while the stored want-login preference reads false, this watches for a
        // completed social sign-in, then saves the want-login and login-on preferences and mirrors
        // both into PreferencesGetter.
        if(!PlayerPrefsManager.GetWantLogin())
        {
            if (Singleton<SocialManager>.Instance.isSigned())
            {
                PlayerPrefsManager.SetWantLogin();
                PreferencesGetter.wantLogin = PlayerPrefsManager.GetWantLogin();
                PlayerPrefsManager.SetLoginStatus(true);
                PreferencesGetter.isLoginOn = PlayerPrefsManager.GetIsLoginOn();
            }  
        }
            
    }

    /// <summary>
    /// Builds a whole new board: clears every board list and the selection, chooses the solution
    /// chain and its values, then instantiates the tiles. Clearing grid only drops references; tile
    /// objects from an earlier board are not destroyed here.
    /// </summary>
    public void GenerateRightTrack()
    {
        grid.Clear();
        connectionsList.Clear();
        TRACK_POSITION.Clear();
        VALUESLISTTARGET.Clear();
        ClearSelection();

        // Random.Range with int arguments excludes the upper bound, so the start is one of cells 0
        // to 15.
        int startPos = UnityEngine.Random.Range(0, 16); //choice of starting piece
        SetStartingRightValue(startPos, GameStatus.target);
        DrawGrid();
    }

    /// <summary>
    /// Redraws only the solution and leaves tiles and selection alone; NextPosition calls it when a
    /// chain walks into a cell with no free neighbours, so it runs nested inside another generation
    /// pass.
    /// </summary>
    public void ResetTrackPosAndValuesToTarget()
    {
        TRACK_POSITION.Clear();
        VALUESLISTTARGET.Clear();
        int startPos = UnityEngine.Random.Range(0, 16); //choice of starting piece
        SetStartingRightValue(startPos, GameStatus.target);
    }

    /// <summary>
    /// Picks the generator by target band (1 to 10: one pair over 2 cells; 11 to 30: two pairs over
    /// 4; 31 to 70: three pairs over 6; 71 to 100: four pairs over 8) and repeats it until chain
    /// and values both have that length. The band is read from GameStatus.target, not from the
    /// target argument. For a target outside 1 to 100 no generator runs and both lists stay empty.
    /// </summary>
    public void SetStartingRightValue(int startPos, int target)
    {
        if (GameStatus.target <= 10 && GameStatus.target >= 1)
        {
            // A pass ends with the wrong counts when NextPosition hits a dead end: the nested
            // regeneration fills both lists, then the rest of the outer pass appends more entries,
            // so this loop calls the generator again from the same start.
            while (TRACK_POSITION.Count != 2 || VALUESLISTTARGET.Count != 2)
            {
                SetSolutionValuesUntil10(startPos, target);
            }
        }
        else if (GameStatus.target <= 30 && GameStatus.target >= 11)
        {
            while (TRACK_POSITION.Count != 4 || VALUESLISTTARGET.Count != 4)
            {
                SetSolutionValuesUntil30(startPos, target);
            }
        }
        else if (GameStatus.target >= 31 && GameStatus.target <= 70 )
        {
            while (TRACK_POSITION.Count != 6 || VALUESLISTTARGET.Count != 6)
                SetSolutionValuesUntil70(startPos, target);
        }
        else if (GameStatus.target >= 71 && GameStatus.target <= 100)
        {
            while (TRACK_POSITION.Count != 8 || VALUESLISTTARGET.Count != 8)
                SetSolutionValuesUntil100(startPos, target);
        }

        print("SOL count = " + TRACK_POSITION.Count);
        print("VALUE count = " + VALUESLISTTARGET.Count);
    }

    /// <summary>
    /// Maps a target from 1 to 30 to its pair table. The returned list is the field itself, not a
    /// copy, so a caller that changed it would change every later board; any other value yields a
    /// new empty list.
    /// </summary>
    public List<int[]> returnList(int unit)
    {
        List<int[]> list = new List<int[]>();

        switch(unit)
        {
            case 1:
                list = solutions_target_1;
                break;
            case 2:
                list = solutions_target_2;
                break;
            case 3:
                list = solutions_target_3;
                break;
            case 4:
                list = solutions_target_4;
                break;
            case 5:
                list = solutions_target_5;
                break;
            case 6:
                list = solutions_target_6;
                break;
            case 7:
                list = solutions_target_7;
                break;
            case 8:
                list = solutions_target_8;
                break;
            case 9:
                list = solutions_target_9;
                break;
            case 10:
                list = solutions_target_10;
                break;
            case 11:
                list = solutions_target_11;
                break;
            case 12:
                list = solutions_target_12;
                break;
            case 13:
                list = solutions_target_13;
                break;
            case 14:
                list = solutions_target_14;
                break;
            case 15:
                list = solutions_target_15;
                break;
            case 16:
                list = solutions_target_16;
                break;
            case 17:
                list = solutions_target_17;
                break;
            case 18:
                list = solutions_target_18;
                break;
            case 19:
                list = solutions_target_19;
                break;
            case 20:
                list = solutions_target_20;
                break;
            case 21:
                list = solutions_target_21;
                break;
            case 22:
                list = solutions_target_22;
                break;
            case 23:
                list = solutions_target_23;
                break;
            case 24:
                list = solutions_target_24;
                break;
            case 25:
                list = solutions_target_25;
                break;
            case 26:
                list = solutions_target_26;
                break;
            case 27:
                list = solutions_target_27;
                break;
            case 28:
                list = solutions_target_28;
                break;
            case 29:
                list = solutions_target_29;
                break;
            case 30:
                list = solutions_target_30;
                break;
            default:
                break;
        }
        return list;
    }

    /// <summary>
    /// Eight-cell solution for targets 71 to 100: four pairs whose sums add up to the target,
    /// shuffled, then laid along a random chain that grows from startPos one free neighbour at a
    /// time.
    /// </summary>
    public void SetSolutionValuesUntil100(int startPos, int target)
    {
        if (TRACK_POSITION.Count > 0)
        {
            TRACK_POSITION.Clear();
        }
        if (VALUESLISTTARGET.Count > 0)
        {
            VALUESLISTTARGET.Clear();
        }

        // The start cell is entry 0 and receives the first shuffled value; each later value goes
        // to the cell NextPosition appends.
        TRACK_POSITION.Add(startPos);
        
        int diff = 0;
        List<int> internList = new List<int>();
        List<int> mixedList = new List<int>();
        List<int[]> subList_1 = new List<int[]>();
        List<int[]> subList_2 = new List<int[]>();
        List<int[]> subList_3 = new List<int[]>();
        List<int[]> subList_4 = new List<int[]>();

        // Three fixed pair sums plus a remainder pair: 71 to 80 use 20+20+20 and target-60 (11 to
        // 20); 81 to 90 use 25+20+25 and target-70 (11 to 20); 91 to 100 use 25+25+25 and
        // target-75 (16 to 25). Example: target 100 takes three pairs summing to 25 and a fourth
        // from solutions_target_25.
        if(GameStatus.target >= 71 && GameStatus.target <= 80)
        {
            diff = GameStatus.target - 60;
            subList_1 = returnList(20);
            subList_2 = returnList(20);
            subList_3 = returnList(20);
            subList_4 = returnList(diff);
        }
        else if (GameStatus.target >= 81 && GameStatus.target <= 90)
        {
            diff = GameStatus.target - 70;
            subList_1 = returnList(25);
            subList_2 = returnList(20);
            subList_3 = returnList(25);
            subList_4 = returnList(diff);
        }
        else if (GameStatus.target >= 91 && GameStatus.target <=100)
        {
            diff = GameStatus.target - 75;
            subList_1 = this.solutions_target_25;
            subList_2 = this.solutions_target_25;
            subList_3 = this.solutions_target_25;
            print("DIFFERENCE =" + diff);
            subList_4 = returnList(diff);
        }

        //primer par de values that sum the target
        //randomly generate the values to sum
        int index1 = 0;
        // Each pair is drawn independently, so the same pair can be chosen for more than one of
        // the sums.
        index1 = UnityEngine.Random.Range(0, subList_1.Count);
        int[] sequenceChoosen1 = subList_1[index1];
        mixedList.Add(sequenceChoosen1[0]);
        mixedList.Add(sequenceChoosen1[1]);


        //segon par de values that sum the target
        //randomly generate the values to sum
        int index2 = 0;
        index2 = UnityEngine.Random.Range(0, subList_2.Count);
        int[] sequenceChoosen2 = subList_2[index2];
        mixedList.Add(sequenceChoosen2[0]);
        mixedList.Add(sequenceChoosen2[1]);

        //tercer par de values that sum the target
        //randomly generate the values to sum
        int index3 = 0;
        index3 = UnityEngine.Random.Range(0, subList_3.Count);
        int[] sequenceChoosen3 = subList_3[index3];
        mixedList.Add(sequenceChoosen3[0]);
        mixedList.Add(sequenceChoosen3[1]);

        //quart par de values that sum the target
        //randomly generate the values to sum
        int index4 = 0;
        index4 = UnityEngine.Random.Range(0, subList_4.Count);
        int[] sequenceChoosen4 = subList_4[index4];
        mixedList.Add(sequenceChoosen4[0]);
        mixedList.Add(sequenceChoosen4[1]);

        //mesclem les llistes
        List<int> index_rand = new List<int>() { 0, 1, 2, 3, 4, 5, 6, 7 };
        //rand one to choice only 4 right ones, here we have 8 ands random choized to to become in diferents size
        for (int i = 0; i < 8; i++)
        {
            // Indices are drawn without replacement from index_rand, so internList is a random
            // permutation of the eight values: the sum stays the target while their order along
            // the chain changes.
            int random = index_rand[UnityEngine.Random.Range(0, index_rand.Count)];
            internList.Add(mixedList[random]);
            index_rand.Remove(random);
        }

        int total = 0;

        // Step 0 uses startPos; steps 1 to 7 each extend the chain from its last cell, keeping
        // TRACK_POSITION and VALUESLISTTARGET the same length while no dead end occurs.
        for (int i = 0; i < 8; i++)
        {
            total += internList[i];
            if (i > 0)
            {
                NextPosition(TRACK_POSITION[TRACK_POSITION.Count - 1]);
            }

            VALUESLISTTARGET.Add(internList[i]);
            
        }
        
        
    }

    /// <summary>
    /// Six-cell solution for targets 31 to 70, built like the eight-cell one from two fixed pair
    /// sums and a remainder pair.
    /// </summary>
    public void SetSolutionValuesUntil70(int startPos, int target)
    {
        if (TRACK_POSITION.Count > 0)
        {
            TRACK_POSITION.Clear();
        }
        if (VALUESLISTTARGET.Count > 0)
        {
            VALUESLISTTARGET.Clear();
        }

        TRACK_POSITION.Add(startPos);

        int diff = 0;
        List<int> internList = new List<int>();
        List<int> mixedList = new List<int>();
        List<int[]> subList_1 = new List<int[]>();
        List<int[]> subList_2 = new List<int[]>();

        List<int[]> subList_4 = new List<int[]>();

        // Bands: 31 to 40 use 10+10 and target-20; 41 to 50 use 10+20 and target-30; 51 to 60 use
        // 20+20 and target-40; 61 to 70 use 25+20 and target-45. Example: target 65 draws pairs
        // summing to 25, 20 and 20.
        if (GameStatus.target >= 31 && GameStatus.target <= 40)
        {
            diff = GameStatus.target - 20;
            subList_1 = returnList(10);
            subList_2 = returnList(10);
        }
        else if (GameStatus.target >= 41 && GameStatus.target <= 50)
        {
            diff = GameStatus.target - 30;
            subList_1 = returnList(10);
            subList_2 = returnList(20);
        }
        else if (GameStatus.target >= 51 && GameStatus.target <= 60)
        {
            diff = GameStatus.target - 40;
            subList_1 = returnList(20);
            subList_2 = returnList(20);
        }
        else if (GameStatus.target >= 61 && GameStatus.target <= 70)
        {
            diff = GameStatus.target - 45;
            subList_1 = returnList(25);
            subList_2 = returnList(20);
        }

        // For targets 31 to 70, diff stays between 11 and 25, so returnList finds a non-empty
        // table.
        subList_4 = returnList(diff);

        //primer par de values that sum the target
        //randomly generate the values to sum
        int index1 = 0;
        index1 = UnityEngine.Random.Range(0, subList_1.Count);
        int[] sequenceChoosen1 = subList_1[index1];
        mixedList.Add(sequenceChoosen1[0]);
        mixedList.Add(sequenceChoosen1[1]);


        //segon par de values that sum the target
        //randomly generate the values to sum
        int index2 = 0;
        index2 = UnityEngine.Random.Range(0, subList_2.Count);
        int[] sequenceChoosen2 = subList_2[index2];
        mixedList.Add(sequenceChoosen2[0]);
        mixedList.Add(sequenceChoosen2[1]);

        //quart par de values that sum the target
        //randomly generate the values to sum
        int index4 = 0;
        index4 = UnityEngine.Random.Range(0, subList_4.Count);
        int[] sequenceChoosen4 = subList_4[index4];
        mixedList.Add(sequenceChoosen4[0]);
        mixedList.Add(sequenceChoosen4[1]);

        //mesclem les llistes
        List<int> index_rand = new List<int>() { 0, 1, 2, 3, 4, 5 };
        //rand one to choice only 4 right ones, here we have 8 ands random choized to to become in diferents size
        for (int i = 0; i < 6; i++)
        {
            // Same draw without replacement as in the eight-value shuffle, over six values.
            int random = index_rand[UnityEngine.Random.Range(0, index_rand.Count)];
            internList.Add(mixedList[random]);
            index_rand.Remove(random);
        }

        // Builds the chain cell by cell as in the longer generator, pairing value i with the cell
        // added at step i.
        for (int i = 0; i < 6; i++)
        {
            if (i > 0)
            {
                NextPosition(TRACK_POSITION[TRACK_POSITION.Count - 1]);
            }

            VALUESLISTTARGET.Add(internList[i]);

        }

    }

    /// <summary>
    /// Two-cell solution for targets 1 to 10: one pair from that target's table, in random order,
    /// placed on startPos and one random neighbour.
    /// </summary>
    public void SetSolutionValuesUntil10(int startPos, int target)
    {
        if (TRACK_POSITION.Count > 0)
        {
            TRACK_POSITION.Clear();
        }
        if (VALUESLISTTARGET.Count > 0)
        {
            VALUESLISTTARGET.Clear();
        }
        
        TRACK_POSITION.Add(startPos);

        List<int> sequenceNumbers = new List<int>();
        List<int> internList = new List<int>();

        //primer par de values that sum the target
        //randomly generate the values to sum
        int index1 = 0;
        // returnList is called twice but returns the same stored list both times, so index1 is
        // valid for the second call.
        index1 = UnityEngine.Random.Range(0, returnList(GameStatus.target).Count);
        int[] sequenceChoosen = returnList(GameStatus.target)[index1];
        sequenceNumbers.Add(sequenceChoosen[0]);
        sequenceNumbers.Add(sequenceChoosen[1]);

        // Random order of the two values: either the pair as stored or swapped.
        List<int> index_rand = new List<int>() { 0, 1 };
        for (int i = 0; i < 2; i++)
        {
            int random = index_rand[UnityEngine.Random.Range(0, index_rand.Count)];
            internList.Add(sequenceNumbers[random]);
            index_rand.Remove(random);
        }

        int total = 0;

        // Every cell has at least three neighbours, so the second cell is always found without a
        // dead end.
        for (int i = 0; i < 2; i++)
        {
            total += internList[i];
            if (i > 0)
            {
                NextPosition(TRACK_POSITION[TRACK_POSITION.Count - 1]);
            }

            VALUESLISTTARGET.Add(internList[i]);


        }
    }

    /// <summary>
    /// Four-cell solution for targets 11 to 30: a pair summing to 10 and a pair summing to target -
    /// 10, shuffled and laid along a random chain.
    /// </summary>
    public void SetSolutionValuesUntil30(int startPos, int target)
    {
        if (TRACK_POSITION.Count > 0)
        {
            TRACK_POSITION.Clear();
        }
        if (VALUESLISTTARGET.Count > 0)
        {
            VALUESLISTTARGET.Clear();
        }

        TRACK_POSITION.Add(startPos);
        // diff runs from 1 to 20 in this band. Example: target 17 may draw 3+7 and 2+5, which the
        // shuffle could lay out as 5, 3, 2, 7.
        int diff = GameStatus.target - 10;
        List<int> internList = new List<int>();

        //sequencia de fins al 14
        List<int> mixedList = new List<int>();
        List<int[]> sequencia1_10 = new List<int[]>();
        List<int[]> sequencia11_20 = new List<int[]>();
        sequencia1_10 = returnList(10);
        sequencia11_20 = returnList(diff);

        //primer par de values that sum the target
        //randomly generate the values to sum
        int index1 = 0;
        index1 = UnityEngine.Random.Range(0, sequencia1_10.Count);
        int[] sequenceChoosen = sequencia1_10[index1];
        mixedList.Add(sequenceChoosen[0]);
        mixedList.Add(sequenceChoosen[1]);

        //randomly generate the values to sum
        int index2 = 0;
        index2 = UnityEngine.Random.Range(0, sequencia11_20.Count);
        int[] sequenceChoosen2 = sequencia11_20[index2];
        mixedList.Add(sequenceChoosen2[0]);
        mixedList.Add(sequenceChoosen2[1]);

        List<int> index_rand = new List<int>() { 0, 1, 2, 3 };
        for (int i = 0; i < 4; i++)
        {
            int random = index_rand[UnityEngine.Random.Range(0, index_rand.Count)];
            internList.Add(mixedList[random]);
            index_rand.Remove(random);
        }

        int total = 0;

        for (int i = 0; i < 4; i++)
        {
            total += internList[i];
            if (i > 0)
            {
                NextPosition(TRACK_POSITION[TRACK_POSITION.Count - 1]);
            }

            VALUESLISTTARGET.Add(internList[i]);


        }
    }

    /// <summary>
    /// Extends the solution chain by one cell: keeps the neighbours of lastPos that are not already
    /// on the chain and appends one of them at random.
    /// </summary>
    public void NextPosition(int lastPos)
    {
        // The neighbour list comes straight from vincles, so lastPos must be a cell from 0 to 15.
        int[] possibleNextPositions = vincles[lastPos];
        List<int> vinclesAvailable = new List<int>();

        for (int i = 0; i < possibleNextPositions.Length; i++)
        {
            if (!TRACK_POSITION.Contains(possibleNextPositions[i]))
            {
                vinclesAvailable.Add(possibleNextPositions[i]);
            }
        }

        // With no free neighbour the whole solution is redrawn from a new random start rather than
        // stepping back along the chain.
        if (vinclesAvailable.Count > 0)//avoid a possible null pointer
        {
            int ranVincle = vinclesAvailable[UnityEngine.Random.Range(0, vinclesAvailable.Count)];
            TRACK_POSITION.Add(ranVincle);
        }
        else
        {
            ResetTrackPosAndValuesToTarget(); //si surt null es llavors que generarem de nou les values i la villa
        }
    }
   
    /// <summary>
    /// Selection rule for a finger move: returns true only when the finger tile is a neighbour of
    /// the last selected cell and is not in selectedPositionList. Example: last selected 5 with
    /// selected {1, 5} accepts 6 but refuses 1 and 3.
    /// </summary>
    public bool CheckIfCanISelectCurrentFingerTile(int GridIndexLastElementSelected, int GridIndexActualFingerTile, List<int> selectedPositionList)
    {
        int[] possibleNextPositions = vincles[GridIndexLastElementSelected];
        List<int> availablePosition = new List<int>();

        for (int i = 0; i < possibleNextPositions.Length; i++)
        {
            if (!selectedPositionList.Contains(possibleNextPositions[i]))
            {
                availablePosition.Add(possibleNextPositions[i]);
            }
        }

        if (availablePosition.Count == 0)
        {
            return false;
        }

        if (availablePosition.Contains(GridIndexActualFingerTile))
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Places at most one bonus, always on a cell of the new board's solution chain. A pending
    /// power-up flag takes precedence over the random roll; only that path sets powerUpCollected,
    /// which at the end opens the unlock dialog and reports the unlock. It indexes grid by chain
    /// cells, so tiles and chain must already exist.
    /// </summary>
    public void ChooseBonusTile()
    {
        string powerUpCollected = string.Empty;

        //caso de regeneracion con pause
        //solo uno puede ser true asii que si hay mas de 1 le damos prioridad
        if (isToShowFreez && isToShowMultiply && isToShowSkip)
        {
            // Conflict order: freez beats skip and multiply, skip beats multiply, so after these
            // branches at most one flag is set.
            isToShowMultiply = false;
            isToShowSkip = false;
        }
        else if (isToShowFreez && isToShowMultiply && !isToShowSkip)
        {
            isToShowMultiply = false;
        }
        else if (isToShowFreez && !isToShowMultiply && isToShowSkip)
        {
            isToShowSkip = false;
        }
        else if (!isToShowFreez && isToShowMultiply && isToShowSkip)
        {
            isToShowMultiply = false;
        }

        if (isToShowFreez)
        {
            powerUpCollected = "freez";

            // Picks a random entry of the chain, so the bonus lands on a tile that belongs to the
            // solution.
            int ranBonusTile = TRACK_POSITION[UnityEngine.Random.Range(0, TRACK_POSITION.Count)];
            if (PreferencesGetter.isSoundsOn && !GameStatus.isBonusSoundRunning)
            {
                //music here
                PlayAudioClip.PlayClipAt(audioClip_bonusApparance, Vector3.zero);
            }
            grid[ranBonusTile].GetComponent<Tile>().SetBouns(0, "freez");
            isToShowFreez = false;
        }
        else if (isToShowSkip)
        {
            powerUpCollected = "skip";

            int ranBonusTile = TRACK_POSITION[UnityEngine.Random.Range(0, TRACK_POSITION.Count)];
            if (PreferencesGetter.isSoundsOn && !GameStatus.isBonusSoundRunning)
            {
            //music here
                PlayAudioClip.PlayClipAt(audioClip_bonusApparance, Vector3.zero);
            }
            grid[ranBonusTile].GetComponent<Tile>().SetBouns(0, "skip");
            isToShowSkip = false;
        }
        else if (isToShowMultiply)
        {
            powerUpCollected = "multiply";

            int ranBonusTile = TRACK_POSITION[UnityEngine.Random.Range(0, TRACK_POSITION.Count)];
            if (PreferencesGetter.isSoundsOn && !GameStatus.isBonusSoundRunning)
            {
                //music here
                PlayAudioClip.PlayClipAt(audioClip_bonusApparance, Vector3.zero);
            }
            grid[ranBonusTile].GetComponent<Tile>().SetBouns(0, "multiply");
            isToShowMultiply = false;
        }
        else // se han lanzado 3 o no pero todas falsas o no se ha lanzado y no tenemos ninguna
        {
            powerUpCollected = string.Empty;

            // No random bonus below target 4. The eight blocks below test mutually exclusive
            // unlock combinations, so exactly one runs, and it rolls 1 to 100 once against
            // limitProbabilityTotal.
            if (GameStatus.target >= 4)
            {
                // caso de tener todas las bonus
                if (!PreferencesGetter.isFreezUnlocked && !PreferencesGetter.isMultiplyUnlocked && !PreferencesGetter.isSkipUnloked)
                {
                    // Nothing unlocked: the first 60 percent of the limit gives 2 s, the next 30
                    // percent 5 s, the rest 10 s. Example: with a limit of 30, rolls 1 to 18 give
                    // 2 s, 19 to 27 give 5 s, 28 to 30 give 10 s, and 31 to 100 give no bonus.
                    int random = UnityEngine.Random.Range(1, 101);
                    if (random <= limitProbabilityTotal)
                    {
                        int choice = 0;
                        if (random <= limitProbabilityTotal * 0.6)
                        {
                            choice = 2;
                        }
                        else if (random > limitProbabilityTotal * 0.6 && random <= limitProbabilityTotal * 0.9)
                        {
                            choice = 5;
                            if (GameStatus.target <= targetToShowBouns5) //solo 5 djes
                            {
                                choice = 2;
                            }
                        }
                        else
                        {
                            choice = 10;
                            if (GameStatus.target <= targetToShowBouns10)
                            {
                                choice = 2;
                            }
                        }

                        int ranBonusTile = TRACK_POSITION[UnityEngine.Random.Range(0, TRACK_POSITION.Count)];

                        if (choice > 0)
                        {
                            if (PreferencesGetter.isSoundsOn && !GameStatus.isBonusSoundRunning)
                            {
                                //music here
                                PlayAudioClip.PlayClipAt(audioClip_bonusApparance, Vector3.zero);
                            }
                            grid[ranBonusTile].GetComponent<Tile>().SetBouns(choice, "time");
                        }
                        else
                        {
                            grid[ranBonusTile].GetComponent<Tile>().SetBouns(choice, string.Empty);
                        }
                    }
                }

                //caso de desbloquear freez and more
                if (PreferencesGetter.isFreezUnlocked && !PreferencesGetter.isMultiplyUnlocked && !PreferencesGetter.isSkipUnloked)
                {
                    // Once a power-up is unlocked the split becomes 40/20/20/20 for 2 s, 5 s, 10 s
                    // and the power-up. Example: with a limit of 33 the thresholds are 13.2, 19.8
                    // and 26.4, so rolls 1 to 13 give 2 s, 14 to 19 give 5 s, 20 to 26 give 10 s
                    // and 27 to 33 give the power-up.
                    int random = UnityEngine.Random.Range(1, 101);
                    if (random <= limitProbabilityTotal)
                    {
                        int choice = 0;
                        if (random <= limitProbabilityTotal * 0.4)
                        {
                            choice = 2;
                        }
                        else if (random > limitProbabilityTotal * 0.4 && random <= limitProbabilityTotal * 0.6)
                        {
                            choice = 5;
                            if (GameStatus.target <= targetToShowBouns5) //solo 5 djes
                            {
                                choice = 2;
                            }
                        }
                        else if (random > limitProbabilityTotal * 0.6 && random <= limitProbabilityTotal * 0.8)
                        {
                            choice = 10;
                            if (GameStatus.target <= targetToShowBouns10)
                            {
                                choice = 2;
                            }
                        }
                        else
                        {
                            // A power-up from this roll is placed without the appearance sound
                            // and, unlike a pending flag, does not open the unlock dialog.
                            choice = -1; //freez
                        }

                        int ranBonusTile = TRACK_POSITION[UnityEngine.Random.Range(0, TRACK_POSITION.Count)];

                        if (choice > 0)
                        {
                            if (PreferencesGetter.isSoundsOn && !GameStatus.isBonusSoundRunning)
                            {
                                //music here
                                PlayAudioClip.PlayClipAt(audioClip_bonusApparance, Vector3.zero);
                            }
                            grid[ranBonusTile].GetComponent<Tile>().SetBouns(choice, "time");
                        }
                        else if (choice == 0)
                        {
                            grid[ranBonusTile].GetComponent<Tile>().SetBouns(0, string.Empty);
                        }
                        else if (choice == -1)
                        {
                            grid[ranBonusTile].GetComponent<Tile>().SetBouns(0, "freez");
                        }
                    }
                }

                // Same split with only multiply unlocked.
                if (!PreferencesGetter.isFreezUnlocked && PreferencesGetter.isMultiplyUnlocked && !PreferencesGetter.isSkipUnloked)
                {
                    int random = UnityEngine.Random.Range(1, 101);
                    if (random <= limitProbabilityTotal)
                    {
                        int choice = 0;
                        if (random <= limitProbabilityTotal * 0.4)
                        {
                            choice = 2;
                        }
                        else if (random > limitProbabilityTotal * 0.4 && random <= limitProbabilityTotal * 0.6)
                        {
                            choice = 5;
                            if (GameStatus.target <= targetToShowBouns5) //solo 5 djes
                            {
                                choice = 2;
                            }
                        }
                        else if (random > limitProbabilityTotal * 0.6 && random <= limitProbabilityTotal * 0.8)
                        {
                            choice = 10;
                            if (GameStatus.target <= targetToShowBouns10)
                            {
                                choice = 2;
                            }
                        }
                        else
                        {
                            choice = -1; //multiply
                        }

                        int ranBonusTile = TRACK_POSITION[UnityEngine.Random.Range(0, TRACK_POSITION.Count)];

                        if (choice > 0)
                        {
                            if (PreferencesGetter.isSoundsOn && !GameStatus.isBonusSoundRunning)
                            {
                                //music here
                                PlayAudioClip.PlayClipAt(audioClip_bonusApparance, Vector3.zero);
                            }
                            grid[ranBonusTile].GetComponent<Tile>().SetBouns(choice, "time");
                        }
                        else if (choice == 0)
                        {
                            grid[ranBonusTile].GetComponent<Tile>().SetBouns(0, string.Empty);
                        }
                        else if (choice == -1)
                        {
                            grid[ranBonusTile].GetComponent<Tile>().SetBouns(0, "multiply");
                        }
                    }
                }

                // Same split with only skip unlocked.
                if (!PreferencesGetter.isFreezUnlocked && !PreferencesGetter.isMultiplyUnlocked && PreferencesGetter.isSkipUnloked)
                {
                    int random = UnityEngine.Random.Range(1, 101);
                    if (random <= limitProbabilityTotal)
                    {
                        int choice = 0;
                        if (random <= limitProbabilityTotal * 0.4)
                        {
                            choice = 2;
                        }
                        else if (random > limitProbabilityTotal * 0.4 && random <= limitProbabilityTotal * 0.6)
                        {
                            choice = 5;
                            if (GameStatus.target <= targetToShowBouns5) //solo 5 djes
                            {
                                choice = 2;
                            }
                        }
                        else if (random > limitProbabilityTotal * 0.6 && random <= limitProbabilityTotal * 0.8)
                        {
                            choice = 10;
                            if (GameStatus.target <= targetToShowBouns10)
                            {
                                choice = 2;
                            }
                        }
                        else
                        {
                            choice = -1; //skip
                        }

                        int ranBonusTile = TRACK_POSITION[UnityEngine.Random.Range(0, TRACK_POSITION.Count)];

                        if (choice > 0)
                        {
                            if (PreferencesGetter.isSoundsOn && !GameStatus.isBonusSoundRunning)
                            {
                                //music here
                                PlayAudioClip.PlayClipAt(audioClip_bonusApparance, Vector3.zero);
                            }
                            grid[ranBonusTile].GetComponent<Tile>().SetBouns(choice, "time");
                        }
                        else if (choice == 0)
                        {
                            grid[ranBonusTile].GetComponent<Tile>().SetBouns(0, string.Empty);
                        }
                        else if (choice == -1)
                        {
                            grid[ranBonusTile].GetComponent<Tile>().SetBouns(0, "skip");
                        }
                    }
                }

                // With two power-ups unlocked, the power-up share picks between them with a fair
                // coin: Random.Range(0, 2) gives 0 or 1.
                if (PreferencesGetter.isFreezUnlocked && PreferencesGetter.isMultiplyUnlocked && !PreferencesGetter.isSkipUnloked)
                {
                    int random = UnityEngine.Random.Range(1, 101);
                    if (random <= limitProbabilityTotal)
                    {
                        int choice = 0;
                        if (random <= limitProbabilityTotal * 0.4)
                        {
                            choice = 2;
                        }
                        else if (random > limitProbabilityTotal * 0.4 && random <= limitProbabilityTotal * 0.6)
                        {
                            choice = 5;
                            if (GameStatus.target <= targetToShowBouns5) //solo 5 djes
                            {
                                choice = 2;
                            }
                        }
                        else if (random > limitProbabilityTotal * 0.6 && random <= limitProbabilityTotal * 0.8)
                        {
                            choice = 10;
                            if (GameStatus.target <= targetToShowBouns10)
                            {
                                choice = 2;
                            }
                        }
                        else
                        {
                            choice = -1; //freez and multiply
                        }

                        int ranBonusTile = TRACK_POSITION[UnityEngine.Random.Range(0, TRACK_POSITION.Count)];

                        if (choice > 0)
                        {
                            if (PreferencesGetter.isSoundsOn && !GameStatus.isBonusSoundRunning)
                            {
                                //music here
                                PlayAudioClip.PlayClipAt(audioClip_bonusApparance, Vector3.zero);
                            }
                            grid[ranBonusTile].GetComponent<Tile>().SetBouns(choice, "time");
                        }
                        else if (choice == 0)
                        {
                            grid[ranBonusTile].GetComponent<Tile>().SetBouns(0, string.Empty);
                        }
                        else if (choice == -1)
                        {
                            int ran = UnityEngine.Random.Range(0, 2);
                            if (ran == 0)
                            {
                                grid[ranBonusTile].GetComponent<Tile>().SetBouns(0, "freez");
                            }
                            else
                            {
                                grid[ranBonusTile].GetComponent<Tile>().SetBouns(0, "multiply");
                            }
                        }
                    }
                }

                if (PreferencesGetter.isFreezUnlocked && !PreferencesGetter.isMultiplyUnlocked && PreferencesGetter.isSkipUnloked)
                {
                    int random = UnityEngine.Random.Range(1, 101);
                    if (random <= limitProbabilityTotal)
                    {
                        int choice = 0;
                        if (random <= limitProbabilityTotal * 0.4)
                        {
                            choice = 2;
                        }
                        else if (random > limitProbabilityTotal * 0.4 && random <= limitProbabilityTotal * 0.6)
                        {
                            choice = 5;
                            if (GameStatus.target <= targetToShowBouns5) //solo 5 djes
                            {
                                choice = 2;
                            }
                        }
                        else if (random > limitProbabilityTotal * 0.6 && random <= limitProbabilityTotal * 0.8)
                        {
                            choice = 10;
                            if (GameStatus.target <= targetToShowBouns10)
                            {
                                choice = 2;
                            }
                        }
                        else
                        {
                            choice = -1; //freez and skip
                        }

                        int ranBonusTile = TRACK_POSITION[UnityEngine.Random.Range(0, TRACK_POSITION.Count)];

                        if (choice > 0)
                        {
                            if (PreferencesGetter.isSoundsOn && !GameStatus.isBonusSoundRunning)
                            {
                                //music here
                                PlayAudioClip.PlayClipAt(audioClip_bonusApparance, Vector3.zero);
                            }
                            grid[ranBonusTile].GetComponent<Tile>().SetBouns(choice, "time");
                        }
                        else if (choice == 0)
                        {
                            grid[ranBonusTile].GetComponent<Tile>().SetBouns(0, string.Empty);
                        }
                        else if (choice == -1)
                        {
                            int ran = UnityEngine.Random.Range(0, 2);
                            if (ran == 0)
                            {
                                grid[ranBonusTile].GetComponent<Tile>().SetBouns(0, "freez");
                            }
                            else
                            {
                                grid[ranBonusTile].GetComponent<Tile>().SetBouns(0, "skip");
                            }
                        }
                    }
                }

                if (!PreferencesGetter.isFreezUnlocked && PreferencesGetter.isMultiplyUnlocked && PreferencesGetter.isSkipUnloked)
                {
                    int random = UnityEngine.Random.Range(1, 101);
                    if (random <= limitProbabilityTotal)
                    {
                        int choice = 0;
                        if (random <= limitProbabilityTotal * 0.4)
                        {
                            choice = 2;
                        }
                        else if (random > limitProbabilityTotal * 0.4 && random <= limitProbabilityTotal * 0.6)
                        {
                            choice = 5;
                            if (GameStatus.target <= targetToShowBouns5) //solo 5 djes
                            {
                                choice = 2;
                            }
                        }
                        else if (random > limitProbabilityTotal * 0.6 && random <= limitProbabilityTotal * 0.8)
                        {
                            choice = 10;
                            if (GameStatus.target <= targetToShowBouns10)
                            {
                                choice = 2;
                            }
                        }
                        else
                        {
                            choice = -1; //multiply and skip
                        }

                        int ranBonusTile = TRACK_POSITION[UnityEngine.Random.Range(0, TRACK_POSITION.Count)];

                        if (choice > 0)
                        {
                            if (PreferencesGetter.isSoundsOn && !GameStatus.isBonusSoundRunning)
                            {
                                //music here
                                PlayAudioClip.PlayClipAt(audioClip_bonusApparance, Vector3.zero);
                            }
                            grid[ranBonusTile].GetComponent<Tile>().SetBouns(choice, "time");
                        }
                        else if (choice == 0)
                        {
                            grid[ranBonusTile].GetComponent<Tile>().SetBouns(0, string.Empty);
                        }
                        else if (choice == -1)
                        {
                            int ran = UnityEngine.Random.Range(0, 2);
                            if (ran == 0)
                            {
                                grid[ranBonusTile].GetComponent<Tile>().SetBouns(0, "multiply");
                            }
                            else
                            {
                                grid[ranBonusTile].GetComponent<Tile>().SetBouns(0, "skip");
                            }
                        }
                    }
                }

                // All three unlocked: the power-up share is split evenly three ways by
                // Random.Range(0, 3).
                if (PreferencesGetter.isFreezUnlocked && PreferencesGetter.isMultiplyUnlocked && PreferencesGetter.isSkipUnloked)
                {
                    int random = UnityEngine.Random.Range(1, 101);
                    if (random <= limitProbabilityTotal)
                    {
                        int choice = 0;
                        if (random <= limitProbabilityTotal * 0.4)
                        {
                            choice = 2;
                        }
                        else if (random > limitProbabilityTotal * 0.4 && random <= limitProbabilityTotal * 0.6)
                        {
                            choice = 5;
                            if (GameStatus.target <= targetToShowBouns5) //solo 5 djes
                            {
                                choice = 2;
                            }
                        }
                        else if (random > limitProbabilityTotal * 0.6 && random <= limitProbabilityTotal * 0.8)
                        {
                            choice = 10;
                            if (GameStatus.target <= targetToShowBouns10)
                            {
                                choice = 2;
                            }
                        }
                        else
                        {
                            choice = -1;
                        }

                        int ranBonusTile = TRACK_POSITION[UnityEngine.Random.Range(0, TRACK_POSITION.Count)];

                        if (choice > 0)
                        {
                            if (PreferencesGetter.isSoundsOn && !GameStatus.isBonusSoundRunning)
                            {
                                //music here
                                PlayAudioClip.PlayClipAt(audioClip_bonusApparance, Vector3.zero);
                            }
                            grid[ranBonusTile].GetComponent<Tile>().SetBouns(choice, "time");
                        }
                        else if (choice == 0)
                        {
                            grid[ranBonusTile].GetComponent<Tile>().SetBouns(0, string.Empty);
                        }
                        else if (choice == -1)
                        {
                            int ran = UnityEngine.Random.Range(0, 3);
                            if (ran == 0)
                            {
                                grid[ranBonusTile].GetComponent<Tile>().SetBouns(0, "freez");
                            }
                            else if (ran == 1)
                            {
                                grid[ranBonusTile].GetComponent<Tile>().SetBouns(0, "skip");
                            }
                            else
                            {
                                grid[ranBonusTile].GetComponent<Tile>().SetBouns(0, "multiply");
                            }
                                
                        }
                    }
                }
                
            }
        }

        // The unlock dialog is looked up at call time, so a DialogPowerUnLocked must be active in
        // the scene whenever a pending power-up is placed.
        if(!powerUpCollected.Equals(string.Empty))
        {
            FindObjectOfType<DialogPowerUnLocked>().AutoShow(powerUpCollected);
            Singleton<SocialManager>.Instance.UnlockPoweUps(powerUpCollected);
        }
    }

    /// <summary>
    /// Removes every Bonus-tagged object with its disappear animation. When time has run out
    /// nothing is paid; otherwise the bonus is credited to the timer if its tile is selected, or
    /// the special-bonus counter is reset if it is not.
    /// </summary>
    public void DestroyAllBonus()
    {
        GameObject[] allBonus = GameObject.FindGameObjectsWithTag("Bonus");
        if (allBonus.Length > 0)
        {
            //when timer is 0 just destroy
            if (GameObject.Find("Timer").GetComponent<Countdown>().timeLeft == 0)
            {
                // With no time left the bonus is only animated away, even when its tile is
                // selected.
                foreach (GameObject val in allBonus)
                {
                    val.GetComponent<TimeBonusScript>().DisappearAnimation();
                }
            }
            else //we destroy bonus but timer add ups or destroy counter if no selected
            {
                // FindGameObjectWithTag returns a single object, so only one bonus is judged;
                // ChooseBonusTile places at most one per board.
                GameObject actualBonus = GameObject.FindGameObjectWithTag("Bonus");
                if (grid[actualBonus.GetComponent<TimeBonusScript>().GetGridPos()].GetComponent<Tile>().GetIsSelected())
                {
                    actualBonus.GetComponent<TimeBonusScript>().MoveBonusToTimer();
                }
                else
                {
                    // An uncollected bonus resets the count kept by UnlockSpecialBonusHandler.
                    FindObjectOfType<UnlockSpecialBonusHandler>().ResetCountBonusToFreez();
                }
                foreach (GameObject val in allBonus)
                {
                    val.GetComponent<TimeBonusScript>().DisappearAnimation();
                }
            }
                
            
        }
    }

    /// <summary>
    /// Picks a decoy value: negatives come from indices 0 to 3 and positives from index 4 to the
    /// end, since Random.Range excludes its upper bound. Example: target 5 gives {-3, -2, -1, 1, 2,
    /// 3, 4, 6, ...}, so the negative side draws from -3, -2, -1 and 1, and the positive side from
    /// 2 upward.
    /// </summary>
    public int ChooseValue(bool isPositive, List<int> VALUES_ARRAY_EXCLUDE_TARGET)
    {
        if (isPositive)
        {
            return VALUES_ARRAY_EXCLUDE_TARGET[UnityEngine.Random.Range(4, VALUES_ARRAY_EXCLUDE_TARGET.Count)];
        }

        else return VALUES_ARRAY_EXCLUDE_TARGET[UnityEngine.Random.Range(0, 4)];
    }

    /// <summary>
    /// Ends a finger drag: clears the selection and the connection objects, then either rejects the
    /// chain or scores it. counter is the chain's running sum; a chain scores only if it equals
    /// GameStatus.target, is not a single tile, and time is left.
    /// </summary>
    public static void RemoveOrDeselectTiles(int counter)
    {
        selection.Clear();

        GameObject[] connectionList = GameObject.FindGameObjectsWithTag("Connection");
        if (connectionList.Length > 0)
        {
            foreach (GameObject val in connectionList)
            {
                Destroy(val);
            }
        }

        GameObject[] tileList = GameObject.FindGameObjectsWithTag("Tile");
        // Time counts as out either when timeLeft is 0 or when the timer text already reads 0s.
        if (counter != GameStatus.target || Points.currentCounterSelectedTile == 1 || 
            GameObject.Find("Timer").GetComponent<Countdown>().timeLeft == 0 ||
            GameObject.Find("Timer").GetComponent<Countdown>().text.Equals("0s"))
        {
            Points.ResetCurrentCounterSelectedTile();
            foreach (GameObject val in tileList)
            {
                if (val.GetComponent<Tile>().GetIsSelected())
                {
                    val.GetComponent<Tile>().DeselectTile();
                }
            }
            Points.ResetCurrentCounterSelectedTile();
            Points.ResetCurrentCalculator();

            // On rejection every selected tile is deselected and the counters and the shown sum
            // return to 0.
            GameObject.Find("Points").GetComponent<Points>().SetCurrentCounterText(0);
        }
        else 
        {
            // On success the clock stops, bonus objects are cleared through DestroyAllBonus (which
            // may credit a collected one), then time and points are paid out.
            GameObject.Find("Timer").GetComponent<Countdown>().StopCountDown();

            //destroy all bonus if we have any
            GameObject.Find("Grid").GetComponent<Grid>().DestroyAllBonus();

            Singleton<SocialManager>.Instance.UnlockAchievementSerieRight(Points.currentCounterSelectedTile);

            int totalTimeBonus = 0;

            // Only the selected tiles' time bonuses count: a bonus left aside adds nothing.
            foreach (GameObject val in tileList)
            {
                if (val.GetComponent<Tile>().GetIsSelected())
                {
                    totalTimeBonus += val.GetComponent<Tile>().GetBonusTime();
                }
            }

            // Example: two selected tiles holding 2 and 5 add 7 seconds in one call.
            if (totalTimeBonus != 0)
            {
                GameObject.Find("Timer").GetComponent<Countdown>().GrowTimeBonus(totalTimeBonus);
            }

            GameObject.Find("Points").GetComponent<Points>().GrowGamePoints(Points.currentCounterSelectedTile);

            // Target 100 is the last level: the target is not advanced, counters are kept, and Won
            // runs 0.4 s later through Invoke by method name, so renaming Won would stop it from
            // being called.
            if(GameStatus.target != 100)
            {
                GameStatus.UpdateTarget();
            }

            foreach (GameObject val in tileList)
            {
                // Every tile plays its out animation, selected or not.
                val.GetComponent<Tile>().GetComponent<Animator>().SetTrigger("out_trigger");
            }

            // While a bonus sound is marked as running, the success clip is skipped once and the
            // mark is cleared.
            if (PreferencesGetter.isSoundsOn && !GameStatus.isBonusSoundRunning)
            {
                PlayAudioClip.PlayClipAt(GameObject.Find("Grid").GetComponent<Grid>().audioClip_correctSequence, Vector3.zero);
            }
            else if (GameStatus.isBonusSoundRunning)
            {
                GameStatus.isBonusSoundRunning = false;
            }

            if (GameStatus.target != 100)
            {
                Points.ResetCurrentCounterSelectedTile();
                Points.ResetCurrentCalculator();
            }
            else
            {
                GameObject.Find("Grid").GetComponent<Grid>().Invoke("Won", 0.4f);
            }
        }
    }

    /// <summary>
    /// Final step after target 100: submits points and level to the leaderboards and loads the
    /// game-over scene.
    /// </summary>
    public void Won() //gameover happy
    {
        print("Game Over on level " + GameStatus.target);
        Singleton<SocialManager>.Instance.registerPointsToLeaderBoard(Points.gamePoints);
        Singleton<SocialManager>.Instance.registerLevelToLeaderBoard(GameStatus.target);

        FindObjectOfType<LevelManager>().LoadGameOver();
    }

    /// <summary>
    /// Advances the target without checking any sum: clears the selection and bonus objects and
    /// plays the tiles' out animation as on a success, but awards no points and does not stop the
    /// clock.
    /// </summary>
    public void SkipLevel()
    {
        selection.Clear();

        GameObject[] tileList = GameObject.FindGameObjectsWithTag("Tile");

        GameObject.Find("Grid").GetComponent<Grid>().DestroyAllBonus();

        GameStatus.UpdateTarget();

        foreach (GameObject val in tileList)
        {
            val.GetComponent<Tile>().GetComponent<Animator>().SetTrigger("out_trigger");
        }

        // Same sound rule as for a scored chain.
        if (PreferencesGetter.isSoundsOn && !GameStatus.isBonusSoundRunning)
        {
            PlayAudioClip.PlayClipAt(GameObject.Find("Grid").GetComponent<Grid>().audioClip_correctSequence, Vector3.zero);
        }
        else if (GameStatus.isBonusSoundRunning)
        {
            GameStatus.isBonusSoundRunning = false;
        }

        // Counters are reset as for a scored chain, so the next drag starts from zero.
        Points.ResetCurrentCounterSelectedTile();
        Points.ResetCurrentCalculator();
    }

    /// <summary>
    /// Full restart at target 1: removes the board and lets Countdown and Points reset themselves;
    /// no new board is drawn here.
    /// </summary>
    public void ResumeEveryThing()
    {
        GameStatus.target = 1;
        DestroyEveryThings();
        FindObjectOfType<Countdown>().ResumeEveryThing();
        FindObjectOfType<Points>().ResumeEveryThing();
    }

    /// <summary>
    /// Old tiles, bonuses and connections are destroyed before the new board is drawn, so the two
    /// boards do not stay in the scene together.
    /// </summary>
    public void RegenerateGridAfterPause()
    {
        DestroyEveryThings();
        RegenerateAllGrid();
    }

    /// <summary>
    /// Unity calls this with true when the app goes to the background; the board is replaced then,
    /// so on return the player gets a new puzzle rather than the one shown before.
    /// </summary>
    void OnApplicationPause(bool paused)
    {
        if (paused)
        {
            RegenerateGridAfterPause();
        }
    }

    /// <summary>
    /// column is 1-based, from 1 to 4; 0 or 5 falls outside the four-entry array and throws.
    /// </summary>
    public float SetTile_X(int column)
    {
        return X_RANGE_ARRAY[column - 1];
    }

    public float SetTile_Y(int row)
    {
        return Y_RANGE_ARRAY[row - 1];
    }

    /// <summary>
    /// Tries to append gridPos to the chain: the first cell is always taken; later cells must be a
    /// free neighbour of the last one. Repeats and jumps return false and leave the selection
    /// unchanged.
    /// </summary>
    public bool isAddesToSelection(int gridPos)
    {
        bool isValid = false;
        if (selection.Count <= 0)
        {
            selection.Add(gridPos);
            isValid = true;
        }
        else if (!selection.Contains(gridPos))
        {
            // Only the newest cell's neighbours count, so a chain cannot branch from an earlier
            // cell.
            int[] possibleNextPositions = vincles[selection[selection.Count -1]];
            List<int> tmpList = new List<int>();
            foreach (int val in possibleNextPositions)
            {
                if (!selection.Contains(val))
                {
                    tmpList.Add(val);
                }

            }
            if (tmpList.Contains(gridPos))
            {
                selection.Add(gridPos);
                isValid = true;
            }
        }
        return isValid;
    }

    /// <summary>
    /// Undoes the newest step: destroys the newest connection, drops the last selected cell, takes
    /// its value off the running sum and redraws it unselected. It always removes the last cell,
    /// whatever gridPos is, and reads selection[Count - 2], so it needs at least two selected
    /// cells, which CanRemoveLastTileSelection checks.
    /// </summary>
    public void RemovibleFromIfPossibleSelection(int gridPos)
    {
        if (connectionsList.Count > 0)
        {
            GameObject connectionToRemove = connectionsList[connectionsList.Count - 1];
            connectionsList.Remove(connectionToRemove);
            Destroy(connectionToRemove);
        }

        print("selection 1 :" + selection.Count);

        int lastIndex = selection.Count - 1;
        int gridIndex = selection[selection.Count - 1];
        int penultimeTile = selection[selection.Count - 2];
        selection.RemoveAt(lastIndex);
        print("selection 1 :" + selection.Count);
        Points.DowngradeCurrentCounterSelectedTile();
        Points.DrowngradeCurrentCalculator(grid[gridIndex].GetComponent<Tile>().GetValue());
        // The counter text receives the value of the cell that is now last in the selection.
        FindObjectOfType<Points>().SetCurrentCounterText(grid[penultimeTile].GetComponent<Tile>().GetValue());
        grid[gridIndex].GetComponent<Tile>().SetSelected(false);
        // The sprite depends on value and selected state, so it is refreshed after
        // SetSelected(false).
        grid[gridIndex].GetComponent<SpriteRenderer>().sprite = GameObject.Find("SpritesSelector").GetComponent<SpritesHandler>().ChangeSprite(grid[gridIndex].GetComponent<Tile>().GetValue(), grid[gridIndex].GetComponent<Tile>().GetIsSelected());
    }

    /// <summary>
    /// True when the finger is back on the cell before the last one, the signal to undo the last
    /// step. Example: with selection {2, 6, 7}, returning to 6 allows removal, while touching 2
    /// does not.
    /// </summary>
    public bool CanRemoveLastTileSelection(int gridPos)
        {
            bool candeselect = false;
            if (selection.Count > 1 && selection.Contains(gridPos) && selection[selection.Count - 2] == gridPos)
            {
                candeselect = true;
            }

            return candeselect;
        }

    /// <summary>
    /// This function used to grab the current selection list.
    /// </summary>
    /// <returns> Returns the current "selection" variable.</returns>
    public List<int> GetSelection()
    {
        return selection;
    }

    /// <summary>
    /// This function used to clear all the locations in the currently held selection. Typically 
    /// done at end of level.
    /// </summary>
    public void ClearSelection()
    {
        selection.Clear();
    }

    /// <summary>
    /// This function takes the total amount of grid spots and instantiates a random piece in each one.
    /// This function must be called when requiring a new puzzle to be generated.
    /// </summary>
    void DrawGrid()
    {
        // Decoy pool for cells off the chain; the target is left out, so no single decoy tile
        // equals it.
        List<int> VALUES_ARRAY_EXCLUDE_TARGET = new List<int>();

        //VALUES_ARRAY_EXCLUDE_TARGET
        //for values from 1 to 18 included

        //creem la llista amb els valors del target
        //el target es nomes llevar padel 
        if (GameStatus.target <= 18)
        {
            for (int i = 0; i < VALUES_ARRAY.Count; i++)
            {
                if (VALUES_ARRAY[i] != GameStatus.target)
                {
                    VALUES_ARRAY_EXCLUDE_TARGET.Add(VALUES_ARRAY[i]);
                }
            }
        }
        else
        {
            // Above 18 the pool spans -3 up to the largest chain value plus 2, capped at 18,
            // leaving out 0 and the target. Example: chain values 3, 7, 14 and 1 give a pool of -3
            // to -1 and 1 to 16.
            int max = 0; 
            for(int i = 0; i < VALUESLISTTARGET.Count; i++)
            {
                if(VALUESLISTTARGET[i] > max)
                {
                    max = VALUESLISTTARGET[i];
                }
            }
            max = max + 2;
            if(max > 18)
            {
                max = 18; //prefereixo portar el min de 0 a 18
            }
            for (int i = -3; i <= max; i++)
            {
                if (i != 0 && i !=  GameStatus.target)
                {
                    VALUES_ARRAY_EXCLUDE_TARGET.Add(i);
                }
            }
        }

        //4x4 grid
        for (int i = 0; i < 4; i++)
        {
            for (int j = 0; j < 4; j++)
            {
                GameObject new_tile = Instantiate(tile, this.transform.position, Quaternion.identity) as GameObject;

                // The index equals grid.Count at creation, which matches the row-by-row numbering
                // of vincles because GenerateRightTrack cleared grid first.
                int new_gridPos = grid.Count;
                new_tile.GetComponent<Tile>().SetGridPos(new_gridPos); //id (index) dins la llista grid

                //se registra al grid
                grid.Add(new_tile);

                //posicio x i y (amb el rang clar) des de el layer matrix
                new_tile.GetComponent<Tile>().SetRow(i + 1); //seria el y
                new_tile.GetComponent<Tile>().SetColumn(j + 1); //seria el x

                new_tile.GetComponent<Tile>().SetX(SetTile_X(new_tile.GetComponent<Tile>().GetColumn()));
                new_tile.GetComponent<Tile>().SetY(SetTile_Y(new_tile.GetComponent<Tile>().GetRow()));

                //return de percentatge de probabilitat de que surti uns numeros positius centrat en el target
                int percentatge = 0;
                // Percent chance that a decoy comes from the negative side of the pool, shrinking
                // as the target grows; from 71 on every decoy comes from the positive side.
                // Example: target 25 gives 25, so rolls 26 to 100 pick a positive decoy.
                if (GameStatus.target < 11)
                    percentatge = 35;
                else if (GameStatus.target < 21)
                    percentatge = 30;
                else if (GameStatus.target < 31)
                    percentatge = 25;
                else if (GameStatus.target < 41)
                    percentatge = 20;
                else if (GameStatus.target < 61)
                    percentatge = 15;
                else if (GameStatus.target < 71)
                    percentatge = 10;
                else
                    percentatge = 0;

                // Chain cells get their fixed value in chain order; IndexOf finds the right entry
                // because the chain never repeats a cell.
                if (TRACK_POSITION.Contains(new_gridPos))
                {
                    int index = TRACK_POSITION.IndexOf(new_gridPos);
                    new_tile.GetComponent<Tile>().SetValue(
                        VALUESLISTTARGET[index]);
                    if (GameStatus.debug)
                        new_tile.GetComponent<Tile>().ScaleTile();
                }
                else if (UnityEngine.Random.Range(1, 101) > percentatge)//prob de que les values siguin positives o negtives
					//en el primer cas
                {
                    new_tile.GetComponent<Tile>().SetValue(ChooseValue(true, VALUES_ARRAY_EXCLUDE_TARGET));
                }
                    
                else
                {
                    new_tile.GetComponent<Tile>().SetValue(ChooseValue(false, VALUES_ARRAY_EXCLUDE_TARGET));
                }
                        
                // The sprite is chosen from the value and selected state set just before.
                new_tile.GetComponent<Tile>().SetSelected(false);
                new_tile.GetComponent<SpriteRenderer>().sprite = GameObject.Find("SpritesSelector").GetComponent<SpritesHandler>().ChangeSprite(new_tile.GetComponent<Tile>().GetValue(), new_tile.GetComponent<Tile>().GetIsSelected());
                new_tile.GetComponent<Tile>().transform.position = new Vector2(new_tile.GetComponent<Tile>().GetX(), new_tile.GetComponent<Tile>().GetY());

                // Every tile starts without a bonus; ChooseBonusTile may then add one to a chain
                // cell.
                new_tile.GetComponent<Tile>().SetBouns(0, string.Empty);
            }
        }

        // Runs after all sixteen tiles exist, since it indexes grid by chain cells.
        ChooseBonusTile();
    }

    /// <summary>
    /// Draws the link between the last two selected cells. Their index difference gives the
    /// direction: plus or minus 1 horizontal, plus or minus 4 vertical, plus or minus 3 and 5 the
    /// two diagonals. The piece sits 80 units from one cell toward the other. Example: moving from
    /// 6 to 1 gives -5, so the piece goes at cell 1's position plus 80 in x and y.
    /// </summary>
    public void CreateConnection()
    {
        if(selection.Count <= 1)
        {
            return;
        }
        int val1 = selection[selection.Count - 1]; //ultim element afegit
        int val2 = selection[selection.Count - 2]; //element penultim
        // Differences only mean a direction for neighbouring cells; isAddesToSelection keeps every
        // step to a vincles neighbour, so wrap-around pairs such as 3 and 4 never reach here.
        int result = val1 - val2;

        switch(result)
        {
            case -1:
                float posX = grid[val1].transform.position.x + 80;
                GameObject first = Instantiate(connectionPref, new Vector3(posX, grid[val1].transform.position.y, grid[val1].transform.position.z), Quaternion.identity) as GameObject;
                connectionsList.Add(first);
                break;

            case 1:
                float posX2 = grid[val1].transform.position.x - 80;
                GameObject second = Instantiate(connectionPref, new Vector3(posX2, grid[val1].transform.position.y, grid[val1].transform.position.z), Quaternion.identity) as GameObject;
                connectionsList.Add(second);
                break;

            case -4: //sube un nivell (posicio debaix)
                float posY = grid[val1].transform.position.y + 80;
                GameObject third = Instantiate(connectionPref, new Vector3(grid[val1].transform.position.x, posY, grid[val1].transform.position.z), Quaternion.Euler(0f, 0f, 90)) as GameObject;
                connectionsList.Add(third);
                break;

            case 4: //baixa un nivell (posicio debaix)
                float posY2 = grid[val1].transform.position.y - 80;
                GameObject fourth = Instantiate(connectionPref, new Vector3(grid[val1].transform.position.x, posY2, grid[val1].transform.position.z), Quaternion.Euler(0f, 0f, 90)) as GameObject;
                connectionsList.Add(fourth);
                break;

            case -3:
                print(" This diagonal 1");
                float posX3 = grid[val2].transform.position.x + 80; //posicio al arrivar
                float posY3 = grid[val2].transform.position.y - 80; //posicio al arrivar
                GameObject third_different = Instantiate(connectionPref3, new Vector3(posX3, posY3, grid[val1].transform.position.z), Quaternion.identity) as GameObject;
                connectionsList.Add(third_different);
                break;

            case 3:
                print(" This diagonal 2");
                float posX4 = grid[val1].transform.position.x + 80; //posicio al que te de sortida
                float posY4 = grid[val1].transform.position.y - 80; //posicio al que te de sortida
                GameObject fourth_different = Instantiate(connectionPref3, new Vector3(posX4, posY4, grid[val1].transform.position.z), Quaternion.identity) as GameObject;
                connectionsList.Add(fourth_different);
                break;

            case -5:
                float posX5 = grid[val1].transform.position.x + 80; //posicio al que te de sortida
                float posY5 = grid[val1].transform.position.y + 80; //posicio al que te de sortida
                GameObject fifth = Instantiate(connectionPref2, new Vector3(posX5, posY5, grid[val1].transform.position.z), Quaternion.identity) as GameObject;
                connectionsList.Add(fifth);
                break;
            case 5:
                float posX6 = grid[val1].transform.position.x - 80; //posicio al que te de sortida
                float posY6 = grid[val1].transform.position.y - 80; //posicio al que te de sortida
                GameObject last = Instantiate(connectionPref2, new Vector3(posX6, posY6, grid[val1].transform.position.z), Quaternion.identity) as GameObject;
                connectionsList.Add(last);
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Destroys every Connection-tagged object found in the scene; connectionsList keeps its
    /// entries.
    /// </summary>
    public void DestoyAllConnection()
    {
        GameObject[] connectionList = GameObject.FindGameObjectsWithTag("Connection");
        if (connectionList.Length > 0)
        {
            foreach (GameObject val in connectionList)
            {
                Destroy(val);
            }
        }
    }

    /// <summary>
    /// Removes tiles, bonus objects and connections from the scene; the static lists are left for
    /// GenerateRightTrack to clear.
    /// </summary>
    public void DestroyEveryThings()
    {
        GameObject[] tileList = GameObject.FindGameObjectsWithTag("Tile");
        if (tileList.Length > 0)
        {
            foreach (GameObject val in tileList)
            {
                Destroy(val);
            }
        }
        DestroyAllBonus();
        DestoyAllConnection();
    }

    /// <summary>
    /// Marks a freez power-up to be placed by ChooseBonusTile on the next board.
    /// </summary>
    public void SetIsToFreez(bool freez)
    {
        this.isToShowFreez = freez;
    }

    /// <summary>
    /// Marks a skip power-up for the next board; freez wins if both are set.
    /// </summary>
    public void SetIsToSkip(bool skip)
    {
        this.isToShowSkip = skip;
    }

    /// <summary>
    /// Marks a multiply power-up for the next board; freez and skip both win over it.
    /// </summary>
    public void SetIsToMultiply(bool multiply)
    {
        this.isToShowMultiply = multiply;
    }

    
}
