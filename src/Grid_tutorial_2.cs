/*
 * Runs a 4x4 tutorial board. Start sets up the themed hint and the static state, then DrawGrid
 * lays out sixteen tiles with fixed values. The selection path grows only through eight-way
 * neighbours listed in vincles. CreateConnection picks the link shape from the index difference of
 * the last two steps, which works because vincles never links tiles across a row end.
 * RemoveOrDeselectTiles ends a path and, when counter is 2, fades and loads the next tutorial
 * scene after timeChangeScene seconds. Stepping back goes through CanRemoveLastTileSelection, then
 * RemovibleFromIfPossibleSelection, with Points_tutorial2 holding the counters.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Random = UnityEngine.Random;
using Random2 = System.Random;

public class Grid_tutorial_2 : MonoBehaviour
{
	/// <summary>
	/// Hint label; Start sets its colour from the theme and its text from the detected language.
	/// </summary>
	public UnityEngine.UI.Text t;

	public float timeChangeScene;

	//colliders onLeft and onBottom
	public float bottomColliderBoard;

	/// <summary>
	/// Column 1 sits on the left edge and each further column adds one tileColliderRadius; rows
	/// work the same way from the bottom edge.
	/// </summary>
	public float leftColliderBoard;
	//1 radius

	public float tileColliderRadius;

	/// <summary>
	/// Straight link, used unrotated for horizontal steps and turned 90 degrees for vertical steps.
	/// </summary>
	public GameObject connectionPref;
	/// <summary>
	/// Diagonal link for index differences of 5, lower left to upper right.
	/// </summary>
	public GameObject connectionPref2;
	/// <summary>
	/// Diagonal link for index differences of 3.
	/// </summary>
	public GameObject connectionPref3;

	public GameObject tile;

	public GameObject levelManager;

	/// <summary>
	/// Grid indices of the path in order. It is static so RemoveOrDeselectTiles can reach it.
	/// </summary>
	public static List<int> selection;
	public static List<GameObject> connectionsList;
	/// <summary>
	/// Tiles indexed row-major: index = (row - 1) * 4 + (column - 1).
	/// </summary>
	public static List<GameObject> grid;
	public static List<int> TRACK_POSITION;
	public static int[] VALUES_BONUS_ARRAY;
	public static int[] VALUES_ARRAY;
	/// <summary>
	/// Tile values in grid index order, one for each of the sixteen tiles.
	/// </summary>
	public static int[] GRID_VALUES_ARRAY;
	/// <summary>
	/// Eight-way neighbours of each index: corner 0 has 1, 4 and 5, and the inner tile 5 has eight.
	/// Tiles at the end of one row and the start of the next, such as 3 and 4, are not neighbours.
	/// </summary>
	public static List<int[]> vincles = new List<int[]> { new[] { 4, 5, 1 }, new[] { 0, 4, 5, 6, 2 }, new[] { 1, 3, 5, 6, 7 }, new[] { 2, 6, 7 }, new[] { 0, 1, 5, 8, 9 }, new[] { 0, 1, 2, 4, 6, 8, 9, 10 }, new[] { 1, 2, 3, 5, 7, 9, 10, 11 }, new[] { 3, 2, 6, 10, 11 }, new[] { 4, 5, 9, 12, 13 }, new[] { 4, 5, 6, 8, 10, 12, 13, 14 }, new[] { 5, 6, 7, 9, 11, 13, 14, 15 }, new[] { 7, 6, 10, 14, 15 }, new[] { 8, 9, 13 }, new[] { 8, 9, 10, 12, 14 }, new[] { 13, 9, 10, 11, 15 }, new[] { 10, 11, 14 } };
	public static float[] X_RANGE_ARRAY;
	public static float[] Y_RANGE_ARRAY;

	void Start()
	{
		// Index 0 of GameStatus.defaultColor is used for the night theme, 1 otherwise.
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

		t.text = StringsHandler.tutorial_04_message1_list[LanguagesDetector.languageToUse];


		GameStatus.isTutorial = true;

		GameStatus.isPause = false;
		VALUES_BONUS_ARRAY = new[] { 2, 5, 10, 20, 30 };
		VALUES_ARRAY = new[] { -3, -2, -1, 1, 2, 3, 4, 5, 6, 7, 8, 9 };
		GRID_VALUES_ARRAY = new[] { -4, 5, 1, 5, 6, 3, -2, -2, -3, 1, -5, 8, 1, 5, 4, 1 };
		// Four steps of one radius from each edge; for example, left 0 and radius 160 give x 0,
		// 160, 320 and 480.
		X_RANGE_ARRAY = new[] { leftColliderBoard, leftColliderBoard + tileColliderRadius, leftColliderBoard + tileColliderRadius * 2, leftColliderBoard + tileColliderRadius * 3 };
		Y_RANGE_ARRAY = new[] { bottomColliderBoard, bottomColliderBoard + tileColliderRadius, bottomColliderBoard + tileColliderRadius * 2, bottomColliderBoard + tileColliderRadius * 3 };

		grid = new List<GameObject>();
		TRACK_POSITION = new List<int> { 5, 6, 9 };
		selection = new List<int>();
		connectionsList = new List<GameObject>();
		// DrawGrid reads the arrays set above, so it runs last.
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
	/// True only if the finger tile is a neighbour in vincles of the last selected tile and is not
	/// in the passed list. The last index must be 0 to 15.
	/// </summary>
	public bool CheckIfCanISelectCurrentFingerTile(int GridIndexLastElementSelected, int GridIndexActualFingerTile, List<int> selectedPositionList)
	{
		int[] array_vincles_arround = Grid_tutorial_2.vincles[GridIndexLastElementSelected];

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
	/// Indices from 3 to the array end give a positive value, and indices 0 to 2 a negative one.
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
	/// Clears the path and all Connection objects, then ends it. The reset branch runs unless
	/// counter is 2 and Points_tutorial2 counts more than one tile; otherwise play pauses and every
	/// tile plays its out animation.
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
		if (counter == 2)
		{
			win = true;
		}
		else
		{
			win = false;
		}

		if (counter != 2 || Points_tutorial2.currentCounterSelectedTile <= 1)
		{

			Points_tutorial2.ResetCurrentCounterSelectedTile();
			foreach (var go in tiles)
			{

				if (go.GetComponent<Tile>().GetIsSelected())
				{

					go.GetComponent<Tile>().DeselectTile();

				}

			}
			Points_tutorial2.ResetCurrentCounterSelectedTile();
			Points_tutorial2.ResetCurrentCalculator();

			FindObjectOfType<Points_tutorial2>().SetCurrentCounterText(0);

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
		// The fade and scene change follow whenever counter is 2, whichever branch ran above.
		if (win)
		{
			GameObject.Find("FadePanel").GetComponent<Animator>().SetTrigger("fade_out");
			// Reaches the instance through the object named Grid, which must carry this component.
			GameObject.Find("Grid").GetComponent<Grid_tutorial_2>().ChangeSceneWithDelay();
		}
	}

	public void ChangeSceneWithDelay()
	{
		// Invoke looks the method up by name, so ChangeScene must keep that name.
		Invoke("ChangeScene", timeChangeScene);
	}

	public void ChangeScene()
	{


		levelManager.GetComponent<LevelManager>().LoadLevel("05_tutorial");
	}

	/// <summary>
	/// Columns 1 to 4 map to X_RANGE_ARRAY indices 0 to 3.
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
	/// Appends gridPos when the path is empty, or when it is new and a neighbour of the last entry.
	/// For example, with path [5], 10 is added but 7 is refused because vincles[5] lacks it.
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
	/// Creates tiles row by row, so iArray and gridPosID stay equal and GRID_VALUES_ARRAY[i] is the
	/// value of grid index i. For example, index 5 (row 2, column 2) gets 3.
	/// </summary>
	private void DrawGrid()
	{
		int iArray = 0;
		for (int rw = 0; rw < 4; rw++)
		{
			for (int cl = 0; cl < 4; cl++)
			{
				GameObject subTile = Instantiate(tile, transform.position, Quaternion.identity) as GameObject;
				int gridPosID = grid.Count;
				subTile.GetComponent<Tile>().SetGridPos(gridPosID);
				grid.Add(subTile);
				subTile.GetComponent<Tile>().SetRow(rw + 1);
				subTile.GetComponent<Tile>().SetColumn(cl + 1);

				subTile.GetComponent<Tile>().SetX(SetTile_X(subTile.GetComponent<Tile>().GetColumn()));
				subTile.GetComponent<Tile>().SetY(SetTile_Y(subTile.GetComponent<Tile>().GetRow()));

				subTile.GetComponent<Tile>().SetValue(GRID_VALUES_ARRAY[iArray]);
				subTile.GetComponent<Tile>().SetSelected(false);
				subTile.GetComponent<SpriteRenderer>().sprite = GameObject.Find("SpritesSelector").GetComponent<SpritesHandler>().ChangeSprite(subTile.GetComponent<Tile>().GetValue(), subTile.GetComponent<Tile>().GetIsSelected());
				subTile.GetComponent<Tile>().transform.position = new Vector2(subTile.GetComponent<Tile>().GetX(), subTile.GetComponent<Tile>().GetY());
				subTile.GetComponent<Tile>().SetBouns(0, string.Empty);
				iArray++;
			}

		}
	}

	/// <summary>
	/// Draws the link for the newest step. The difference subtract is current minus last: ±1 is
	/// horizontal, ±4 vertical, and ±5 and ±3 the two diagonals. Each case offsets 80 units from
	/// one of the two tiles toward the other. For example, last 0 and current 5 give 5, placing the
	/// diagonal link 80 left of and 80 below tile 5.
	/// </summary>
	public void CreateConnection()
	{
		if (selection.Count > 1)
		{
			int currentPosition = selection[selection.Count - 1];
			int lastPosition = selection[selection.Count - 2];

			int subtract = currentPosition - lastPosition;

			switch (subtract)
			{

				// Current is one column left of last, so the link goes 80 right of current.
				case -1:
					float offset = grid[currentPosition].transform.position.x + 80;
					GameObject go = Instantiate(connectionPref, new Vector3(offset, grid[currentPosition].transform.position.y, grid[currentPosition].transform.position.z), Quaternion.identity) as GameObject;
					connectionsList.Add(go);
					break;
				case 1:
					float offset_1 = grid[currentPosition].transform.position.x - 80;
					GameObject go_1 = Instantiate(connectionPref, new Vector3(offset_1, grid[currentPosition].transform.position.y, grid[currentPosition].transform.position.z), Quaternion.identity) as GameObject;
					connectionsList.Add(go_1);

					break;
				// Current is one row below last, so the link goes 80 up from current.
				case -4:
					//vertical -4   //4 arriba
					float yOffset_3 = grid[currentPosition].transform.position.y + 80;
					GameObject go_4 = Instantiate(connectionPref, new Vector3(grid[currentPosition].transform.position.x, yOffset_3, grid[currentPosition].transform.position.z), Quaternion.Euler(0f, 0f, 90f)) as GameObject;
					connectionsList.Add(go_4);
					break;
				case 4:// abajo vertical selection [1] -> valor menor va primero

					float yOffset_2 = grid[currentPosition].transform.position.y - 80;
					GameObject go_2 = Instantiate(connectionPref, new Vector3(grid[currentPosition].transform.position.x, yOffset_2, grid[currentPosition].transform.position.z), Quaternion.Euler(0f, 0f, 90f)) as GameObject;
					connectionsList.Add(go_2);

					break;
				// Current is one row down and one column right of last, so the offset starts from
				// last and moves toward current.
				case -3: //esquina inferior derecha, selection 0 ->valor mayor va primero
					print(" This diagonal 1");

					//offsetting the end position (farthest spot)
					float xOffset_1 = grid[lastPosition].transform.position.x + 80;
					float yOffset_1 = grid[lastPosition].transform.position.y - 80;
					GameObject go_3 = Instantiate(connectionPref3, new Vector3(xOffset_1, yOffset_1, grid[currentPosition].transform.position.z), Quaternion.identity) as GameObject;
					connectionsList.Add(go_3);
					break;
				// Current is one row up and one column left of last; offsetting from current to
				// the right and down reaches the same spot as the -3 case.
				case 3: //esquina superior izquierda, selection[1] -> valor menor (selected[0]) va primero

					print(" This diagonal 2");

					float xOffset_2 = grid[currentPosition].transform.position.x + 80;
					float yOffset_2A = grid[currentPosition].transform.position.y - 80;

					GameObject go_5 = Instantiate(connectionPref3, new Vector3(xOffset_2, yOffset_2A, grid[currentPosition].transform.position.z), Quaternion.identity) as GameObject;
					connectionsList.Add(go_5);
					break;
				case -5://selection[0]=6 ,selection[1]=1,  esquina superior derecha, selection[0] -> valor mayor va primero

					float xOffset_3 = grid[currentPosition].transform.position.x + 80;
					float yOffset_3A = grid[currentPosition].transform.position.y + 80;

					GameObject go_6 = Instantiate(connectionPref2, new Vector3(xOffset_3, yOffset_3A, grid[currentPosition].transform.position.z), Quaternion.identity) as GameObject;
					connectionsList.Add(go_6);
					break;
				case 5://selection[0]=5 ,selection[1]=0
					   //esquina inferior izquiera, selection[1] -> valor menor va primero

					float xOffset_4 = grid[currentPosition].transform.position.x - 80;
					float yOffset_4 = grid[currentPosition].transform.position.y - 80;

					GameObject go_7 = Instantiate(connectionPref2, new Vector3(xOffset_4, yOffset_4, grid[currentPosition].transform.position.z), Quaternion.identity) as GameObject;
					connectionsList.Add(go_7);
					break;

				// No other difference arises between tiles that vincles marks as neighbours.
				default:
					break;
			}



		}
	}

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
	/// Steps the path back one tile and needs at least two entries, or the read of the
	/// second-to-last entry throws. It destroys the newest link, takes the removed tile's value off
	/// the Points_tutorial2 calculator, shows the new last tile's value, and redraws the removed
	/// tile unselected.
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
		int lastIndex = selection.Count - 1;
		// Both indices are read before RemoveAt shifts the list.
		int gridIndex = selection[selection.Count - 1];
		int penultimeTile = selection[selection.Count - 2];

		selection.RemoveAt(lastIndex);
		print("selection 1 :" + selection.Count);

		Points_tutorial2.DowngradeCurrentCounterSelectedTile();

		Points_tutorial2.DrowngradeCurrentCalculator(grid[gridIndex].GetComponent<Tile>().GetValue());

		FindObjectOfType<Points_tutorial2>().SetCurrentCounterText(grid[penultimeTile].GetComponent<Tile>().GetValue());
		grid[gridIndex].GetComponent<Tile>().SetSelected(false);
		grid[gridIndex].GetComponent<SpriteRenderer>().sprite = GameObject.Find("SpritesSelector").GetComponent<SpritesHandler>().ChangeSprite(grid[gridIndex].GetComponent<Tile>().GetValue(), grid[gridIndex].GetComponent<Tile>().GetIsSelected());
	}

	/// <summary>
	/// True when gridPos is the path's second-to-last entry, meaning the finger returned to the
	/// previous tile. For example, path [5, 6, 10] with gridPos 6 gives true.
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
