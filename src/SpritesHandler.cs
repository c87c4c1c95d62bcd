/*
 * Maps numeric tile values and bonus values to sprites held in inspector-assigned arrays.
 * ChangeSprite picks one of four arrays by sign and selection state, then indexes it by magnitude
 * minus one. ChangeBonusSprite maps five fixed bonus values to five slots. Tile and
 * TimeBonusScript use the returned sprites to refresh their SpriteRenderer.
 */
using UnityEngine;

public class SpritesHandler : MonoBehaviour {

	/// <summary>
	/// Each number array holds magnitudes 1 to 18 at indices 0 to 17, as the trailing counts note.
	/// </summary>
	public Sprite[] positiveNumbersDefault; //18
	public Sprite[] positiveNumbersSelected; //18
	public Sprite[] negativeNumbersDefault; //18
	public Sprite[] negativeNumbersSelected; //18
	public Sprite[] bonusSprites;//5

	/// <summary>
	/// Values 2, 5, 10, 20 and 30 map to slots 0 through 4; any other value returns null, so the
	/// caller's renderer is left without a sprite.
	/// </summary>
	public Sprite ChangeBonusSprite(int value)
	{
		Sprite s = null;
		
		switch(value)
		{
		case 2:
			s = bonusSprites[0];
			break;
		case 5:
			s = bonusSprites[1];
			break;
		case 10:
			s = bonusSprites[2];
			break;
		case 20:
			s = bonusSprites[3];
			break;
		case 30:
			s = bonusSprites[4];
			break;
		default:
			s = null; 
			break;
		};
		
		return s;
	}


	public Sprite ChangeSprite(int value, bool isSelected)
	{
		int absValue = value;
		// A magnitude outside 1 to 18, including 0, matches no case and keeps index 0, so it shows
		// the sprite for 1; a value of 0 uses the positive arrays.
		int index = 0;
		if (value < 0) {
			absValue*=(-1);
		}

		// Each case sets index to absValue minus 1. For example, -7 gives absValue 7 and index 6,
		// and the lookup below then reads slot 6 of a negative array.
		switch(absValue)
		{
			case 1:
				index = 0;
				break;
			case 2:
				index = 1;
				break;
			case 3:
				index = 2;
				break;
			case 4:
				index = 3;
				break;
			case 5:
				index = 4;
				break;
			case 6:
				index = 5;
				break;
			case 7:
				index = 6;
				break;
			case 8:
				index = 7;
				break;
			case 9:
				index = 8;
				break;
			case 10:
				index = 9;
				break;
			case 11:
				index = 10;
				break;
			case 12:
				index = 11;
				break;
			case 13:
				index = 12;
				break;
			case 14:
				index = 13;
				break;
			case 15:
				index = 14;
				break;
			case 16:
				index = 15;
				break;
			case 17:
				index = 16;
				break;
			case 18:
				index = 17;
				break;

		}
		if (isSelected == false) {
			if (value>=0) return positiveNumbersDefault [index];
			else return negativeNumbersDefault [index];
				
		}
		else
		{
			if (value>=0) return positiveNumbersSelected [index];
			else return negativeNumbersSelected [index];
		
		}
	}
}
