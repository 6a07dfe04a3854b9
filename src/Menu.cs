/*
 * Runs the menu screens and the match replay of a Unity football game. Start reads saved coach,
 * tournament and player-name data from PlayerPrefs, adds the audio sources and scales the pitch to
 * the camera, then SetNewGame builds fresh Team, Statistik and Calc objects. Update handles
 * touch-drag scrolling with coasting, the slide-in offset counters and the Android back key, which
 * maps the screen number in status to its parent screen. The Set methods change the chosen team,
 * formation, lineup and training answers. StartTicker and the Timer coroutine play a match into
 * tickerShow, and CreateMatchData derives the goal list and possession from stored statistics.
 */
using UnityEngine;
using System.Collections.Generic;

public partial class Menu : MonoBehaviour {
	/// <summary>
	/// Start sets this to 0 once PlayerPrefs holds the key "tut".
	/// </summary>
	public int tutMode = 1;
	public bool tutStart = true;
	public int einzelTeam;
	public int einzelGegner;
	public int einzelIndex;
	public int emModus;
	/// <summary>
	/// In Timer, fx gates the goal sound and vibra gates the vibration.
	/// </summary>
	bool fx = true;
	bool atmo = true;
	bool music = true;
	bool vibra = true;
	
	/// <summary>
	/// [0] is the home team index, [1] the opponent and [2] the match index within the round. Timer
	/// and CreateMatchData count a goal for the home side only when its team equals curMatch[0].
	/// </summary>
	public int[] curMatch = new int[3];
	
	public bool proVersion;
	
	public GameObject field;
	public GameObject quad;
	public Animator animator;
	
	public AudioClip[] aClipFx;
	public AudioClip[] aClipAtmo;
	public AudioSource asFx;
	public AudioSource asFx2;
	public AudioSource asAtmo;
	
	public Texture2D bg;
	public Texture2D bgMenu;
	public Texture2D[] flags;
	public Texture2D[] stars;
	public Texture2D[] starsPower;
	public Texture2D starsPowerMin;
	public Texture2D achtung;
	public Texture2D imgReserve;
	public Texture2D[] imgWin;
	public Texture2D[] stadionCard;
	
	public Texture2D tab1;
	public Texture2D tab2;
	public Texture2D tab3;
	public Texture2D tab4;
	
	public Texture2D tex1;
	public Texture2D tex2;
	public Texture2D tex3;
	public Texture2D tex4;
	
	public Texture2D marker;
	public Texture2D markerBig;
		
	public Texture2D texPaper;
	public Texture2D texPaperBG;
	public Texture2D paperImg;
	
	public Texture2D feld;
	public Texture2D stadion;
	public Texture2D[] spiel;
	public Texture2D[] spielTrikot1;
	public Texture2D[] spielTrikot2;
	public Texture2D[] spielShadow;
	public Texture2D[] startBG;
	public Texture2D tickerIcon;
	public Texture2D imgVerlauf;
	public Texture2D[] tm;
	public Texture2D[] ta;
	public Texture2D[] tc;
	public Texture2D[] tp;
	
	public Texture2D[] imgLang;
	
	public Texture2D[] smiley;
	int smileyBtn0;
	int smileyBtn1 = 3;
	int smileyBtn2 = 4;
	bool smileyShow = false;
	
	public AudioSource fxSound;
	public AudioClip backMusic;
	
	
	public Team team;
	public Calc calc;
	public Statistik stat;
	
	public int emMaster;
	
	/// <summary>
	/// One row for each of the six formations, each with seven bench slots holding squad indices.
	/// This array belongs to the menu, not to a team, and SetPosNomi swaps its entries with the
	/// team's playerActive.
	/// </summary>
	public int[,] reserve = new int[,]{
		{17,11,12,13,14,15,16},
		{17,11,12,13,14,15,16},
		{17,11,12,13,14,15,16},
		{17,11,12,13,14,15,16},
		{17,11,12,13,14,15,16},
		{17,11,12,13,14,15,16}		
	};
	/// <summary>
	/// Two possession percentages that add up to 100, set by CreateMatchData.
	/// </summary>
	public int[] gameShare;
	
