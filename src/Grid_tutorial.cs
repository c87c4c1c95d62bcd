/*
 * Runs a 2x2 tutorial board. Start colours the hint label by theme, rebuilds all static state and
 * calls DrawGrid, which places four tiles with fixed values. The selection path grows through
 * isAddesToSelection or CheckIfCanISelectCurrentFingerTile, which only accept neighbours from
 * vincles. CreateConnection links the last two steps, and CanRemoveLastTileSelection with
 * RemovibleFromIfPossibleSelection steps back one tile. RemoveOrDeselectTiles ends a path: it
 * resets the Points_tutorial counters unless counter is 1 with more than one tile counted, and
 * whenever counter is 1 it fades and loads the next tutorial scene after timeChangeScene seconds.
 * Start must run first, since it creates every static list.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Random = UnityEngine.Random;
using Random2 = System.Random;

public class Grid_tutorial : MonoBehaviour
{
	/// <summary>
	/// Hint label; Start sets its colour from the theme and its text from the detected language.
	/// </summary>
	public UnityEngine.UI.Text t;

	/// <summary>
	/// Delay in seconds, passed to Invoke, between a winning path and loading the next scene.
	/// </summary>
	public float timeChangeScene;


	//colliders onLeft and onBottom
	public float bottomColliderBoard;

	/// <summary>
	/// The left and bottom edges are the base for tile positions, and each column or row adds one
	/// tileColliderRadius, so the grid step equals that radius.
	/// </summary>
	public float leftColliderBoard;
	//1 radius

	public float tileColliderRadius;

	/// <summary>
	/// Straight link. It is used unrotated for horizontal pairs and turned 90 degrees about z for
	/// vertical pairs.
	/// </summary>
	public GameObject connectionPref;
	/// <summary>
	/// Diagonal link for the pair 0 and 3.
	/// </summary>
	public GameObject connectionPref2;
	/// <summary>
	/// Diagonal link for the pair 1 and 2.
	/// </summary>
	public GameObject connectionPref3;

	public GameObject tile;

	public GameObject levelManager;

	/// <summary>
	/// Grid indices of the current path in selection order, where the last entry is the tile the
	/// next step must neighbour. It is static, so RemoveOrDeselectTiles can clear it without an
	/// instance.
	/// </summary>
	public static List<int> selection;
	/// <summary>
	/// Links made by CreateConnection in path order, so the last one belongs to the newest step;
	/// RemovibleFromIfPossibleSelection pops it.
	/// </summary>
	public static List<GameObject> connectionsList;
	/// <summary>
	/// Tile objects indexed row-major: index = (row - 1) * 2 + (column - 1), so 0 and 1 form row 1
	/// and 2 and 3 form row 2.
	/// </summary>
	public static List<GameObject> grid;
	/// <summary>
	/// Grid positions whose values come from VALUESLISTTARGET, matched by list index.
	/// </summary>
	public static List<int> TRACK_POSITION;
	public static int[] VALUES_BONUS_ARRAY;
	public static int[] VALUES_ARRAY;
	/// <summary>
	/// Value for each TRACK_POSITION entry: position 1 gets -1 and position 2 gets 2.
	/// </summary>
	private List<int> VALUESLISTTARGET = new List<int>();
	/// <summary>
	/// Neighbours of each grid index. On a 2x2 board every tile touches the other three, diagonals
	/// included.
	/// </summary>
	public static List<int[]> vincles = new List<int[]> { new[] { 1, 2, 3 }, new[] { 0, 2, 3 }, new[] { 0, 1, 3 }, new[] { 0, 1, 2 } };
	/// <summary>
	/// World x for columns 1 and 2 and world y for rows 1 and 2, filled in Start from the collider
	/// edges.
	/// </summary>
	public static float[] X_RANGE_ARRAY;
	public static float[] Y_RANGE_ARRAY;
	
	void Start()
	{
		// Index into GameStatus.defaultColor: 0 for the night theme, 1 otherwise.
		int colorIndex = 0;

		if (PreferencesGetter.isNightThemeOn)
		{
			colorIndex = 0;
		}
		else
		{
			colorIndex = 1;
		}

		t.color = GameStatus.defaultColor[colorIndex];

		t.text = StringsHandler.tutorial_02_message1_list[LanguagesDetector.languageToUse];


		GameStatus.isTutorial = true;

		GameStatus.isPause = false;
		VALUES_BONUS_ARRAY = new[] { 2, 5, 10, 20, 30 };
		// The first three entries are the negatives, a split that ChooseValue relies on.
		VALUES_ARRAY = new[] { -3, -2, -1, 1, 2, 3, 4, 5, 6, 7, 8, 9 };

		// Column 1 sits one radius right of the left edge and column 2 two radii; for example,
		// left 0 and radius 160 give x 160 and 320.
		X_RANGE_ARRAY = new[] { leftColliderBoard + tileColliderRadius, leftColliderBoard + tileColliderRadius * 2 };
		Y_RANGE_ARRAY = new[] { bottomColliderBoard + tileColliderRadius, bottomColliderBoard + tileColliderRadius * 2 };

		// The static lists are rebuilt on every Start, so a path or grid from an earlier run of
		// the scene does not carry over.
		grid = new List<GameObject>();
		TRACK_POSITION = new List<int> { 1, 2 };
		VALUESLISTTARGET = new List<int> { -1, 2 };
		selection = new List<int>();
		connectionsList = new List<GameObject>();
		// DrawGrid reads the range arrays, TRACK_POSITION and VALUESLISTTARGET, so it must come
		// after they are set.
		DrawGrid();

	}

	public List<GameObject> GetGrid()
	{
		return grid;
	}

	public List<int> GetTrack()
	{
		return TRACK_POSITION;
	}

	/// <summary>
	/// Applies the same neighbour rule as isAddesToSelection, but against a list the caller passes.
	/// It returns true only if the finger tile is a neighbour in vincles of the last selected tile
	/// and is not already in that list. GridIndexLastElementSelected must be 0 to 3, or the vincles
	/// lookup throws.
	/// </summary>
	public bool CheckIfCanISelectCurrentFingerTile(int GridIndexLastElementSelected, int GridIndexActualFingerTile, List<int> selectedPositionList)
	{
		int[] array_vincles_arround = Grid_tutorial.vincles[GridIndexLastElementSelected];

		List<int> array_vincles_arround_free = new List<int>();

		for (int i = 0; i < array_vincles_arround.Length; i++)
		{

			if (!selectedPositionList.Contains(array_vincles_arround[i]))
			{
				array_vincles_arround_free.Add(array_vincles_arround[i]);
			}

		}

		if (array_vincles_arround_free.Count == 0)
		{
			return false;
		}
		if (array_vincles_arround_free.Contains(GridIndexActualFingerTile))
		{

			return true; //selecteddTile = 5 is arround tile=4
		}
		else
		{
			return false; //selecteddTile = 5 isn't arround tile=4
		}
	}

	/// <summary>
	/// Positive picks draw from index 3 to the end, which gives 1 to 9. Negative picks draw from
	/// index 0 to 2, -3 to -1; the upper bound of the integer Random.Range is exclusive.
	/// </summary>
	public int ChooseValue(bool isPositive)
	{
		if (isPositive)
		{
			return VALUES_ARRAY[Random.Range(3, VALUES_ARRAY.Length)];
		}
		return VALUES_ARRAY[Random.Range(0, 3)];
	}

	/// <summary>
	/// Ends the current path. The selection and every object tagged Connection go first. Then,
	/// unless counter is 1 and more than one tile is counted, selected tiles are deselected and the
	/// Points_tutorial counter, calculator and text reset; otherwise play pauses and every tile
	/// plays its out animation.
	/// </summary>
	public static void RemoveOrDeselectTiles(int counter)
	{
		selection.Clear();
		GameObject[] connections = GameObject.FindGameObjectsWithTag("Connection");
		if (connections.Length > 0)
		{
			foreach (var go in connections)
			{
				Destroy(go);
			}

		}
		GameObject[] tiles = GameObject.FindGameObjectsWithTag("Tile");
		bool win = false;
		if (counter == 1)
		{
			win = true;
		}
		else
		{
			win = false;
		}
		
		// For example, counter 1 with currentCounterSelectedTile 3 takes the else branch, while
		// counter 1 with one tile, or counter 0, resets.
		if (counter != 1 || Points_tutorial.currentCounterSelectedTile <= 1)
		{
			

			Points_tutorial.ResetCurrentCounterSelectedTile();
			foreach (var go in tiles)
			{

				if (go.GetComponent<Tile>().GetIsSelected())
				{

					go.GetComponent<Tile>().DeselectTile();

				}

			}
			Points_tutorial.ResetCurrentCounterSelectedTile();
			Points_tutorial.ResetCurrentCalculator();

			FindObjectOfType<Points_tutorial>().SetCurrentCounterText(0);

		}
		else
		{

			GameStatus.isPause = true;
			int win_bouns_given_by_counter = 0;
			foreach (var go in tiles)
			{
				win_bouns_given_by_counter += go.GetComponent<Tile>().GetBonusTime();
			}

			foreach (var go in tiles)
			{
				go.GetComponent<Tile>().GetComponent<Animator>().SetTrigger("out_trigger");
			}

		}
		// The fade and scene change follow whenever counter is 1, whichever branch ran above.
		if (win)
		{
			GameObject.Find("FadePanel").GetComponent<Animator>().SetTrigger("fade_out");
			// A static method has no instance, so the object named Grid is looked up to reach
			// timeChangeScene and Invoke; it must carry this component.
			GameObject.Find("Grid").GetComponent<Grid_tutorial>().ChangeSceneWithDelay();
		}
	}

	public void ChangeSceneWithDelay()
	{
		// Invoke finds the method by its name string, so renaming ChangeScene stops the scene
		// change without a compile error.
		Invoke("ChangeScene", timeChangeScene);
	}

	public void ChangeScene()
	{

		levelManager.GetComponent<LevelManager>().LoadLevel("03_tutorial");
	}

	/// <summary>
	/// Columns are 1-based; only 1 and 2 index X_RANGE_ARRAY, so column 2 reads the second entry.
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
	/// Tries to append gridPos to the path and reports whether it did. An empty path accepts any
	/// position. Otherwise the position must be new and a neighbour in vincles of the last entry:
	/// with path [0], 3 is added but 0 again is refused.
	/// </summary>
	public bool isAddesToSelection(int gridPos)
	{
		bool isAdded = false;

		if (selection.Count <= 0)
		{
			selection.Add(gridPos);
			isAdded = true;
		}
		else if (!selection.Contains(gridPos))
		{
			int[] possibleNextPositions = vincles[selection[selection.Count - 1]];//make sure vector is completed
			List<int> ArrayArroundList = new List<int>();



			//compruebo si todas las vinlges son vacías o no
			foreach (int pos in possibleNextPositions)
			{

				if (!selection.Contains(pos))
				{
					ArrayArroundList.Add(pos);
				}

			}
			if (ArrayArroundList.Contains(gridPos))
			{
				selection.Add(gridPos);
				isAdded = true;
			}
		}
		return isAdded;
	}

	public List<int> GetSelection()
	{
		return selection;
	}

	public void ClearSelection()
	{
		selection.Clear();
	}

	/// <summary>
	/// Builds the tiles row by row, so grid index equals creation order (rw 0, cl 0 is 0; rw 1, cl
	/// 1 is 3). The values end as 0: 5, 1: -1, 2: 2 and 3: 3, all with no bonus.
	/// </summary>
	private void DrawGrid()
	{

		for (int rw = 0; rw < 2; rw++)
		{
			for (int cl = 0; cl < 2; cl++)
			{
				GameObject subTile = Instantiate(tile, transform.position, Quaternion.identity) as GameObject;
				// Read before the Add, so the first tile gets 0.
				int gridPosID = grid.Count;
				subTile.GetComponent<Tile>().SetGridPos(gridPosID);
				grid.Add(subTile);
				subTile.GetComponent<Tile>().SetRow(rw + 1);
				subTile.GetComponent<Tile>().SetColumn(cl + 1);

				subTile.GetComponent<Tile>().SetX(SetTile_X(subTile.GetComponent<Tile>().GetColumn()));
				subTile.GetComponent<Tile>().SetY(SetTile_Y(subTile.GetComponent<Tile>().GetRow()));

				if (TRACK_POSITION.Contains(gridPosID))
				{
					int currentPosition = TRACK_POSITION.IndexOf(gridPosID);
					subTile.GetComponent<Tile>().SetValue(VALUESLISTTARGET[currentPosition]);
				}
				else if (cl == 0 && rw == 0)
				{
					subTile.GetComponent<Tile>().SetValue(5);
				}
				else
				{
					subTile.GetComponent<Tile>().SetValue(3);
				}

				subTile.GetComponent<Tile>().SetSelected(false);
				// The sprite depends on both value and selected state, so it is set after both.
				subTile.GetComponent<SpriteRenderer>().sprite = GameObject.Find("SpritesSelector").GetComponent<SpritesHandler>().ChangeSprite(subTile.GetComponent<Tile>().GetValue(), subTile.GetComponent<Tile>().GetIsSelected());
				// With a positive tileColliderRadius, row 2 sits above row 1, which the vertical
				// and diagonal offsets in CreateConnection assume.
				subTile.GetComponent<Tile>().transform.position = new Vector2(subTile.GetComponent<Tile>().GetX(), subTile.GetComponent<Tile>().GetY());
				subTile.GetComponent<Tile>().SetBouns(0, string.Empty);
			}

		}
	}

	/// <summary>
	/// Draws the link for the newest step, between the last two path entries; a one-tile path draws
	/// nothing. Each case starts from one of the two tiles and moves a fixed 80 units toward the
	/// other on the axes that differ, not scaled by tileColliderRadius. For example, 1 then 0 puts
	/// the straight link 80 right of tile 0. All twelve ordered pairs of the board have a case.
	/// </summary>
	public void CreateConnection()
	{
		if (selection.Count > 1)
		{
			int currentPosition = selection[selection.Count - 1];
			int lastPosition = selection[selection.Count - 2];

			int subtract = currentPosition - lastPosition;
			print(subtract);
			if (currentPosition == 1 && lastPosition == 0)
			{
				float offset = grid[currentPosition].transform.position.x - 80;
				GameObject go = Instantiate(connectionPref, new Vector3(offset, grid[currentPosition].transform.position.y, grid[currentPosition].transform.position.z), Quaternion.identity) as GameObject;
				connectionsList.Add(go);
			}
			else if (currentPosition == 2 && lastPosition == 3)
			{
				float offset = grid[currentPosition].transform.position.x + 80;
				GameObject go = Instantiate(connectionPref, new Vector3(offset, grid[currentPosition].transform.position.y, grid[currentPosition].transform.position.z), Quaternion.identity) as GameObject;
				connectionsList.Add(go);
			}
			else if (currentPosition == 0 && lastPosition == 1)
			{
				float offset = grid[currentPosition].transform.position.x + 80;
				GameObject go = Instantiate(connectionPref, new Vector3(offset, grid[currentPosition].transform.position.y, grid[currentPosition].transform.position.z), Quaternion.identity) as GameObject;
				connectionsList.Add(go);
			}
			else if (currentPosition == 3 && lastPosition == 2)
			{
				float offset = grid[currentPosition].transform.position.x - 80;
				GameObject go = Instantiate(connectionPref, new Vector3(offset, grid[currentPosition].transform.position.y, grid[currentPosition].transform.position.z), Quaternion.identity) as GameObject;
				connectionsList.Add(go);
			}
			else if (currentPosition == 1 && lastPosition == 2)
			{
				print(" This diagonal 2");
				float xOffset = grid[lastPosition].transform.position.x + 80;
				float yOffset = grid[lastPosition].transform.position.y - 80;
				GameObject go = Instantiate(connectionPref3, new Vector3(xOffset, yOffset, grid[currentPosition].transform.position.z), Quaternion.identity) as GameObject;
				connectionsList.Add(go);
			}
			else if (currentPosition == 2 && lastPosition == 1)
			{
				print(" This diagonal 2");
				float xOffset = grid[currentPosition].transform.position.x + 80;
				float yOffset = grid[currentPosition].transform.position.y - 80;
				GameObject go = Instantiate(connectionPref3, new Vector3(xOffset, yOffset, grid[currentPosition].transform.position.z), Quaternion.identity) as GameObject;
				connectionsList.Add(go);

			}
			else if (currentPosition == 0 && lastPosition == 3)
			{
				print(" This diagonal 1");

				float xOffset = grid[currentPosition].transform.position.x + 80;
				float yOffset = grid[currentPosition].transform.position.y + 80;

				GameObject go = Instantiate(connectionPref2, new Vector3(xOffset, yOffset, grid[currentPosition].transform.position.z), Quaternion.identity) as GameObject;
				connectionsList.Add(go);

			}
			else if (currentPosition == 3 && lastPosition == 0)
			{
				print(" This diagonal 1");

				float xOffset = grid[currentPosition].transform.position.x - 80;
				float yOffset = grid[currentPosition].transform.position.y - 80;

				GameObject go = Instantiate(connectionPref2, new Vector3(xOffset, yOffset, grid[currentPosition].transform.position.z), Quaternion.identity) as GameObject;
				connectionsList.Add(go);
			}
			else if (currentPosition == 0 && lastPosition == 2)
			{
				// Vertical pairs use the straight prefab turned 90 degrees and keep the shared
				// column's x.
				float yOffset = grid[lastPosition].transform.position.y - 80;
				GameObject go = Instantiate(connectionPref, new Vector3(grid[currentPosition].transform.position.x, yOffset, grid[currentPosition].transform.position.z), Quaternion.Euler(0, 0, 90)) as GameObject;
				connectionsList.Add(go);
			}
			else if (currentPosition == 2 && lastPosition == 0)
			{
				float yOffset = grid[lastPosition].transform.position.y + 80;
				GameObject go = Instantiate(connectionPref, new Vector3(grid[currentPosition].transform.position.x, yOffset, grid[currentPosition].transform.position.z), Quaternion.Euler(0, 0, 90)) as GameObject;
				connectionsList.Add(go);
			}
			else if (currentPosition == 1 && lastPosition == 3)
			{
				float yOffset = grid[lastPosition].transform.position.y - 80;
				GameObject go = Instantiate(connectionPref, new Vector3(grid[currentPosition].transform.position.x, yOffset, grid[currentPosition].transform.position.z), Quaternion.Euler(0, 0, 90)) as GameObject;
				connectionsList.Add(go);
			}
			else if (currentPosition == 3 && lastPosition == 1)
			{
				float yOffset = grid[lastPosition].transform.position.y + 80;
				GameObject go = Instantiate(connectionPref, new Vector3(grid[currentPosition].transform.position.x, yOffset, grid[currentPosition].transform.position.z), Quaternion.Euler(0, 0, 90)) as GameObject;
				connectionsList.Add(go);
			}
		}
	}

	/// <summary>
	/// Destroys every object tagged Connection, found by tag rather than through connectionsList.
	/// </summary>
	public void DestoyAllConnection()
	{
		GameObject[] connections = GameObject.FindGameObjectsWithTag("Connection");
		if (connections.Length > 0)
		{
			foreach (var go in connections)
			{
				Destroy(go);
			}
		}
	}

	/// <summary>
	/// Steps the path back one tile and needs at least two entries, which
	/// CanRemoveLastTileSelection checks. It destroys the newest link, takes the removed tile's
	/// value off the Points_tutorial calculator, shows the new last tile's value as counter text,
	/// and redraws the removed tile unselected.
	/// </summary>
	public void RemovibleFromIfPossibleSelection(int gridPos)
	{

		if (connectionsList.Count > 0)
		{
			GameObject go = connectionsList[connectionsList.Count - 1];
			connectionsList.Remove(go);
			Destroy(go);
		}



		print("selection 1 :" + selection.Count);
		// Both indices are read before RemoveAt, which shortens the list and shifts what Count - 1
		// refers to.
		int lastIndex = selection.Count - 1;
		int gridIndex = selection[selection.Count - 1];
		int penultimeTile = selection[selection.Count - 2];

		selection.RemoveAt(lastIndex);
		print("selection 1 :" + selection.Count);


		Points_tutorial.DowngradeCurrentCounterSelectedTile();

		Points_tutorial.DrowngradeCurrentCalculator(grid[gridIndex].GetComponent<Tile>().GetValue());

		FindObjectOfType<Points_tutorial>().SetCurrentCounterText(grid[penultimeTile].GetComponent<Tile>().GetValue());
		grid[gridIndex].GetComponent<Tile>().SetSelected(false);
		grid[gridIndex].GetComponent<SpriteRenderer>().sprite = GameObject.Find("SpritesSelector").GetComponent<SpritesHandler>().ChangeSprite(grid[gridIndex].GetComponent<Tile>().GetValue(), grid[gridIndex].GetComponent<Tile>().GetIsSelected());
	}

	/// <summary>
	/// True when gridPos is the second-to-last path entry, meaning the finger moved back onto the
	/// previous tile. For example, with path [0, 1, 3], gridPos 1 gives true while 0 or 3 gives
	/// false.
	/// </summary>
	public bool CanRemoveLastTileSelection(int gridPos)//se pasa por lo que le pasa al selection, para sacar los arround hay que pasarle el posición del grid
	{
		bool can = false;
		if (selection.Count > 1 && selection.Contains(gridPos) && selection[selection.Count - 2] == gridPos)
		{
			can = true;
		}
		return can;

	}
}
