/*
 * Drives the main menu scene: a set of UI panels is shown by setting one panel's alpha to 1 and
 * the others to 0, and button handlers move between them and open store or social pages. Start
 * shows ads, resets time scale and panel visibility, then hides level entries in the levels array
 * according to saved PlayerPrefs values. The mode buttons pick a crocodile texture, write it to a
 * shared material and record its index in a static field; the level buttons load a scene by build
 * index and show the loading panel. Every panel handler looks panels up by name each time it is
 * called.
 */
using UnityEngine;

/// <summary>
/// Handlers are public so UI buttons can call them; each one finds panels by name through
/// GameObject.Find, which only returns active objects, so every named panel must stay active and is
/// hidden through alpha instead.
/// </summary>
public class MainMenu : MonoBehaviour {
	
	/// <summary>
	/// Shared material whose mainTexture is swapped by the mode buttons; since it is a material
	/// asset, the change shows on every renderer that uses it.
	/// </summary>
	public Material CrocodileforchangeTexture;        
	/// <summary>
	/// Indexed 0 to 4 by the Brown, Blue, Black, Green and Red handlers, so it needs at least five
	/// entries or those handlers throw IndexOutOfRangeException.
	/// </summary>
	public Texture[] Crocodiletextures;        
	/// <summary>
	/// Static, so the chosen index stays set after a level scene is loaded and is reachable without
	/// a reference to this component; it stays 0 until a mode button sets it.
	/// </summary>
	public static int selectcrocodiletexture;
	/// <summary>
	/// Start indexes this from 0 to 59, so it needs at least 60 entries; entry i is deactivated
	/// when the saved value for level i+1 equals i+1.
	/// </summary>
	public GameObject[] levels;
	/// <summary>
	/// Start indexes this from 0 to 4, one entry for every twelfth level (12, 24, 36, 48, 60), so
	/// it needs at least five entries.
	/// </summary>
	public GameObject[] levels13;
	


	
	/// <summary>
	/// Runs once when the menu scene starts; the level checks below run in order, so a missing
	/// array entry throws and skips every later check.
	/// </summary>
	void Start () {

	// The interstitial is cached and then shown at once at the default location, and the more-apps
	// view is cached here so More can show it later.
	ChartboostSDK.Chartboost.cacheInterstitial(ChartboostSDK.CBLocation.Default);
	ChartboostSDK.Chartboost.showInterstitial(ChartboostSDK.CBLocation.Default);
	ChartboostSDK.Chartboost.cacheMoreApps(ChartboostSDK.CBLocation.Default);

// Requests an interstitial from the ad manager so Modesbackbutton has one to show later.
Ads_Manager.ADMOB_INT_REQUEST();
	 
	// Resets time scale to 1 in case it was changed, for example set to 0 on a pause, before this
	// scene loaded; otherwise time-based effects in the menu would stay frozen.
	Time.timeScale=1;
	// Resets the shared material to the first texture, while the static index keeps whatever value
	// it last had.
	CrocodileforchangeTexture.mainTexture = Crocodiletextures[0];
	 

				// Starts with only the main menu panel visible; every other panel gets alpha 0 but
				// stays active so later Find calls can still reach it.
				GameObject.Find("MainMenuPanel").GetComponent<UIPanel>().alpha = 1;  
				GameObject.Find("ModesSelectionPanel").GetComponent<UIPanel>().alpha = 0; 	
		  	    GameObject.Find("BrownLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0; 
		  	    GameObject.Find("BlueLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0; 
		  	    GameObject.Find("BlackLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0; 
		  	    GameObject.Find("GreenLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0; 
		  	    GameObject.Find("RedLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0; 
			    GameObject.Find("LoadingPanel").GetComponent<UIPanel>().alpha = 0; 
		    	GameObject.Find("CommingSoonPanel").GetComponent<UIPanel>().alpha = 0; 
		    	

		    	
		    	      	// Each check reads one key and compares it with its own level number;
		    	      	// PlayerPrefs.GetInt returns 0 for a missing key, so on a first run no
		    	      	// check passes and every level entry stays active. Example: if PPOne holds
		    	      	// 1, levels[0] is deactivated; if it holds 0 or 2, it stays.
		    	      	if(PlayerPrefs.GetInt("PPOne") ==1)
      	{
      		levels[0].SetActive(false);
      	}
      	// Same pattern with the next key and number: PPTwo must hold exactly 2 for levels[1] to be
      	// deactivated.
      	if(PlayerPrefs.GetInt("PPTwo") ==2)
      	{
      		levels[1].SetActive(false);
      	}	
      	if(PlayerPrefs.GetInt("PPThree") ==3)
      	{
      		levels[2].SetActive(false);
      	}	
      	if(PlayerPrefs.GetInt("PPFour") ==4)
      	{
      		levels[3].SetActive(false);
      	}	
      	if(PlayerPrefs.GetInt("PPFive") ==5)
      	{
      		levels[4].SetActive(false);
      	}	
      	if(PlayerPrefs.GetInt("PPSix") ==6)
      	{
      		levels[5].SetActive(false);
      	}
      	if(PlayerPrefs.GetInt("PPSeven") ==7)
      	{
      		levels[6].SetActive(false);
      	}
      	if(PlayerPrefs.GetInt("PPEight") ==8)
      	{
      		levels[7].SetActive(false);
      	}
      	if(PlayerPrefs.GetInt("PPNine") ==9)
      	{
      		levels[8].SetActive(false);
      	}
      	if(PlayerPrefs.GetInt("PPTen") ==10)
      	{
      		levels[9].SetActive(false);
      	}
      	if(PlayerPrefs.GetInt("PPEleven") ==11)
      	{
      		levels[10].SetActive(false);
      	}
      	// Every twelfth level also deactivates one entry of levels13, so PPTwelve holding 12 hides
      	// both levels[11] and levels13[0].
      	if(PlayerPrefs.GetInt("PPTwelve") ==12)
      	{
      		levels[11].SetActive(false);
      		levels13[0].SetActive(false);
      	}
      	if(PlayerPrefs.GetInt("PPThirteen") ==13)
      	{
      		levels[12].SetActive(false);
      	}
      	if(PlayerPrefs.GetInt("PPFourteen") ==14)
      	{
      		levels[13].SetActive(false);
      	}
      	if(PlayerPrefs.GetInt("PPFifteen") ==15)
      	{
      		levels[14].SetActive(false);
      	}
      	if(PlayerPrefs.GetInt("PPSixteen") ==16)
      	{
      		levels[15].SetActive(false);
      	}
      	if(PlayerPrefs.GetInt("PPSeventeen") ==17)
      	{
      		levels[16].SetActive(false);
      	}
      	if(PlayerPrefs.GetInt("PPEighteen") ==18)
      	{
      		levels[17].SetActive(false);
      	}
      	// The key is read exactly as spelled here, so it must match, character for character, the
      	// string used where it is stored, or this check never passes.
      	if(PlayerPrefs.GetInt("PPNinteen") ==19)
      	{
      		levels[18].SetActive(false);
      	}
      	if(PlayerPrefs.GetInt("PPTwenty") ==20)
      	{
      		levels[19].SetActive(false);
      	}
      	if(PlayerPrefs.GetInt("PPTwentyOne") ==21)
      	{
      		levels[20].SetActive(false);
      	}	
      	if(PlayerPrefs.GetInt("PPTwentyTwo") ==22)
      	{
      		levels[21].SetActive(false);
      	}
      	if(PlayerPrefs.GetInt("PPTwentyThree") ==23)
      	{
      		levels[22].SetActive(false);
      	}
      	// Second twelfth-level step: PPTwentyFour equal to 24 hides levels[23] and levels13[1].
      	if(PlayerPrefs.GetInt("PPTwentyFour") ==24)
      	{
      		levels[23].SetActive(false);
      		levels13[1].SetActive(false);
      	}
      	if(PlayerPrefs.GetInt("PPTwentyFive") ==25)
      	{
      		levels[24].SetActive(false);
      	}
      	if(PlayerPrefs.GetInt("PPTwentySix") ==26)
      	{
      		levels[25].SetActive(false);
      	}
      	if(PlayerPrefs.GetInt("PPTwentySeven") ==27)
      	{
      		levels[26].SetActive(false);
      	}
      	if(PlayerPrefs.GetInt("PPTwentyEight") ==28)
      	{
      		levels[27].SetActive(false);
      	}
      	if(PlayerPrefs.GetInt("PPTwentyNine") ==29)
      	{
      		levels[28].SetActive(false);
      	}
      	if(PlayerPrefs.GetInt("PPThirty") ==30)
      	{
      		levels[29].SetActive(false);
      	}
      	if(PlayerPrefs.GetInt("PPThirtyOne") ==31)
      	{
      		levels[30].SetActive(false);
      	}	
      	if(PlayerPrefs.GetInt("PPThirtyTwo") ==32)
      	{
      		levels[31].SetActive(false);
      	}
      	if(PlayerPrefs.GetInt("PPThirtyThree") ==33)
      	{
      		levels[32].SetActive(false);
      	}
      	if(PlayerPrefs.GetInt("PPThirtyFour") ==34)
      	{
      		levels[33].SetActive(false);
      	}
      	if(PlayerPrefs.GetInt("PPThirtyFive") ==35)
      	{
      		levels[34].SetActive(false);
      	}
      	// PPThirtySix equal to 36 hides levels[35] and levels13[2].
      	if(PlayerPrefs.GetInt("PPThirtySix") ==36)
      	{
      		levels[35].SetActive(false);
      		levels13[2].SetActive(false);
      	}
      	if(PlayerPrefs.GetInt("PPThirtySeven") ==37)
      	{
      		levels[36].SetActive(false);
      	}
      	if(PlayerPrefs.GetInt("PPThirtyEight") ==38)
      	{
      		levels[37].SetActive(false);
      	}
      	if(PlayerPrefs.GetInt("PPThirtyNine") ==39)
      	{
      		levels[38].SetActive(false);
      	}
      	if(PlayerPrefs.GetInt("PPForty") ==40)
      	{
      		levels[39].SetActive(false);
      	}
      	if(PlayerPrefs.GetInt("PPFortyOne") ==41)
      	{
      		levels[40].SetActive(false);
      	}	
      	if(PlayerPrefs.GetInt("PPFortyTwo") ==42)
      	{
      		levels[41].SetActive(false);
      	}
      	if(PlayerPrefs.GetInt("PPFortyThree") ==43)
      	{
      		levels[42].SetActive(false);
      	}
      	if(PlayerPrefs.GetInt("PPFortyFour") ==44)
      	{
      		levels[43].SetActive(false);
      	}
      	if(PlayerPrefs.GetInt("PPFortyFive") ==45)
      	{
      		levels[44].SetActive(false);
      	}
      	if(PlayerPrefs.GetInt("PPFortySix") ==46)
      	{
      		levels[45].SetActive(false);
      	}
      	if(PlayerPrefs.GetInt("PPFortySeven") ==47)
      	{
      		levels[46].SetActive(false);
      	}
      	// PPFortyEight equal to 48 hides levels[47] and levels13[3].
      	if(PlayerPrefs.GetInt("PPFortyEight") ==48)
      	{
      		levels[47].SetActive(false);
      		levels13[3].SetActive(false);
      	}
      	if(PlayerPrefs.GetInt("PPFortyNine") ==49)
      	{
      		levels[48].SetActive(false);
      	}
      	if(PlayerPrefs.GetInt("PPFifty") ==50)
      	{
      		levels[49].SetActive(false);
      	}
      	if(PlayerPrefs.GetInt("PPFiftyOne") ==51)
      	{
      		levels[50].SetActive(false);
      	}
      	if(PlayerPrefs.GetInt("PPFiftyTwo") ==52)
      	{
      		levels[51].SetActive(false);
      	}	
      	if(PlayerPrefs.GetInt("PPFiftyThree") ==53)
      	{
      		levels[52].SetActive(false);
      	}
      	if(PlayerPrefs.GetInt("PPFiftyFour") ==54)
      	{
      		levels[53].SetActive(false);
      	}
      	if(PlayerPrefs.GetInt("PPFiftyFive") ==55)
      	{
      		levels[54].SetActive(false);
      	}
      	if(PlayerPrefs.GetInt("PPFiftySix") ==56)
      	{
      		levels[55].SetActive(false);
      	}
      	if(PlayerPrefs.GetInt("PPFiftySeven") ==57)
      	{
      		levels[56].SetActive(false);
      	}
      	if(PlayerPrefs.GetInt("PPFiftyEight") ==58)
      	{
      		levels[57].SetActive(false);
      	}
      	if(PlayerPrefs.GetInt("PPFiftyNine") ==59)
      	{
      		levels[58].SetActive(false);
      	}
      	// Last check: PPSixty equal to 60 hides levels[59] and levels13[4], which are the highest
      	// indexes Start touches in each array.
      	if(PlayerPrefs.GetInt("PPSixty") ==60)
      	{
      		levels[59].SetActive(false);
      		levels13[4].SetActive(false);
      	}
		    

	}
	
	// Update is called once per frame
	void Update () {
	
	}

		/// <summary>
		/// Moves from the main menu to mode selection; the interstitial shown at the end is the one
		/// cached in Start.
		/// </summary>
		public void Play()
 	{
		GameObject.Find("MainMenuPanel").GetComponent<UIPanel>().alpha = 0;   
		GameObject.Find("ModesSelectionPanel").GetComponent<UIPanel>().alpha = 1;   
		GameObject.Find("BrownLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0; 
		GameObject.Find("BlueLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0; 
		GameObject.Find("BlackLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0;
		GameObject.Find("GreenLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0; 
		GameObject.Find("RedLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0; 
		GameObject.Find("LoadingPanel").GetComponent<UIPanel>().alpha = 0; 
		GameObject.Find("CommingSoonPanel").GetComponent<UIPanel>().alpha = 0; 
	ChartboostSDK.Chartboost.showInterstitial(ChartboostSDK.CBLocation.Default);

	}




		/// <summary>
		/// Opens the game's store page; the market scheme is handled by an installed store app, so
		/// on a device without one the URL may not open.
		/// </summary>
		public void Rate()
 	{
		
		Application.OpenURL("market://details?id=com.example.crocodileattacksim");
	}


/// <summary>
/// Shows the more-apps view that Start cached at the same default location.
/// </summary>
public void More()
 	{

	ChartboostSDK.Chartboost.showMoreApps(ChartboostSDK.CBLocation.Default);


}

/// <summary>
/// Opens the studio's social page in the system browser or app.
/// </summary>
public void Facebook()
 	{
		
		Application.OpenURL("https://www.facebook.com/ExampleGamesStudio/");
	}




		/// <summary>
		/// Opens the studio's other social page; name kept as written since UI buttons call it by
		/// this name.
		/// </summary>
		public void Twiter()
 	{
		
		Application.OpenURL("https://twitter.com/examplegamesstudio");
	}
	
	
		/// <summary>
		/// Back from mode selection to the main menu; unlike Play, it shows the interstitial
		/// requested from the ad manager in Start rather than the one cached in Start.
		/// </summary>
		public void Modesbackbutton()
 	{
		GameObject.Find("MainMenuPanel").GetComponent<UIPanel>().alpha = 1;   
		GameObject.Find("ModesSelectionPanel").GetComponent<UIPanel>().alpha = 0; 	
		GameObject.Find("BrownLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0; 
		GameObject.Find("BlueLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0; 
		GameObject.Find("BlackLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0;
		GameObject.Find("GreenLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0; 
		GameObject.Find("RedLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0; 
		GameObject.Find("LoadingPanel").GetComponent<UIPanel>().alpha = 0; 
		GameObject.Find("CommingSoonPanel").GetComponent<UIPanel>().alpha = 0; 
		Ads_Manager.ShowInterstitial();
	}
	
	
		/// <summary>
		/// Picks mode 0: stores the index for later scenes, puts texture 0 on the shared material
		/// and shows the brown level list.
		/// </summary>
		public void BrownModeButton()
 	{
		selectcrocodiletexture=0;
		CrocodileforchangeTexture.mainTexture = Crocodiletextures[0];
		GameObject.Find("MainMenuPanel").GetComponent<UIPanel>().alpha = 0;   
		GameObject.Find("ModesSelectionPanel").GetComponent<UIPanel>().alpha = 0; 	
		GameObject.Find("BrownLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 1; 
		GameObject.Find("BlueLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0; 
		GameObject.Find("BlackLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0;
		GameObject.Find("GreenLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0; 
		GameObject.Find("RedLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0; 
		GameObject.Find("LoadingPanel").GetComponent<UIPanel>().alpha = 0; 
		GameObject.Find("CommingSoonPanel").GetComponent<UIPanel>().alpha = 0; 
	}
	
	
		/// <summary>
		/// Picks mode 1 and shows the blue level list; the same steps as BrownModeButton with index
		/// 1.
		/// </summary>
		public void BlueModeButton()
 	{
		selectcrocodiletexture=1;
		CrocodileforchangeTexture.mainTexture = Crocodiletextures[1];
		GameObject.Find("MainMenuPanel").GetComponent<UIPanel>().alpha = 0;   
		GameObject.Find("ModesSelectionPanel").GetComponent<UIPanel>().alpha = 0; 	
		GameObject.Find("BrownLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0; 
		GameObject.Find("BlueLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 1; 
		GameObject.Find("BlackLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0;
		GameObject.Find("GreenLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0; 
		GameObject.Find("RedLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0; 
		GameObject.Find("LoadingPanel").GetComponent<UIPanel>().alpha = 0; 
		GameObject.Find("CommingSoonPanel").GetComponent<UIPanel>().alpha = 0; 
	}
	
	
		/// <summary>
		/// Picks mode 2; the texture is set before the index, but neither step reads the other, so
		/// their order makes no difference.
		/// </summary>
		public void BlackModeButton()
 	{
		CrocodileforchangeTexture.mainTexture = Crocodiletextures[2];
		selectcrocodiletexture=2;
		GameObject.Find("MainMenuPanel").GetComponent<UIPanel>().alpha = 0;   
		GameObject.Find("ModesSelectionPanel").GetComponent<UIPanel>().alpha = 0; 	
		GameObject.Find("BrownLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0; 
		GameObject.Find("BlueLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0; 
		GameObject.Find("BlackLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 1;
		GameObject.Find("GreenLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0; 
		GameObject.Find("RedLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0; 
		GameObject.Find("LoadingPanel").GetComponent<UIPanel>().alpha = 0; 
		GameObject.Find("CommingSoonPanel").GetComponent<UIPanel>().alpha = 0; 
	}
	
	
			/// <summary>
			/// Picks mode 3 and shows the green level list.
			/// </summary>
			public void GreenModeButton()
 	{
		CrocodileforchangeTexture.mainTexture = Crocodiletextures[3];
		selectcrocodiletexture=3;
		GameObject.Find("MainMenuPanel").GetComponent<UIPanel>().alpha = 0;   
		GameObject.Find("ModesSelectionPanel").GetComponent<UIPanel>().alpha = 0; 	
		GameObject.Find("BrownLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0; 
		GameObject.Find("BlueLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0; 
		GameObject.Find("BlackLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0;
		GameObject.Find("GreenLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 1; 
		GameObject.Find("RedLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0; 
		GameObject.Find("LoadingPanel").GetComponent<UIPanel>().alpha = 0; 
		GameObject.Find("CommingSoonPanel").GetComponent<UIPanel>().alpha = 0; 
	}
	
	
				/// <summary>
				/// Picks mode 4, the last valid index into Crocodiletextures, and shows the red
				/// level list.
				/// </summary>
				public void RedModeButton()
 	{
		CrocodileforchangeTexture.mainTexture = Crocodiletextures[4];
		selectcrocodiletexture=4;
		GameObject.Find("MainMenuPanel").GetComponent<UIPanel>().alpha = 0;   
		GameObject.Find("ModesSelectionPanel").GetComponent<UIPanel>().alpha = 0; 	
		GameObject.Find("BrownLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0; 
		GameObject.Find("BlueLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0; 
		GameObject.Find("BlackLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0;
		GameObject.Find("GreenLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0; 
		GameObject.Find("RedLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 1; 
		GameObject.Find("LoadingPanel").GetComponent<UIPanel>().alpha = 0; 
		GameObject.Find("CommingSoonPanel").GetComponent<UIPanel>().alpha = 0; 
	}
	
		/// <summary>
		/// Icon1 to Icon4 each open a fixed store page through the market scheme; they change no
		/// panel and no state.
		/// </summary>
		public void Icon1()
 	{
			
		Application.OpenURL("market://details?id=com.example.bankrobbery.crime.scene");
	}
	

	

		public void Icon2()
 	{
			
	Application.OpenURL("market://details?id=com.example.lonesniperarmyshooterwinter");
	}
	
	
	
		public void Icon3()
 	{
			
		Application.OpenURL("market://details?id=com.example.jail.breakout.prison");
	}
	
	
		public void Icon4()
 	{
		
		Application.OpenURL("market://details?id=com.example.elitecommandosnipermission");
	}
	
	
	
		/// <summary>
		/// Returns from the coming-soon panel to the main menu with the same alpha settings Start
		/// uses.
		/// </summary>
		public void BackCommingSoonPanelButton()
 	{
		GameObject.Find("MainMenuPanel").GetComponent<UIPanel>().alpha = 1;   
		GameObject.Find("ModesSelectionPanel").GetComponent<UIPanel>().alpha = 0; 	
		GameObject.Find("BrownLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0; 
		GameObject.Find("BlueLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0; 
		GameObject.Find("BlackLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0;
		GameObject.Find("GreenLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0; 
		GameObject.Find("RedLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0; 
		GameObject.Find("LoadingPanel").GetComponent<UIPanel>().alpha = 0; 
		GameObject.Find("CommingSoonPanel").GetComponent<UIPanel>().alpha = 0; 
	}

					/// <summary>
					/// Shows only the coming-soon panel and hides all the others, including the
					/// level lists.
					/// </summary>
					public void Level13Button()
 	{
			

		GameObject.Find("MainMenuPanel").GetComponent<UIPanel>().alpha = 0;   
		GameObject.Find("ModesSelectionPanel").GetComponent<UIPanel>().alpha = 0; 	
		GameObject.Find("BrownLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0; 
		GameObject.Find("BlueLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0; 
		GameObject.Find("BlackLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0;
		GameObject.Find("GreenLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0; 
		GameObject.Find("RedLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0; 
		GameObject.Find("LoadingPanel").GetComponent<UIPanel>().alpha = 0; 
		GameObject.Find("CommingSoonPanel").GetComponent<UIPanel>().alpha = 1; 

	}
	
		/// <summary>
		/// The LOCK handlers only swap the shared material's texture to preview a mode; they leave
		/// selectcrocodiletexture and the panels as they are, so a later level load still uses the
		/// last index a full mode button set.
		/// </summary>
		public void BrownModeButtonLOCK()
 	{
		CrocodileforchangeTexture.mainTexture = Crocodiletextures[0];
	}
	
	
		public void BlueModeButtonLOCK()
 	{
		CrocodileforchangeTexture.mainTexture = Crocodiletextures[1];
	}
		public void BlackModeButtonLOCK()
 	{
		CrocodileforchangeTexture.mainTexture = Crocodiletextures[2];
	}
	
	
		public void GreenModeButtonLOCK()
 	{
		CrocodileforchangeTexture.mainTexture = Crocodiletextures[3];
	}
	
	
		public void RedModeButtonLOCK()
 	{
		CrocodileforchangeTexture.mainTexture = Crocodiletextures[4];
	}
		/// <summary>
		/// Returns from any level list to mode selection; the texture and the static index chosen
		/// by the mode button are kept.
		/// </summary>
		public void LevelSelectionBackButton()
 	{
		GameObject.Find("MainMenuPanel").GetComponent<UIPanel>().alpha = 0;   
		GameObject.Find("ModesSelectionPanel").GetComponent<UIPanel>().alpha = 1;   
		GameObject.Find("BrownLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0; 
		GameObject.Find("BlueLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0; 
		GameObject.Find("BlackLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0;
		GameObject.Find("GreenLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0; 
		GameObject.Find("RedLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0; 
		GameObject.Find("LoadingPanel").GetComponent<UIPanel>().alpha = 0; 
	}
		/// <summary>
		/// Loads scene build index 1; the scene change takes effect after this frame, so the panel
		/// changes below still run and the loading panel is what shows until then.
		/// </summary>
		public void BrownLevel1()
 	{
  		// The build index passed here must exist in the build settings, or the load fails and the
  		// menu stays on the loading panel.
  		Application.LoadLevel(1);
		GameObject.Find("MainMenuPanel").GetComponent<UIPanel>().alpha = 0;   
		GameObject.Find("ModesSelectionPanel").GetComponent<UIPanel>().alpha = 0; 	
		GameObject.Find("BrownLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0; 
		GameObject.Find("BlueLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0; 
		GameObject.Find("BlackLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0;
		GameObject.Find("GreenLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0; 
		GameObject.Find("RedLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0; 
		GameObject.Find("LoadingPanel").GetComponent<UIPanel>().alpha = 1; 
	}
	
	
			/// <summary>
			/// Same as BrownLevel1 with build index 2; each BrownLevelN loads build index N.
			/// </summary>
			public void BrownLevel2()
 	{
  		Application.LoadLevel(2);
		GameObject.Find("MainMenuPanel").GetComponent<UIPanel>().alpha = 0;   
		GameObject.Find("ModesSelectionPanel").GetComponent<UIPanel>().alpha = 0; 	
		GameObject.Find("BrownLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0; 
		GameObject.Find("BlueLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0; 
		GameObject.Find("BlackLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0;
		GameObject.Find("GreenLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0; 
		GameObject.Find("RedLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0; 
		GameObject.Find("LoadingPanel").GetComponent<UIPanel>().alpha = 1; 
	}
	
				/// <summary>
				/// Loads build index 3; these handlers do not read selectcrocodiletexture, so the
				/// same scene loads whatever mode was picked.
				/// </summary>
				public void BrownLevel3()
 	{
  		Application.LoadLevel(3);
		GameObject.Find("MainMenuPanel").GetComponent<UIPanel>().alpha = 0;   
		GameObject.Find("ModesSelectionPanel").GetComponent<UIPanel>().alpha = 0; 	
		GameObject.Find("BrownLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0; 
		GameObject.Find("BlueLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0; 
		GameObject.Find("BlackLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0;
		GameObject.Find("GreenLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0; 
		GameObject.Find("RedLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0; 
		GameObject.Find("LoadingPanel").GetComponent<UIPanel>().alpha = 1; 
	}
	
					public void BrownLevel4()
 	{
  		Application.LoadLevel(4);
		GameObject.Find("MainMenuPanel").GetComponent<UIPanel>().alpha = 0;   
		GameObject.Find("ModesSelectionPanel").GetComponent<UIPanel>().alpha = 0; 	
		GameObject.Find("BrownLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0; 
		GameObject.Find("BlueLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0; 
		GameObject.Find("BlackLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0;
		GameObject.Find("GreenLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0; 
		GameObject.Find("RedLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0; 
		GameObject.Find("LoadingPanel").GetComponent<UIPanel>().alpha = 1; 
	}
	
					public void BrownLevel5()
 	{
  		Application.LoadLevel(5);
		GameObject.Find("MainMenuPanel").GetComponent<UIPanel>().alpha = 0;   
		GameObject.Find("ModesSelectionPanel").GetComponent<UIPanel>().alpha = 0; 	
		GameObject.Find("BrownLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0; 
		GameObject.Find("BlueLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0; 
		GameObject.Find("BlackLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0;
		GameObject.Find("GreenLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0; 
		GameObject.Find("RedLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0; 
		GameObject.Find("LoadingPanel").GetComponent<UIPanel>().alpha = 1; 
	}
	
					/// <summary>
					/// Loads build index 6 and shows the loading panel.
					/// </summary>
					public void BrownLevel6()
 	{
  		Application.LoadLevel(6);
		GameObject.Find("MainMenuPanel").GetComponent<UIPanel>().alpha = 0;   
		GameObject.Find("ModesSelectionPanel").GetComponent<UIPanel>().alpha = 0; 	
		GameObject.Find("BrownLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0; 
		GameObject.Find("BlueLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0; 
		GameObject.Find("BlackLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0;
		GameObject.Find("GreenLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0; 
		GameObject.Find("RedLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0; 
		GameObject.Find("LoadingPanel").GetComponent<UIPanel>().alpha = 1; 
	}
	
					public void BrownLevel7()
 	{
  		Application.LoadLevel(7);
		GameObject.Find("MainMenuPanel").GetComponent<UIPanel>().alpha = 0;   
		GameObject.Find("ModesSelectionPanel").GetComponent<UIPanel>().alpha = 0; 	
		GameObject.Find("BrownLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0; 
		GameObject.Find("BlueLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0; 
		GameObject.Find("BlackLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0;
		GameObject.Find("GreenLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0; 
		GameObject.Find("RedLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0; 
		GameObject.Find("LoadingPanel").GetComponent<UIPanel>().alpha = 1; 
	}
	
					public void BrownLevel8()
 	{
  		Application.LoadLevel(8);
		GameObject.Find("MainMenuPanel").GetComponent<UIPanel>().alpha = 0;   
		GameObject.Find("ModesSelectionPanel").GetComponent<UIPanel>().alpha = 0; 	
		GameObject.Find("BrownLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0; 
		GameObject.Find("BlueLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0; 
		GameObject.Find("BlackLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0;
		GameObject.Find("GreenLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0; 
		GameObject.Find("RedLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0; 
		GameObject.Find("LoadingPanel").GetComponent<UIPanel>().alpha = 1; 
	}
	
					public void BrownLevel9()
 	{
  		Application.LoadLevel(9);
		GameObject.Find("MainMenuPanel").GetComponent<UIPanel>().alpha = 0;   
		GameObject.Find("ModesSelectionPanel").GetComponent<UIPanel>().alpha = 0; 	
		GameObject.Find("BrownLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0; 
		GameObject.Find("BlueLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0; 
		GameObject.Find("BlackLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0;
		GameObject.Find("GreenLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0; 
		GameObject.Find("RedLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0; 
		GameObject.Find("LoadingPanel").GetComponent<UIPanel>().alpha = 1; 
	}
	
					/// <summary>
					/// Loads build index 10 and shows the loading panel.
					/// </summary>
					public void BrownLevel10()
 	{
  		Application.LoadLevel(10);
		GameObject.Find("MainMenuPanel").GetComponent<UIPanel>().alpha = 0;   
		GameObject.Find("ModesSelectionPanel").GetComponent<UIPanel>().alpha = 0; 	
		GameObject.Find("BrownLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0; 
		GameObject.Find("BlueLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0; 
		GameObject.Find("BlackLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0;
		GameObject.Find("GreenLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0; 
		GameObject.Find("RedLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0; 
		GameObject.Find("LoadingPanel").GetComponent<UIPanel>().alpha = 1; 
	}
	
					public void BrownLevel11()
 	{
  		Application.LoadLevel(11);
		GameObject.Find("MainMenuPanel").GetComponent<UIPanel>().alpha = 0;   
		GameObject.Find("ModesSelectionPanel").GetComponent<UIPanel>().alpha = 0; 	
		GameObject.Find("BrownLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0; 
		GameObject.Find("BlueLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0; 
		GameObject.Find("BlackLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0;
		GameObject.Find("GreenLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0; 
		GameObject.Find("RedLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0; 
		GameObject.Find("LoadingPanel").GetComponent<UIPanel>().alpha = 1; 
	}
	
					/// <summary>
					/// Loads build index 12, the highest index any handler here loads; the scenes
					/// for levels above 12 are not reached from this menu.
					/// </summary>
					public void BrownLevel12()
 	{
  		Application.LoadLevel(12);
		GameObject.Find("MainMenuPanel").GetComponent<UIPanel>().alpha = 0;   
		GameObject.Find("ModesSelectionPanel").GetComponent<UIPanel>().alpha = 0; 	
		GameObject.Find("BrownLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0; 
		GameObject.Find("BlueLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0; 
		GameObject.Find("BlackLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0;
		GameObject.Find("GreenLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0; 
		GameObject.Find("RedLevelSelectionPanelPanel").GetComponent<UIPanel>().alpha = 0; 
		GameObject.Find("LoadingPanel").GetComponent<UIPanel>().alpha = 1; 
	}
}