	int btnFx = 95;
	int btnAtmo = 95;
	int btnMusic = 95;
	int btnVibra = 95;
	
	public int[] tickerTest; 
	
	public bool trainerInput = true;
	public int language = 1;
	
	public string verb = "";
	public string adjektiv = "";
	public string coachVerb = "";
	
	public GUIStyle myLabelStyle;
	public GUIStyle myStyle;
	public GUIStyle myStyleMin;
	public GUIStyle myStyleBtn;	
	public GUIStyle myStyleBtnSmall;
	public GUIStyle GUIStyle4Label;

	public GUIStyle myStyleTicker;
	
	public GUIStyle paperStyle1;
	public GUIStyle paperStyle2;
	
	public GUIStyle styleTab1;
	public GUIStyle styleTab2;
	public GUIStyle styleText1;
	public GUIStyle styleTab3;
	public GUIStyle styleText3;
	public GUIStyle styleTab4;
	public GUIStyle styleTut;

	public GUIContent paperContent;
	public float paperHeight;
	
	public int goal1;
	public int goal2;

	int debugTime = 2;

	float timerSpeed = 0.5f;
	public bool powerEcht = true;
	float[] aDebugTime = new float[] { 1, 0.7f, 0.5f, 0.2f, 0 };

	public int tickerPointer;
	public int tickerImg;
	public int minute;
	/// <summary>
	/// Timer ends the second half once minute reaches [0] and extra time once it reaches [1].
	/// </summary>
	public int[] matchTime;
	
	public GameObject[] platz;
	
	
	Vector2 scrollPosition;
	public Vector2 scrollPos = Vector2.zero;
	Touch touch;
	
	/// <summary>
	/// Update walks startPosCnt from the last index down to 0, adding each entry to startPosMerker.
	/// The offset therefore shrinks 256, 128, ... 1, 0 over ten frames. Setting startPosCnt to
	/// Length-1 restarts the slide.
	/// </summary>
	int[] startPosSlide = new int[] {0,1,2,4,8,16,32,64,128,256};
	public int curTeam;
	public int numColor;
	public int spt;

	int startPos;
	int startPosMerker;
	int startPosCnt;
	int horiPos;
	/// <summary>
	/// Read the same way from startFinalCnt down to 0 into startFinalPos. Every entry past index 9
	/// is -2000.
	/// </summary>
	int[] startPosFinal = new int[] {0,-1,-2,-4,-8,-16,-32,-64,-128,-256,-2000,-2000,-2000,-2000,-2000,-2000,-2000,-2000,-2000,-2000,-2000,-2000,-2000,-2000,-2000,-2000,-2000,-2000,-2000,-2000,-2000,-2000,-2000,-2000,-2000,-2000,-2000,-2000,-2000,-2000,-2000,-2000,-2000,-2000,-2000,-2000,-2000,-2000,-2000,-2000,-2000,-2000,-2000,-2000,-2000,-2000,-2000,-2000,-2000,-2000,-2000,-2000,-2000,-2000,-2000,-2000,-2000,-2000,-2000,-2000,-2000,-2000,-2000,-2000,-2000,-2000,-2000,-2000,-2000,-2000,-2000,-2000,-2000,-2000,-2000,-2000,-2000,-2000,-2000,-2000,-2000,-2000,-2000,-2000,-2000,-2000,-2000,-2000,-2000,-2000,-2000,-2000,-2000,-2000,-2000,-2000,-2000};
	int startFinalCnt;
	int startFinalPos;
	
	public int sptPara;
	public int curTrikot;
	public int curForm;
	public int setPosPara;
	/// <summary>
	/// -1 means no slot or player is selected. Both SetPosNomi and SetPosPlayer rely on this.
	/// </summary>
	int position = -1;
	int[] answer = new int[5];
	
	
	
	/// <summary>
	/// The current screen number. Update's back-key handling maps each value to the screen it
	/// returns to.
	/// </summary>
	public int status;
	System.Collections.IEnumerator coroutine;
	/// <summary>
	/// Counts mouse presses since the last release. pressMerk keeps the scroll height at the first
	/// press.
	/// </summary>
	int press;
	float pressMerk;
	
