/*
 * Builds a fixed 4x4 tutorial board of Tile objects, tracks the player's drag as a path of grid
 * indices, draws a connector sprite between each pair of consecutive picks, and either ends the
 * round or resets it. Start fills the static value and position arrays, then DrawGrid uses them to
 * place tiles row by row from the bottom-left, so a tile's grid index is (row-1)*4 + (column-1).
 * isAddesToSelection and CheckIfCanISelectCurrentFingerTile accept a tile only if it is an unused
 * neighbour listed in vincles for the last pick. CreateConnection then draws the link, and
 * RemovibleFromIfPossibleSelection undoes the last step. The selection, grid and connection lists
 * are static, so the static RemoveOrDeselectTiles and other scripts share them with the instance.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

public class Grid_tutorial_3 : MonoBehaviour
{
	public Text t;
	/// <summary>
	/// Seconds; ChangeSceneWithDelay starts the fade after twice this value and loads the next
	/// scene after three times it.
	/// </summary>
	public float timeChangeScene;
	//GRID LOCATION ON SCREEN
	public float bottomColliderBoard;
	public float leftColliderBoard;
	/// <summary>
	/// Distance between neighbouring tile centres on both axes; with a left edge of 0 and a radius
	/// of 100, the four columns sit at x = 0, 100, 200 and 300.
	/// </summary>
	public float tileColliderRadius;
	//PREFABS
	public GameObject connectionPref;
	/// <summary>
	/// Diagonal connector used when the index step is 5 or -5; connectionPref3 is used for steps of
	/// 3 or -3, and connectionPref for straight steps.
	/// </summary>
	public GameObject connectionPref2;
	public GameObject connectionPref3;
	public GameObject tile;

	public GameObject levelManager;

	//ARRAYS
	public static List<int> selection;
	/// <summary>
	/// Tile objects in index order, filled by DrawGrid; CreateConnection and
	/// RemovibleFromIfPossibleSelection look tiles up here by the indices stored in selection.
	/// </summary>
	public static List<GameObject> grid;
	/// <summary>
	/// Connectors in creation order, so the last entry belongs to the newest step and is the one
	/// RemovibleFromIfPossibleSelection destroys.
	/// </summary>
	public static List<GameObject> connectionsList;
	/// <summary>
	/// Returned by GetTrack; the tiles at these indices hold 2, 2 and -1 in GRID_VALUES_ARRAY.
	/// </summary>
	public static List<int> TRACK_POSITION;

	public static int[] VALUES_BONUS_ARRAY;
	public static int[] VALUES_ARRAY;
	public static int[] GRID_VALUES_ARRAY;
	public static float [] X_RANGE_ARRAY;
	public static float[] Y_RANGE_ARRAY;
	
	// key is the position of element in array , this List of array are the position that one one element can be linked
	public static List<int[]> vincles = new List<int[]>(){
		new int[]{4,5,1}, 
		new int[]{0,4,5,6,2}, 
		new int[]{1,3,5,6,7},
		new int[]{2,6,7},
		new int[]{0,1,5,8,9},
		new int[]{0,1,2,4,6,8,9,10}, 
		new int[]{1,2,3,5,7,9,10,11},
		new int[]{3,2,6,10,11},
		new int[]{4,5,9,12,13},
		new int[]{4,5,6,8,10,12,13,14}, 
		new int[]{5,6,7,9,11,13,14,15},
		new int[]{7,6,10,14,15},
		new int[]{8,9,13},
		new int[]{8,9,10,12,14}, 
		new int[]{13,9,10,11,15},
		new int[]{10,11,14}					
	};	
	void  Start(){

		int colorIndex = 0; // 0 Dark 1 Light 
		if(PreferencesGetter.isNightThemeOn){
			colorIndex = 0;
		}else{
			colorIndex = 1;
		}
		
		t.color = GameStatus.defaultColor[colorIndex];
		
		// The message list is indexed by the language number LanguagesDetector chose.
		t.text = StringsHandler.tutorial_06_message1_list[LanguagesDetector.languageToUse];

		GameStatus.isTutorial = true;
		GameStatus.isPause = false;
		//POSS
		VALUES_BONUS_ARRAY = new int[]{2,5,10,20,30};
		// The three negative values come first, and ChooseValue relies on that split at index 3.
		VALUES_ARRAY = new int[]{-3,-2,-1,1,2,3,4,5,6,7,8,9};
		// Read in order by DrawGrid, so entry i becomes the value of grid index i, starting at the
		// bottom-left tile.
		GRID_VALUES_ARRAY = new int[]{-4,5,1,4,6,2,2,-3,-3,2,-1,2,1,5,4,1};
		// Entry k is the coordinate of column k+1, spaced tileColliderRadius apart from the
		// board's left edge; the Y array does the same for rows from the bottom edge.
		X_RANGE_ARRAY = new float []{leftColliderBoard,leftColliderBoard+ tileColliderRadius,leftColliderBoard+ tileColliderRadius*2,leftColliderBoard+ tileColliderRadius*3};
		 Y_RANGE_ARRAY = new float []{bottomColliderBoard,bottomColliderBoard+ tileColliderRadius,bottomColliderBoard+ tileColliderRadius*2,bottomColliderBoard+ tileColliderRadius*3};
		
		//end POSS
		grid  = new List<GameObject>();
		TRACK_POSITION = new List<int>(){5,9,10};
		selection = new List<int>();
		connectionsList = new List<GameObject>();
		// Start replaces every static list with a new one, dropping anything left from an earlier
		// load, and DrawGrid needs those lists and the arrays above, so it runs last.
		DrawGrid();
		

	}
	public List<GameObject> GetGrid(){
		return grid;
	}

	public List<int> GetTrack(){
		return TRACK_POSITION;
	}

	/// <summary>
	/// Returns true only when the finger tile is a vincles neighbour of the last selected tile and
	/// is not already in selectedPositionList. Example: with 0 last and {0,1} selected, the
	/// candidates are 4 and 5, so finger 5 gives true and finger 1 gives false.
	/// </summary>
	public bool CheckIfCanISelectCurrentFingerTile(int GridIndexLastElementSelected, int GridIndexActualFingerTile, List<int> selectedPositionList ){
		//put index of an array that contains the positions of tile could be selected
		int[] possibleNextPositions = vincles[GridIndexLastElementSelected];
		
		//this list contains the elements that can be selected
		List<int> order = new List<int>();
		for (int i = 0; i < possibleNextPositions.Length; i++) {
			//if the position has not been selected, it is a candidate
			if(!selectedPositionList.Contains(possibleNextPositions[i])){
				order.Add(possibleNextPositions[i]);
			}
		}
		if(order.Count == 0){
			return false;
		}
		if (order.Contains (GridIndexActualFingerTile)){
			return true;
		}
		
		
		return false;
	}

	public int ChooseValue(bool isPositive){
		if(isPositive){
			// Random.Range with ints excludes the upper bound, so indices 3 to 11 give the values
			// 1 to 9.
			return VALUES_ARRAY [Random.Range (3, VALUES_ARRAY.Length)];
		}else{
			// Upper bound 3 is exclusive, so -3, -2 or -1 comes out.
			return VALUES_ARRAY [Random.Range (0, 3)];
		}
	}
	/// <summary>
	/// Ends the current drag. If counter is 3 and more than one tile is counted, the countdown
	/// stops, the game pauses and the bonus animation plays; otherwise every tile is deselected and
	/// the counters reset. The scene change is scheduled whenever counter is 3, even when the reset
	/// branch ran.
	/// </summary>
	public static void RemoveOrDeselectTiles(int counter)
	{
		bool passedBonusTile = false; 
		// Must be read before selection is cleared below; whether index 9 was visited decides
		// between growing the timer and the bonus disappear animation.
		if(selection.Contains(9)){
			passedBonusTile = true;
		}
		selection.Clear();
		
		//Connections sprites are removed
		GameObject[] connections = GameObject.FindGameObjectsWithTag("Connection");
		if(connections.Length > 0){
			foreach (GameObject go in connections)
			{
				Destroy(go);
			}
		}
		GameObject[] tiles = GameObject.FindGameObjectsWithTag("Tile");
		bool win = false;
		if (counter== 3){
			win = true;
		}
		else{
			win = false;
		}
		// Example: counter 3 with only one tile counted still takes this reset branch.
		if (counter != 3 || Points_tutorial3.currentCounterSelectedTile <= 1){
			Points_tutorial3.ResetCurrentCounterSelectedTile();
			foreach (GameObject s in tiles)
			{
				if(s.GetComponent< Tile>().GetIsSelected())
					s.GetComponent< Tile>().DeselectTile();
			}
			//current number of selected tiles to zero
			Points_tutorial3.ResetCurrentCounterSelectedTile();
			//Current Calculator to feedback// erase the operation that combo result shows
			Points_tutorial3.ResetCurrentCalculator();
			//Erase the current number that shows the calculator
			FindObjectOfType<Points_tutorial3>().SetCurrentCounterText (0);
		}else{
			//stop countdown timer
			FindObjectOfType<Countdown_tutorial>().StopCountDown();
			//pause
			GameStatus.isPause = true;
			//adding the time bonus
			int win_bouns_given_by_counter = 0;
			foreach (GameObject s in tiles)
			{
				//ading up bonus
				win_bouns_given_by_counter += s.GetComponent< Tile>().GetBonusTime();
			}
			if (passedBonusTile)
			{
				//USO el countdown Tutorial
				GameObject.Find("Timer").GetComponent<Countdown_tutorial>().GrowTimeTut();
				GameObject.Find("BonusPoints").GetComponent<TimeBonusScript>().MoveBonusToTimer();
			}else{
				GameObject.Find("BonusPoints").GetComponent<TimeBonusScript>().DisappearAnimation();
			}
		}
		//end of the game
		if (win)
		{
			// This method is static, so the instance is looked up through the object named "Grid".
			GameObject.Find("Grid").GetComponent<Grid_tutorial_3>().ChangeSceneWithDelay();
		}
	}
	/// <summary>
	/// Starts each tile's exit animation through its "out_trigger" trigger; the objects are not
	/// destroyed here.
	/// </summary>
	public static void DestroyTiles()
	{
		
		GameObject[] tiles = GameObject.FindGameObjectsWithTag("Tile");
		foreach (GameObject s in tiles)
		{
			s.GetComponent< Tile>().GetComponent<Animator>().SetTrigger("out_trigger");
		}
	}
	public void ChangeSceneWithDelay(){
		// Invoke calls by method name, so renaming either target method stops it from running.
		// Example: timeChangeScene 1 fades at 2 s and loads at 3 s.
		Invoke("FadeOutPanelAnimation", timeChangeScene * 2.0f);
		Invoke ("ChangeScene", timeChangeScene * 3.0f);
	}

	public void FadeOutPanelAnimation(){
		GameObject.Find ("FadePanel").GetComponent<Animator> ().SetTrigger ("fade_out");
	}
	public void ChangeScene(){
		levelManager.GetComponent<LevelManager>().LoadLevel("07_tutorial");
	}
	/// <summary>
	/// column is 1-based: 1 maps to X_RANGE_ARRAY[0], and values outside 1 to 4 throw an index
	/// exception.
	/// </summary>
	public float SetTile_X(int column){
		return X_RANGE_ARRAY[column - 1];
	}
	public float SetTile_Y(int row){
		return Y_RANGE_ARRAY[row - 1];
	}
	//*********************ARRAY FUNCTIONS********************************************
	public bool isAddesToSelection(int gridPos){
		bool isAdded = false;
		if(selection.Count <= 0){
			selection.Add(gridPos);
			isAdded = true;
		}else{
			//Filters selection
			if(!selection.Contains(gridPos)){
				//select the element in the grid
				int[] possibleNextPositions = vincles[selection[selection.Count - 1]];
				List<int> order = new List<int>();
				foreach (int pos in possibleNextPositions) {
					if(!selection.Contains(pos)){
						order.Add(pos);
					}
				}
				
				if(order.Contains(gridPos)){
					selection.Add(gridPos);
					isAdded = true;
				}
			}
		}
		
		return isAdded;
	}

	/// <summary>
	/// Returns the shared static list itself, so changes made by the caller alter the selection.
	/// </summary>
	public List<int> GetSelection(){
		return selection;
	}
	
	public void ClearSelection(){
		selection.Clear();
	}
	
	//*************FUNTIONS***************
	
	void DrawGrid(){
		int index = 0;
		for (int y = 0; y < 4; y++) {
			for (int x = 0; x < 4; x++) {
				// Each tile is created at the grid object's position and moved to its computed
				// spot at the end of the pass.
				GameObject temTile = Instantiate(tile,transform.position,Quaternion.identity) as GameObject;
				// Because grid starts empty, pos equals index and equals y*4+x, so the bottom row
				// holds indices 0 to 3.
				int pos = grid.Count;
				temTile.GetComponent<Tile>().SetGridPos(pos);
				grid.Add(temTile); 
				temTile.GetComponent<Tile>().SetRow(y + 1);
				temTile.GetComponent<Tile>().SetColumn(x + 1);
				temTile.GetComponent<Tile>().SetX(SetTile_X(temTile.GetComponent<Tile>().GetColumn()));
				temTile.GetComponent<Tile>().SetY(SetTile_Y(temTile.GetComponent<Tile>().GetRow()));
				temTile.GetComponent<Tile>().SetValue(GRID_VALUES_ARRAY[index]);
				temTile.GetComponent<Tile>().SetSelected(false);
				// The sprite depends on the tile's value and selected state and comes from the
				// object named "SpritesSelector".
				temTile.GetComponent<SpriteRenderer>().sprite = GameObject.Find("SpritesSelector").GetComponent<SpritesHandler>().ChangeSprite(
					temTile.GetComponent<Tile>().GetValue(),
					temTile.GetComponent<Tile>().GetIsSelected() );
				temTile.transform.position = (new Vector2(temTile.GetComponent<Tile>().GetX(), temTile.GetComponent<Tile>().GetY()));
				// Every tile starts with a zero bonus and an empty string.
				temTile.GetComponent<Tile>().SetBouns(0,string.Empty);
				index += 1;
			}
		}
	}
	
	/// <summary>
	/// The index difference of the last two picks chooses the connector: ±1 horizontal, ±4 vertical
	/// rotated 90°, ±5 with connectionPref2 and ±3 with connectionPref3. Each connector is placed
	/// 80 units from one tile toward the other. Any other difference draws nothing.
	/// </summary>
	public void CreateConnection(){
		if (selection.Count > 1){
			int currentPosition = selection[selection.Count - 1];
			int lastPosition = selection[selection.Count - 2];
			int subtract = currentPosition - lastPosition;
			if(subtract == 1){
				// A step of +1 means the previous tile is to the left.
				float xPos = grid[currentPosition].transform.position.x - 80;
				GameObject tmpGO = Instantiate(connectionPref,new Vector3(xPos,
				                                                          grid[currentPosition].transform.position.y,
				                                                          grid[currentPosition].transform.position.z),Quaternion.identity) as GameObject;
				//add new element into connections List
				connectionsList.Add(tmpGO);
			}else if(subtract == -1){
				float xPos = grid[currentPosition].transform.position.x + 80;
				GameObject tmpGO = Instantiate(connectionPref,new Vector3(xPos,
				                                                          grid[currentPosition].transform.position.y,
				                                                          grid[currentPosition].transform.position.z),Quaternion.identity) as GameObject;
				//add new element into connections List
				connectionsList.Add(tmpGO);
			}else if(subtract == 4){
				// A step of +4 means the new tile is one row higher, so the connector goes below
				// it.
				float yPos = grid[currentPosition].transform.position.y - 80;
				GameObject tmpGO = Instantiate(connectionPref,new Vector3(grid[currentPosition].transform.position.x,
				                                                          yPos,grid[currentPosition].transform.position.z),Quaternion.Euler(0,0,90)) as GameObject;
				//add new element into connections List
				connectionsList.Add(tmpGO);
			}else if(subtract == -4){
				float yPos = grid[currentPosition].transform.position.y + 80;
				GameObject tmpGO = Instantiate(connectionPref,new Vector3(grid[currentPosition].transform.position.x,
				                                                          yPos,grid[currentPosition].transform.position.z),Quaternion.Euler(0,0,90)) as GameObject;
				//add new element into connections List
				connectionsList.Add(tmpGO);
			}else if(subtract == -3){
				// In both ±3 cases the offset of +80 x and -80 y is measured from whichever of the
				// two tiles is upper-left; here that is the previous tile.
				print (" This diagonal 1");
				float xPos = grid[lastPosition].transform.position.x + 80;
				float yPos = grid[lastPosition].transform.position.y - 80;
				GameObject tmpGO = Instantiate(connectionPref3,new Vector3(xPos,
				                                                           yPos,
				                                                           grid[currentPosition].transform.position.z),Quaternion.identity) as GameObject;
				//add new element into connections List
				connectionsList.Add(tmpGO);
			}else if(subtract == 3){
				print (" This diagonal 2");
				float xPos = grid[currentPosition].transform.position.x + 80;
				float yPos = grid[currentPosition].transform.position.y - 80;
				GameObject tmpGO = Instantiate(connectionPref3,new Vector3(xPos,
				                                                           yPos,
				                                                           grid[currentPosition].transform.position.z),Quaternion.identity) as GameObject;
				//add new element into connections List
				connectionsList.Add(tmpGO);
			}else if(subtract == -5){
				float xPos = grid[currentPosition].transform.position.x + 80;
				float yPos = grid[currentPosition].transform.position.y + 80;
				GameObject tmpGO = Instantiate(connectionPref2,new Vector3(xPos,
				                                                           yPos,
				                                                           grid[currentPosition].transform.position.z),Quaternion.identity) as GameObject;
				//add new element into connections List
				connectionsList.Add(tmpGO);
			}else if(subtract == 5){
				float xPos = grid[currentPosition].transform.position.x - 80;
				float yPos = grid[currentPosition].transform.position.y - 80;
				GameObject tmpGO = Instantiate(connectionPref2,new Vector3(xPos,
				                                                           yPos,
				                                                           grid[currentPosition].transform.position.z),Quaternion.identity) as GameObject;
				//add new element into connections List
				connectionsList.Add(tmpGO);
			}
		}
	}
	
	/// <summary>
	/// Removes connectors by tag, independent of connectionsList.
	/// </summary>
	public void  DestoyAllConnection(){
		GameObject[] connections = GameObject.FindGameObjectsWithTag("Connection");
		if(connections.Length > 0){
			foreach (GameObject go in connections)
			{
				Destroy(go);
			}
		}
	}
	
	/// <summary>
	/// Undoes the last step of the path: destroys the newest connector, drops the last index from
	/// selection, rolls back the counter and calculator by the removed tile's value, shows the new
	/// last tile's value and redraws the removed tile as unselected. It needs at least two entries
	/// in selection because the penultimate one is read; CanRemoveLastTileSelection checks that.
	/// </summary>
	public void RemovibleFromIfPossibleSelection(int gridPos){
		//if connection List has one ore more objects
		if(connectionsList.Count > 0){
			//build a temGo to hold the reference of the las object in List
			GameObject tmpGo = connectionsList[connectionsList.Count - 1];
			//erase the last object in the list
			connectionsList.Remove(tmpGo);
			//destroy the last tempGO ref in the scree like connection.
			Destroy(tmpGo);
		}

		print ("selection 1 :" + selection.Count);
		int index = selection.Count -1;
		int gridIndex = selection[selection.Count -1];
		// Read before RemoveAt so it still names the tile that becomes last.
		int penultimeTile = selection[selection.Count -2];
		selection.RemoveAt(index);
		print ("selection 1 :" + selection.Count);


		Points_tutorial3.DowngradeCurrentCounterSelectedTile();
		Points_tutorial3.DrowngradeCurrentCalculator(grid [gridIndex].GetComponent<Tile>().GetValue());
		FindObjectOfType<Points_tutorial3>().SetCurrentCounterText(grid [penultimeTile].GetComponent<Tile>().GetValue());
		//Deselect form grid
		grid [gridIndex].GetComponent<Tile> ().SetSelected (false);
		grid [gridIndex].GetComponent<SpriteRenderer> ().sprite = GameObject.Find ("SpritesSelector").GetComponent<SpritesHandler> ().ChangeSprite (
			grid [gridIndex].GetComponent<Tile> ().GetValue (),
			grid [gridIndex].GetComponent<Tile> ().GetIsSelected ());
		
	}
	
	/// <summary>
	/// True only when selection has at least two entries and gridPos is the second-to-last one,
	/// meaning the finger moved back onto the previous tile. Example: with {0,5,6}, gridPos 5 gives
	/// true and 0 gives false.
	/// </summary>
	public bool CanRemoveLastTileSelection(int gridPos){
		bool can = false;
		if(selection.Count > 1){
			if(selection.Contains(gridPos)){
				if(selection[selection.Count - 2 ] == gridPos){
					can = true;
				}
			}
		}
		return can;
	}
}
