/*
 * Maps the device's system language to a small index stored in the static languageToUse, which
 * other scripts use to pick entries from per-language string lists such as StringsHandler's. Awake
 * sets it, so scripts reading it in their Start see the value within the same scene.
 */
using UnityEngine;

public class LanguagesDetector : MonoBehaviour {

	/// <summary>
	/// Each constant is the index returned for that language and used to select from the string
	/// lists.
	/// </summary>
	private  const int EN = 0; // English EN 0
	private  const int IT = 1; // Italian 1
	private  const int PT = 2; // Portuguese 2
	private  const int DE = 3; // German 3
	private  const int ES = 4; // Spanish 4
	private  const int FR = 5; // French 5
	private  const int NL = 6; // Dutch 6
	private  const int JP = 7; // Japan 
	private  const int RU = 8; // Russian
	private  const int ZS = 9; // Simple Chinese 
	private  const int ZT = 10; // Traditional Chinese 
	private const int KO = 11; // Korean KO
	private const int CZ = 12; // Czech
	public bool resetAllPrefsAtStart = false;
	//PUBLICS
	public static int languageToUse;
	
	void Start () {
		resetAllPrefsAtStart = false;
		if(resetAllPrefsAtStart){
			PlayerPrefs.DeleteAll();
		}
	}
	
	void Awake () {
		languageToUse = GetCurrentLanguage();
	}
	
	/// <summary>
	/// Checked in order; both Chinese and ChineseSimplified give ZS, and any language not listed
	/// falls back to EN, 0.
	/// </summary>
	public static int GetCurrentLanguage(){
		if(Application.systemLanguage == SystemLanguage.Italian){
			return IT;
		}else if(Application.systemLanguage == SystemLanguage.Portuguese){
			return PT;
		}else if (Application.systemLanguage == SystemLanguage.Spanish){
			return ES;
		}else if(Application.systemLanguage == SystemLanguage.German){
			return DE;
		}else if(Application.systemLanguage == SystemLanguage.French){
			return FR;
		}else if(Application.systemLanguage == SystemLanguage.Dutch){
			return NL;
		}else if(Application.systemLanguage == SystemLanguage.Japanese){
			return JP;
		}else if(Application.systemLanguage == SystemLanguage.Russian){
			return RU;
		}else if(Application.systemLanguage == SystemLanguage.ChineseSimplified
		         ||
		         Application.systemLanguage == SystemLanguage.Chinese){
			return ZS;
		}else if(Application.systemLanguage == SystemLanguage.ChineseTraditional){
			return ZT;
		}else if(Application.systemLanguage == SystemLanguage.Korean){
			return KO;
		}else if(Application.systemLanguage == SystemLanguage.Czech){
			return CZ;
		}else{
			return EN;
		}

	}
	

}