	int terminRet;
	int terminIndex;
	
	
	int cur1;
	int cur2;
	
	int trainingMode = 0;
	
	HighScore hs;
	
	public GoogleMobileAds.Api.InterstitialAd interstitial;
	public bool advActive;	
	
	public AniMatch aniScript;
	
	public Vector3 fieldScale;
	
	public int hz = 1;
	bool winShow = true;
	bool winSound = true;
	
	
	/// <summary>
	/// Coasting state: testDelta2 is the last drag speed and testDeltaDir its sign, both used by
	/// Update after the finger lifts.
	/// </summary>
	float testDelta = 0;
	float testDelta2 = 0;
	int testDeltaDir = 0;

	
	/// <summary>
	/// Re-armed only while Escape is not held, so one press of the back key acts once even though
	/// GetKey stays true every frame.
	/// </summary>
	bool taste = false;
	int[] stern = new int[4];
	
	public System.Collections.Generic.List<TickerItem> ticker = new System.Collections.Generic.List<TickerItem>();
	public System.Collections.Generic.List<TickerItem> tickerVerl = new System.Collections.Generic.List<TickerItem>();
	public System.Collections.Generic.List<TickerItem> tickerElfer = new System.Collections.Generic.List<TickerItem>();
	
	public System.Collections.Generic.List<TickerItem> listMatchData = new System.Collections.Generic.List<TickerItem>();
	public System.Collections.Generic.List<TickerItem> tickerShow = new System.Collections.Generic.List<TickerItem>();
	
	
	/// <summary>
	/// The drag band in pixels measured from the top of the screen (hhh minus the touch y). Only
	/// moves that start inside it scroll.
	/// </summary>
	float scrollStart = 0;
	float scrollHight = 0;
	float hhh = 1;
	
	public string coachDataBuffer = "";
	
	int teamRet;
	Color oldColor;
	
	int schweden = 0;
	
