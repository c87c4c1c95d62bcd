/*
 * Turns touch and mouse input into tile selection each frame. While a finger is down, the first
 * touch is raycast on Began and Moved to select the tile under it. On Ended, the finished chain
 * goes to the active grid's RemoveOrDeselectTiles together with the matching points calculator.
 * With no touches, a mouse press on a tile sets isCursor, holding the button keeps selecting tiles
 * under the pointer, and releasing the button does the same hand-off and clears isCursor. Input is
 * ignored while GameStatus.isPause or GameStatus.isAnimationHand is set.
 */
using UnityEngine;
using System.Linq;

public class TouchHandler2 : MonoBehaviour {

	/// <summary>
	/// Grid position of the last tile hit, or 0 when none was hit. It is reset to 0 on every touch
	/// event and every mouse press.
	/// </summary>
	public int pos;
	/// <summary>
	/// True while a mouse drag that began on a tile is in progress; while it is set, the touch
	/// branch is skipped as well.
	/// </summary>
	public bool isCursor = false;

	// Use this for initialization
	void Start () {	
	}
	
	// Update is called once per frame
	void Update () {
		// Returns before any input is read, so no tile is selected while paused or during the hand
		// animation.
		if (GameStatus.isPause == true || GameStatus.isAnimationHand == true)  // CAN SELECT NEW TILE ONLY IF THE GAME IS NOT IN PAUSE 
		{
			return;
		} 

		int touchCount = Input.touchCount;
		
		// Tiles are gathered by tag every frame; a hit counts only if its collider's GameObject is
		// in this array, so colliders on other objects are ignored.
		GameObject[] tiles = GameObject.FindGameObjectsWithTag("Tile");
		RaycastHit2D hit;

		/* FINGER TOUCH*/
		if (touchCount > 0) 
        {	
			if(isCursor == false)
            {

					// Only the first touch is read; any other fingers have no effect.
					Touch touch = Input.GetTouch(0);
					TouchPhase phase =  touch.phase;
					pos = 0;
					switch(phase)
					{
						case TouchPhase.Began: 
						        
							// A raycast with a zero direction only tests the point under the
							// finger.
							hit = Physics2D.Raycast(Camera.main.ScreenToWorldPoint(Input.GetTouch(0).position), Vector2.zero);
							if(hit.collider != null && hit.collider.gameObject != null && tiles.Contains(hit.collider.gameObject))
                            {
								// SelectTile rejects tiles the grid will not accept, so calling it
								// on each Moved event is what lets a drag extend the chain one
								// tile at a time.
								hit.collider.gameObject.GetComponent<Tile>().SelectTile();
								pos = hit.collider.gameObject.GetComponent<Tile>().GetGridPos();
							}
						
							break;
						case TouchPhase.Moved:

							hit = Physics2D.Raycast(Camera.main.ScreenToWorldPoint(Input.GetTouch(0).position), Vector2.zero);
							if(hit.collider != null && hit.collider.gameObject != null && tiles.Contains(hit.collider.gameObject))
                            {
								hit.collider.gameObject.GetComponent<Tile>().SelectTile();
								pos = hit.collider.gameObject.GetComponent<Tile>().GetGridPos();
							}
	
							break;
						case TouchPhase.Stationary:
							break;
						// Ended resolves the chain using the calculator's current total.
						// Stationary and Canceled do nothing, so a cancelled touch leaves the
						// selection as it was.
						case TouchPhase.Ended:

							// The tutorial stage picks the grid and points pair; in tutorial mode,
							// a target other than 1 to 3 resolves nothing.
							if (GameStatus.isTutorial == true)
                            {
								if (GameStatus.target == 1)
                                {
									Grid_tutorial.RemoveOrDeselectTiles(Points_tutorial.currentCalculator);
								}
								else if(GameStatus.target == 2)
                                {
									Grid_tutorial_2.RemoveOrDeselectTiles(Points_tutorial2.currentCalculator);
								}
								else if(GameStatus.target == 3)
                                {
									Grid_tutorial_3.RemoveOrDeselectTiles(Points_tutorial3.currentCalculator);
								}
							}
							else
                            {
								Grid.RemoveOrDeselectTiles(Points.currentCalculator);
								
							}

							break;
						case TouchPhase.Canceled:
							break;
						
					}
			}


		} 
        else
        {
			/* CURSOR TOUCH */
                        		if(isCursor == false)
                        		{
                                        // A press counts only when it lands on a tile; otherwise
                                        // isCursor stays false and the release is never handled.
                                        if (Input.GetMouseButtonDown(0))
                        			{
										
        								hit = Physics2D.Raycast(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
										pos = 0;

        								if(hit.collider != null && hit.collider.gameObject != null && tiles.Contains(hit.collider.gameObject))
                                        {
        									isCursor = true;
        									hit.collider.gameObject.GetComponent<Tile>().SelectTile();
											pos = hit.collider.gameObject.GetComponent<Tile>().GetGridPos();
        								}
                                        else isCursor = false;

											// Writes the result of the press to the console.
											print("IS CURSOR? = " + isCursor);
                        			}
                        		}
                                else
                                {
        							// Releasing the button resolves the chain the same way touch
        							// Ended does, then ends the drag.
        							if(Input.GetMouseButtonUp(0))
                                    {
										if (GameStatus.isTutorial == true)
                        				{
											if (GameStatus.target == 1)
                                            {
												Grid_tutorial.RemoveOrDeselectTiles(Points_tutorial.currentCalculator);
											}
											else if(GameStatus.target == 2)
                                            {
												Grid_tutorial_2.RemoveOrDeselectTiles(Points_tutorial2.currentCalculator);
											}
											else if(GameStatus.target == 3)
                                            {
												Grid_tutorial_3.RemoveOrDeselectTiles(Points_tutorial3.currentCalculator);
											}
										}
										else
                                        {
											Grid.RemoveOrDeselectTiles(Points.currentCalculator);
											
										}

                                        isCursor = false;
                                    }
                                    else
                                    {       									
                                        // While the button is held, each frame raycasts under the
                                        // pointer and selects the tile there, as touch Moved does.
                                        hit = Physics2D.Raycast(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                                        if(hit.collider != null && hit.collider.gameObject != null && tiles.Contains(hit.collider.gameObject))
                                        {
                                            isCursor = true;
                                            hit.collider.gameObject.GetComponent<Tile>().SelectTile();
											pos = hit.collider.gameObject.GetComponent<Tile>().GetGridPos();
                                        }

                                    }

                                }
		}//END MOUSE

	}
}