	void Start () {

		Screen.sleepTimeout = UnityEngine.SleepTimeout.NeverSleep;
		
		Data.proVersion = proVersion;
		
		hhh = Screen.height;
	
		hs = GetComponent<HighScore>();

		animator = field.GetComponent<Animator>();
		aniScript = field.GetComponent<AniMatch>();
		
		field.SetActive(false);

		if(Application.systemLanguage == SystemLanguage.German){
			language = 0;
		}
		
		// The pipe-separated parts are parsed into Data.coachData in order. Each part must be an
		// integer, and there can be no more parts than the array holds.
		if(PlayerPrefs.HasKey("CoachData")){
			string s = PlayerPrefs.GetString("CoachData");
			string[] ss = s.Split('|');
			for(int i=0;i<ss.Length;i++){
				Data.coachData[i] = int.Parse(ss[i]);
			}
		}
		
		if(PlayerPrefs.HasKey("EMData")){
			string s = PlayerPrefs.GetString("EMData");
			string[] ss = s.Split('|');
			for(int i=0;i<ss.Length;i++){
				Data.emData[i] = int.Parse(ss[i]);
			}
		}
		
		if(PlayerPrefs.HasKey("PriList")){
			string s = PlayerPrefs.GetString("PriList");
			Data.privateList = s.Split(',');
		}

		if(PlayerPrefs.HasKey("BattleID")){
			Data.battleID = PlayerPrefs.GetString("BattleID");
		}
		// With no stored ID, a five-digit number from 10000 to 99999 is drawn (the int upper bound
		// is exclusive) and saved.
		if(Data.battleID == ""){
			int k = Random.Range(10000,100000);
			Data.battleID = k.ToString();
			PlayerPrefs.SetString("BattleID",Data.battleID);
		}
		if(PlayerPrefs.HasKey("CurCoach")){
			Data.curCoach = PlayerPrefs.GetString("CurCoach");
			// A stored coach name skips the trainer name input.
			if(Data.curCoach != ""){
				trainerInput = false;
			}
		}
		if(PlayerPrefs.HasKey("userID")){
			Data.userID = PlayerPrefs.GetString("userID");
		}
		if(PlayerPrefs.HasKey("deviceID")){
			Data.deviceID = PlayerPrefs.GetString("deviceID");
		}
		// The coach is known but has no user ID yet, so HighScore is asked to fetch one.
		if(Data.curCoach != "" && Data.userID == ""){
			hs.GetUserID();
		}
		
		if(PlayerPrefs.HasKey("tut")){
			tutMode = 0;
		}
		
		// Saved names are 612 rows split by '#', each "name|value". They fill playerNameList and
		// also overwrite playerName and playerData[i,1]. Without saved data, the list is copied
		// from the defaults.
		if(proVersion){
			if(PlayerPrefs.HasKey("PlayerName")){
				string s = PlayerPrefs.GetString("PlayerName");
				string[] row = s.Split('#');
				for(int i=0;i<612;i++){
					string[] sp = row[i].Split('|');
					Data.playerNameList[i,0] = sp[0];
					Data.playerNameList[i,1] = sp[1];
					Data.playerName[i] = sp[0];
					Data.playerData[i,1] = int.Parse(sp[1]);
				}
			}else{
				for(int i=0;i<612;i++){
					Data.playerNameList[i,0] = Data.playerName[i];
					Data.playerNameList[i,1] = Data.playerData[i,1].ToString();					
				}
			}
		}
		
		// SetNewGame restarts the slide and sets status 7. After it, the pro version puts the
		// content at the top, and the other version reserves room for the banner in RequestBanner.
		SetNewGame();
		if(proVersion){
			startPos = 0;
			startPosMerker = 0;
		}		
		if(!proVersion){
			RequestBanner();
		}
		
		// The three sources are added at runtime and replace whatever was assigned in the
		// inspector. asFx is the one Timer plays on a goal.
		asAtmo = gameObject.AddComponent<AudioSource>();
		asAtmo.clip = aClipAtmo[0];
		asAtmo.loop = true;
		asAtmo.Play();
		asAtmo.volume = 0.2f;
		
		asFx = gameObject.AddComponent<AudioSource>();
		asFx.clip = aClipFx[0];
		asFx.volume = 0.5f;
		
		asFx2 = gameObject.AddComponent<AudioSource>();
		asFx2.clip = aClipFx[0];
		asFx2.volume = 0.5f;
		
		
		// For an orthographic camera the visible height is twice orthographicSize. Example: size 5
		// on 1080x1920 gives a height of 10 and a width of 5.625, so the pitch scale is 0.5456.
		float cameraHeight = Camera.main.orthographicSize * 2;
		float cameraWidth = cameraHeight * Screen.width / Screen.height;
		
		quad.transform.localScale = new Vector3(cameraWidth,cameraHeight,1);
		fieldScale = new Vector3(cameraWidth*0.097f,cameraWidth*0.097f,1);
		field.transform.localScale = fieldScale;
		
		// Centres the pitch horizontally, with its centre startPos plus 0.3125 of the screen width
		// below the top edge. On a screen 1080 wide that is 337.5 px.
		field.transform.position = Camera.main.ScreenToWorldPoint(new Vector3(Screen.width*0.5f,Screen.height-startPos-(Screen.width*0.3125f),1));
		
	}
	
	void RequestBanner()
	{
		string adUnityId = "ca-app-pub-0000000000000000/0000000000";
		GoogleMobileAds.Api.BannerView bannerView = new GoogleMobileAds.Api.BannerView(adUnityId, GoogleMobileAds.Api.AdSize.Banner, GoogleMobileAds.Api.AdPosition.Top);
		// A 55 dp banner height converted to pixels: at 320 dpi this is 110 px. It is kept in
		// startPosMerker so the menu content starts below the banner.
		startPosMerker = (int)(55*(Screen.dpi/160));
		startPos = startPosMerker;
		GoogleMobileAds.Api.AdRequest adRequest = new GoogleMobileAds.Api.AdRequest.Builder().Build();
		bannerView.LoadAd(adRequest);
		
		CreateAdvertising();
	}
	
	public void CreateAdvertising(){
		string interstitialUnitId = "ca-app-pub-0000000000000000/1111111111";
		interstitial = new GoogleMobileAds.Api.InterstitialAd(interstitialUnitId);
		GoogleMobileAds.Api.AdRequest request = new GoogleMobileAds.Api.AdRequest.Builder().Build();
		interstitial.LoadAd(request);		
	}
	
	/// <summary>
	/// Only the non-pro version shows ads. The interstitial is shown if it has loaded, then a new
	/// one is requested right away.
	/// </summary>
	public void ShowAdvertising(){
		if(!proVersion){
			if (interstitial.IsLoaded()){
				interstitial.Show();
			}
			advActive = false;
			CreateAdvertising();
		}
	}
	

	void Update () {
		
		// Only the first touch counts. factor scales the touch movement to this frame's time: a
		// 0.016 s frame with a 0.032 s touch delta halves a 20 px move to 10. A zero, NaN or
		// infinite factor falls back to 1.
		if(Input.touchCount>0){
			Touch touch = Input.touches[0];
			if(touch.phase == TouchPhase.Moved){
				if((hhh-touch.position.y) > scrollStart){
					if((hhh-touch.position.y) < (scrollStart+scrollHight)){
						float factor = Time.deltaTime / touch.deltaTime;
						if(factor == 0 || float.IsNaN(factor) || float.IsInfinity(factor)){factor = 1;}
						Vector2 delta = touch.deltaPosition * factor;
						scrollPosition.y += delta.y;
						testDelta = delta.y;
						if(testDelta>0){
							testDeltaDir = 1;
						}else{
							testDeltaDir = -1;
						}
						testDelta2 = Mathf.Abs(delta.y);
					}
				}
			}
		}else{
			// After release, the scroll keeps going by testDelta2 each frame, with 200 px/s taken
			// off, until the speed is 0 or less. At 60 fps a 12 px speed adds 12, 8.67, 5.33 and
			// 2, for 28 px in total.
			if(testDelta2 > 0){
				if(testDeltaDir == 1){
					scrollPosition.y += testDelta2;
				}else if(testDeltaDir == -1){
					scrollPosition.y -= testDelta2;
				}
				testDelta2 -= 200*Time.deltaTime;
			}
		}
		
		
		
		// A negative counter means the slide has finished. Each frame uses one entry and then
		// counts down.
		if(startPosCnt >= 0){
			startPos = startPosMerker + startPosSlide[startPosCnt];
			horiPos = startPosSlide[startPosCnt];
			startPosCnt--;
		}
		
		if(startFinalCnt>=0){
			startFinalPos = startPosMerker + startPosFinal[startFinalCnt];			
			startFinalCnt--;
		}
		
		if(Input.GetMouseButtonDown(0)){
			press++;
			if(press == 1){
				pressMerk = scrollPosition.y;
			}
		}
		
		if(Input.GetMouseButtonUp(0)){
			press = 0;
		}
		
		if(Application.platform == RuntimePlatform.Android){
			if(Input.GetKey(KeyCode.Escape)){
				if(taste == true){
					taste = false;
					
					// Each branch resets the scroll and replays the slide-in. Screens without a
					// branch ignore the back key, and screen 300 returns to the screen saved in
					// terminRet.
					if(status==1 || status == 2 || status == 3 || status == 4 || status == 5 || status == 8 || status == 10 || status == 20 || status == 21){
						scrollPosition = Vector2.zero;
						startPosCnt = startPosSlide.Length-1;
						status = 0;
					}else if(status == 6){
						// Leaving screen 6 first shows a pending interstitial.
						if(advActive){ShowAdvertising();}
						scrollPosition = Vector2.zero;
						startPosCnt = startPosSlide.Length-1;
						status = 0;					
					}else if(status == 51 || status == 52 || status == 53 || status == 54 || status == 55){
						scrollPosition = Vector2.zero;
						startPosCnt = startPosSlide.Length-1;
						status = 5;
					}else if(status == 81){
						scrollPosition = Vector2.zero;
						startPosCnt = startPosSlide.Length-1;
						status = 8;
					}else if(status == 100 || status == 201 || status == 310){
						scrollPosition = Vector2.zero;
						startPosCnt = startPosSlide.Length-1;
						status = 20;
					}else if(status == 200){
						scrollPosition = Vector2.zero;
						startPosCnt = startPosSlide.Length-1;
						status = 21;
					}else if(status == 300){
						scrollPosition = Vector2.zero;
						startPosCnt = startPosSlide.Length-1;						
						status = terminRet;
					}
					
				}
			}else{
				taste = true;
			}
		}
	}
	
	public void SetNewGame() {
		// The Sweden challenge chosen in the settings takes effect with the new teams.
		Data.schweden = schweden;
		// Team must exist first: Statistik takes the team, and Calc takes both the team and stat.
		team = new Team();
		stat = new Statistik(team, this);
		calc = new Calc(team, this, stat);
		
		// Resets the final bracket to -1 and replaces the podium and the 32x32 direct-match table
		// with empty ones.
		for (int i=0;i<Data.final.Length;i++) {
			Data.final[i] = -1;
		}
		Data.olymp = new int[3];
		Data.directMatrix = new int[32,32];
		spt = 0;
		einzelIndex = 0;
		// Every formation's bench goes back to squad indices 17, 11, 12, ... 16.
		for (int f=0;f<6;f++) {
			for (int n=0;n<7;n++) {
				reserve[f,n] = n == 0 ? 17 : 10+n;
			}
		}
		curForm = 0;
		position = -1;
		
		scrollPosition = Vector2.zero;
		startPosCnt = startPosSlide.Length-1;
		status = 7;
	}
	
	public void SetCurTeam(int i) {
		curTeam = i;
		curForm = team.listTeam[i].form;
		// In mode 2, the match comes from the single-match choice of team, opponent and index.
		if (emModus == 2) {
			curMatch = new int[]{einzelTeam,einzelGegner,einzelIndex};
		}
		// Jerseys load by team index from Resources. Resources.Load gives null when no such asset
		// exists.
		tex1 = Resources.Load<Texture2D>("Trikots/Trikot_"+i+"_A");
		tex3 = Resources.Load<Texture2D>("Trikots/Trikot_"+i+"_B");
		
		scrollPosition = Vector2.zero;
		startPosCnt = startPosSlide.Length-1;
		status = 0;
	}
	
	public void SetCurForm() {
		// Cycles through the six formations that match the rows of reserve and playerActive. For
		// example, 5 becomes 0.
		curForm = (curForm+1)%6;
	}
	
	/// <summary>
	/// para 1 is a pitch slot, 2 a bench slot. The first tap selects, a tap on the same slot clears
	/// the selection and a tap on another slot swaps the two players.
	/// </summary>
	public void SetPosNomi(int i, int para) {
		if (position == -1) {
			position = i;
			setPosPara = para;
			return;
		}
		if (position != i || setPosPara != para) {
			int[,] active = team.listTeam[curTeam].playerActive;
			// Both players are read before either slot is written, so the swap loses nothing.
			// Example: pitch slot 3 holds 4 and bench slot 0 holds 17; afterwards pitch slot 3
			// holds 17 and bench slot 0 holds 4, in the current formation only.
			int a = setPosPara == 1 ? active[curForm,position] : reserve[curForm,position];
			int b = para == 1 ? active[curForm,i] : reserve[curForm,i];
			if (setPosPara == 1) {
				active[curForm,position] = b;
			}else{
				reserve[curForm,position] = b;
			}
			if (para == 1) {
				active[curForm,i] = a;
			}else{
				reserve[curForm,i] = a;
			}
		}
		position = -1;
	}
	
	/// <summary>
	/// A player with a fitness (trainingMode 1) or morale problem (2) gets a question: answer[3] is
	/// its row, answer[0..2] three answer rows in random order, one of them the right one (answer
	/// row k answers question row k), answer[4] the asked player.
	/// </summary>
	public void SetPosPlayer(int i) {
		position = i;
		answer[4] = i;
		trainingMode = 0;
		// Fitness is checked first, so a player with both problems is asked about fitness first.
		if (team.listTeam[curTeam].playerList[i].fit != 0) {
			trainingMode = 1;
		}else if (team.listTeam[curTeam].playerList[i].moral != 0) {
			trainingMode = 2;
		}
		if (trainingMode != 0) {
			int n = trainingMode == 1 ? Data.frageFit.GetLength(0) : Data.frageMoral.GetLength(0);
			int right = Random.Range(0,3);
			// other lies between 1 and n-2, so for n of 3 or more the two wrong rows differ from
			// the right row and from each other. Example: n 10, right row 7, other 4 gives rows 1
			// and 2.
			int other = Random.Range(1,n-1);
			answer[3] = Random.Range(0,n);
			answer[right] = answer[3];
			answer[(right+1)%3] = (answer[3]+other)%n;
			answer[(right+2)%3] = (answer[3]+other+1)%n;
		}
	}
	
	public void SetPlayerAction(int a) {
		Team.PlayerInfo player = team.listTeam[curTeam].playerList[answer[4]];
		// a is the chosen answer row. A right answer clears the asked problem, and the marker is
		// hidden only once both problems are gone. A wrong answer changes nothing.
		if (a == answer[3]) {
			if (trainingMode == 1) {
				player.fit = 0;
			}else{
				player.moral = 0;
			}
			if (player.fit == 0 && player.moral == 0) {
				player.display = 0;
			}
		}
		trainingMode = 0;
		position = -1;
	}
	
	/// <summary>
	/// After a match some of the coach's players get a new fitness or morale problem, which only
	/// training (SetPosPlayer) clears before the training stars are counted.
	/// </summary>
	public void SetPlayerData() {
		// Each of the first 18 squad players has a 1 in 10 chance of a fitness problem and a 1 in
		// 10 chance of a morale problem. Problems already present stay.
		for (int i=0;i<18;i++) {
			Team.PlayerInfo player = team.listTeam[curTeam].playerList[i];
			int r = Random.Range(0,10);
			if (r == 0) {
				player.fit = 1;
				player.display = 1;
			}else if (r == 1) {
				player.moral = 1;
				player.display = 1;
			}
		}
	}
	
	public void SetStadion(int s) {
		stadion = stadionCard[s];
	}
	
	/// <summary>
	/// Builds the ticker of curMatch and starts the timer on it from kick-off (screen 11's kick-off
	/// and the replay from the results).
	/// </summary>
	void StartTicker() {
		// CreateTicker fills the item lists before the counters and read positions are reset to
		// kick-off. The coroutine is kept in the coroutine field.
		CreateTicker();
		goal1 = 0;
		goal2 = 0;
		tickerPointer = 0;
		tickerImg = 0;
		minute = 0;
		hz = 1;
		tickerTest = new int[3]{ 0, 0, 0 };
		coroutine = Timer();
		StartCoroutine(coroutine);
	}
	
	/// <summary>
	/// Plays the match that CreateTicker prepared, one minute per timerSpeed seconds. Items whose
	/// minute is reached go on top of tickerShow; tickerTest holds the read positions in ticker,
	/// tickerVerl and tickerElfer. hz: 1 and 2 the halves, 3 and 4 extra time (only when the match
	/// went to extra time), 5 the shoot-out (one item a step), 6 over.
	/// </summary>
	System.Collections.IEnumerator Timer() {
		field.SetActive(true);
		
		// label indexes Data.btnLabel. Phase items have type 4 and action label-104, so kick-off
		// uses action 0.
		void Phase(int label) {
			TickerItem t = new TickerItem();
			t.type = 4;
			t.action = label-104;
			t.min = minute;
			t.info = Data.btnLabel[label, language];
			tickerShow.Insert(0, t);
		}
		
		// Any item plays its "Action" animation. A type 1 item is a goal, scored by the home side
		// when its team is curMatch[0].
		void Show(TickerItem t) {
			tickerShow.Insert(0, t);
			tickerImg = t.type;
			animator.Play("Action"+t.action);
			if (t.type == 1) {
				if (t.team == curMatch[0]) {
					goal1++;
				}else{
					goal2++;
				}
				if (fx) {
					asFx.Play();
				}
				if (vibra) {
					Handheld.Vibrate();
				}
			}
		}
		
		Phase(104);
		while (hz < 6) {
			// At the default timerSpeed of 0.5 s per minute, 90 minutes take 45 seconds.
			yield return new WaitForSeconds(timerSpeed);
			
			if (hz == 5) {
				// The shoot-out shows one item per step, marks it with elfer 1 and leaves the
				// minute unchanged.
				if (tickerTest[2] < tickerElfer.Count) {
					tickerElfer[tickerTest[2]].elfer = 1;
					Show(tickerElfer[tickerTest[2]++]);
				}else{
					Phase(111);
					hz = 6;
				}
				continue;
			}
			
			minute++;
			// Reading stops at the first item with a later minute, so the lists must be sorted by
			// min. Several items from the same minute all show in one step.
			while (tickerTest[0] < ticker.Count && ticker[tickerTest[0]].min <= minute) {
				Show(ticker[tickerTest[0]++]);
			}
			while (hz > 2 && tickerTest[1] < tickerVerl.Count && tickerVerl[tickerTest[1]].min <= minute) {
				Show(tickerVerl[tickerTest[1]++]);
			}
			
			if (hz == 1 && minute == 45) {
				Phase(105);
				hz = 2;
			}else if (hz == 2 && minute >= matchTime[0]) {
				if (tickerVerl.Count > 0) {
					Phase(107);
					Phase(108);
					// Extra time counts on from minute 91.
					minute = 90;
					hz = 3;
				}else{
					Phase(111);
					hz = 6;
				}
			}else if (hz == 3 && minute == 105) {
				Phase(105);
				hz = 4;
			}else if (hz == 4 && minute >= matchTime[1]) {
				if (tickerElfer.Count > 0) {
					Phase(109);
					Phase(110);
					hz = 5;
				}else{
					Phase(111);
					hz = 6;
				}
			}
		}
	}
	
	/// <summary>
	/// The report's data: the goals of regular and extra time in time order with the running
	/// score, and the possession from the two teams' shares of the match's events.
	/// </summary>
	public void CreateMatchData() {
		// sptPara counts rounds from 1. Only events with p[5] equal to 0 count, toward possession
		// and goals, and p[0] is shown as the goal's number.
		Statistik.StatInfo info = stat.listStatInfo[sptPara-1][curMatch[2]];
		List<int[]> events = new List<int[]>(info.progress);
		events.AddRange(info.progressVerl);
		
		listMatchData = new List<TickerItem>();
		int[] tore = new int[2];
		int[] anteil = new int[2];
		foreach (int[] p in events) {
			int k = p[2] == curMatch[0] ? 0 : 1;
			if (p[5] == 0) {
				anteil[k]++;
				if (p[4] == 1) {
					tore[k]++;
					TickerItem t = new TickerItem();
					t.lfn = p[0]+".";
					// The running score is written after the increment, always home first.
					t.stand = tore[0]+":"+tore[1];
					t.info = team.listTeam[p[2]].playerList[p[1]].name;
					t.team = p[2];
					listMatchData.Add(t);
				}
			}
		}
		
		int sum = anteil[0]+anteil[1];
		if (sum == 0) {
			gameShare = new int[]{50,50};
		}else{
			// Integer division rounds the home share down and the away share takes the rest.
			// Example: 1 of 3 events gives 33 and 67. With no events, the shares are 50/50.
			gameShare = new int[]{anteil[0]*100/sum, 100-anteil[0]*100/sum};
		}
	}
	
	/// <summary>
	/// Replays match p of round sptPara from the stored data: nothing is computed anew and no
	/// player data changes.
	/// </summary>
	public void StartTickerStatistik(int p) {
		// The teams come from the stored round data, and the match index p goes into curMatch[2].
		curMatch = new int[]{stat.listStatInfo[sptPara-1][p].team1, stat.listStatInfo[sptPara-1][p].team2, p};
		advActive = false;
		smileyShow = false;
		StartTicker();
		scrollPosition = Vector2.zero;
		startPosCnt = startPosSlide.Length-1;
		status = 9;
	}
}
