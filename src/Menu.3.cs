/*
 * Turns stored match records into the ticker lists the menu shows, scores a lineup into star
 * ratings, and handles sharing, store links and high-score calls. Score sends form posts to a
 * score server: each request method fills the shared form, sets mode to match its fx field,
 * creates www and asks the HighScore component to start the request. WaitForRequest then waits on
 * www and returns the reply tagged with mode. Statistik.SetStat files one StatInfo per match under
 * menu.spt, and CreateTicker later reads those records back through
 * listStatInfo[sptPara-1][curMatch[2]].
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

public partial class Menu : MonoBehaviour {
	
	/// <summary>
	/// Rebuilds all four ticker lists and the match timing for the record at
	/// listStatInfo[sptPara-1][curMatch[2]], which must already exist. The stadium, match time and
	/// shirt colours also come from that record. Each progress row is read as [0] minute, [1]
	/// player index, [2] team index, [3] action index, [4] status, [5] card code.
	/// </summary>
	public void CreateTicker() {
		
		ticker = new List<TickerItem>();

		tickerVerl = new List<TickerItem>();

		tickerElfer = new List<TickerItem>();

		tickerShow = new List<TickerItem>();

		matchTime = new int[2];

		winShow = true;
		winSound = true;

		startFinalPos = -2000;

		SetStadion(stat.listStatInfo[sptPara-1][curMatch[2]].stadion);
		
		matchTime = stat.listStatInfo[sptPara-1][curMatch[2]].matchTime;
		
		aniScript.SetColor(stat.listStatInfo[sptPara-1][curMatch[2]].trikot1,stat.listStatInfo[sptPara-1][curMatch[2]].trikot2);

		for (int z=0;z<stat.listStatInfo[sptPara-1][curMatch[2]].progress.Count;z++) {
			
			TickerItem t;

			int[] progress = stat.listStatInfo[sptPara-1][curMatch[2]].progress[z];
			string str;

			// A nonzero card code gives one item and no scene lines. Code 1 adds label 25 with
			// type 7, and code 2 adds label 26 with type 8. Any other nonzero code keeps the
			// default type 0 and gets no label line.
			if (progress[5]!=0) {
				//karte
				t = new TickerItem();
				t.min = progress[0];
				t.team = progress[2];
				t.action = progress[3];
				
				str = progress[0]+". Min. "+team.listTeam[progress[2]].playerList[progress[1]].name+" ("+GetTeamName(team.listTeam[progress[2]].id)+")\n";
				if (progress[5]==1) {
					str+=Data.btnLabel[25, language];
					t.type = 7;
				}else if (progress[5]==2) {
					str+=Data.btnLabel[26, language];
					t.type = 8;
				}
				t.info = str;
				ticker.Add(t);

			}else{
			
				//ziel
				t = new TickerItem();
				t.min = progress[0];
				t.team = progress[2];
				t.action = progress[3];
				t.type = 0;
				t.status = progress[4];
				
				str = progress[0]+". Min. "+GetTeamName(team.listTeam[progress[2]].id)+"\n";
				str+="quote"+Data.goalScene[Data.action[progress[3],0], language];
				t.info = str;
				ticker.Add(t);
				
				if (progress[4] ==1) {
					t = new TickerItem();
					t.min = progress[0];
					t.team = progress[2];
					t.action = progress[3];
					t.type = 1;
					
					str = progress[0]+". Min. "+team.listTeam[progress[2]].playerList[progress[1]].name+" ("+GetTeamName(team.listTeam[progress[2]].id)+")\n";
					str+="quote"+Data.goalScene[Data.action[progress[3],1], language];
					t.info = str;

					ticker.Add(t);
				
				}else if (progress[4] ==2) {
					t = new TickerItem();
					t.min = progress[0];
					t.team = progress[2];
					t.action = progress[3];
					t.type = 2;
					
					str = progress[0]+". Min. "+team.listTeam[progress[2]].playerList[progress[1]].name+" ("+GetTeamName(team.listTeam[progress[2]].id)+")\n";
					str+="quote"+Data.goalScene[Data.action[progress[3],2], language];
					t.info = str;
					
					ticker.Add(t);
				
				}else if (progress[4] ==3) {
					t = new TickerItem();
					t.min = progress[0];
					t.team = progress[2];
					t.action = progress[3];
					t.type = 3;
					
					str = progress[0]+". Min. "+team.listTeam[progress[2]].playerList[progress[1]].name+" ("+GetTeamName(team.listTeam[progress[2]].id)+")\n";
					str+="quote"+Data.goalScene[Data.action[progress[3],3], language];
					t.info = str;
					
					ticker.Add(t);
				}
			}
		}
		
		// Extra-time rows go through the same card and scene steps as the regular rows, but into
		// tickerVerl.
		for (int z=0;z<stat.listStatInfo[sptPara-1][curMatch[2]].progressVerl.Count;z++) {
			
			TickerItem t;

			int[] progress = stat.listStatInfo[sptPara-1][curMatch[2]].progressVerl[z];
			string str;
			
			if (progress[5]!=0) {
				t = new TickerItem();
				t.min = progress[0];
				t.team = progress[2];
				t.action = progress[3];
				
				str = progress[0]+". Min. []"+team.listTeam[progress[2]].playerList[progress[1]].name+" ("+GetTeamName(team.listTeam[progress[2]].id)+")\n";
				if (progress[5]==1) {
					str+=Data.btnLabel[25, language];
					t.type = 7;
				}else if (progress[5]==2) {
					str+=Data.btnLabel[26, language];
					t.type = 8;
				}
				t.info = str;
				tickerVerl.Add(t);
				
			}else{
			
				t = new TickerItem();
				t.min = progress[0];
				t.team = progress[2];
				t.action = progress[3];
				t.type = 0;
				t.status = progress[4];
				
				str = progress[0]+". Min. "+GetTeamName(team.listTeam[progress[2]].id)+"\n";
				str+="quote"+Data.goalScene[Data.action[progress[3],0], language];
				t.info = str;
				tickerVerl.Add(t);
				
				if (progress[4] ==1) {
					t = new TickerItem();
					t.min = progress[0];
					t.team = progress[2];
					t.action = progress[3];
					t.type = 1;
					
					str =progress[0]+". Min. "+team.listTeam[progress[2]].playerList[progress[1]].name+" ("+GetTeamName(team.listTeam[progress[2]].id)+")\n";
					str+="quote"+Data.goalScene[Data.action[progress[3],1], language];
					t.info = str;
					tickerVerl.Add(t);
				
				}else if (progress[4] ==2) {
					t = new TickerItem();
					t.min = progress[0];
					t.team = progress[2];
					t.action = progress[3];
					t.type = 2;
					
					str =progress[0]+". Min. "+team.listTeam[progress[2]].playerList[progress[1]].name+" ("+GetTeamName(team.listTeam[progress[2]].id)+")\n";
					str+="quote"+Data.goalScene[Data.action[progress[3],2], language];
					t.info = str;
					tickerVerl.Add(t);
				
				}else if (progress[4] ==3) {
					t = new TickerItem();
					t.min = progress[0];
					t.team = progress[2];
					t.action = progress[3];
					t.type = 3;
					
					str =progress[0]+". Min. "+team.listTeam[progress[2]].playerList[progress[1]].name+" ("+GetTeamName(team.listTeam[progress[2]].id)+")\n";
					str+="quote"+Data.goalScene[Data.action[progress[3],3], language];
					t.info = str;
					tickerVerl.Add(t);
				}
			}
		}
		
		// Shoot-out rows never check the card code and use no "Min." prefix. The first item shows
		// the row's number plus label 27, and the follow-up item shows only the player and team
		// without a number.
		for (int z=0;z<stat.listStatInfo[sptPara-1][curMatch[2]].elfmeter.Count;z++) {
			
			TickerItem t;

			int[] progress = stat.listStatInfo[sptPara-1][curMatch[2]].elfmeter[z];
			string str;
			
			//ziel
			t = new TickerItem();
			t.min = progress[0];
			t.team = progress[2];
			t.action = progress[3];
			t.type = 0;
			
			str = progress[0]+". "+Data.btnLabel[27, language]+" "+GetTeamName(team.listTeam[progress[2]].id)+"\n";
			str+=Data.goalScene[Data.action[progress[3],0], language];
			t.info = str;
			t.status = progress[4];
			tickerElfer.Add(t);
			
			if (progress[4] ==1) {
				t = new TickerItem();
				t.min = progress[0];
				t.team = progress[2];
				t.action = progress[3];
				t.type = 1;
				
				str = team.listTeam[progress[2]].playerList[progress[1]].name+" ("+GetTeamName(team.listTeam[progress[2]].id)+")\n";
				str+=Data.goalScene[Data.action[progress[3],1], language];
				t.info = str;
				
				tickerElfer.Add(t);
				
			}else if (progress[4] ==2) {
				t = new TickerItem();
				t.min = progress[0];
				t.team = progress[2];
				t.action = progress[3];
				t.type = 2;
				
				str = team.listTeam[progress[2]].playerList[progress[1]].name+" ("+GetTeamName(team.listTeam[progress[2]].id)+")\n";
				str+=Data.goalScene[Data.action[progress[3],2], language];
				t.info = str;
				
				tickerElfer.Add(t);
				
			}else if (progress[4] ==3) {
				t = new TickerItem();
				t.min = progress[0];
				t.team = progress[2];
				t.action = progress[3];
				t.type = 3;
				
				str = team.listTeam[progress[2]].playerList[progress[1]].name+" ("+GetTeamName(team.listTeam[progress[2]].id)+")\n";
				str+=Data.goalScene[Data.action[progress[3],3], language];
				t.info = str;
				
				tickerElfer.Add(t);
			}
		}
	}
	
	/// <summary>
	/// Rates the current lineup in three parts, stern[0] to stern[2], each worth 6, 4 or 2 points,
	/// then maps their sum onto the 0–5 scale in stern[3]. When powerEcht is set and emModus is not
	/// 2, each result also adds one to a counter in Data.coachData and Data.curCoachData (slots 10
	/// to 18).
	/// </summary>
	public void CalcStars() {
		
		// The per-run counters start again from zero only at spt 0 with powerEcht set. Later calls
		// add to the same array.
		if (spt == 0 && powerEcht) {
			Data.curCoachData = new int[30];
		}

		// Any of the seven reserve players for the current formation whose yellow value is 2 has
		// it set back to 0.
		for (int n=0;n<7;n++) {
			if (team.listTeam[curTeam].playerList[reserve[curForm,n]].yellow == 2) {
				team.listTeam[curTeam].playerList[reserve[curForm,n]].yellow = 0;
			}
		}

		int ret;

		// The opponent is whichever side of curMatch is not curTeam. Index 22 is remapped the same
		// way as in SetFlag before it is used in Data.teamData.
		if (curTeam == curMatch[0]) {
			int otherTeam = curMatch[1];
			
			if (Data.schweden == 1 && otherTeam == 22) {
				otherTeam = 32;
			}else if (Data.schweden == 2 && otherTeam == 22) {
				otherTeam = 33;
			}
			ret = team.GetNomiOk(curForm,Data.teamData[otherTeam,1]);
		}else {
			int otherTeam = curMatch[0];
			
			if (Data.schweden == 1 && otherTeam == 22) {
				otherTeam = 32;
			}else if (Data.schweden == 2 && otherTeam == 22) {
				otherTeam = 33;
			}
			ret = team.GetNomiOk(curForm,Data.teamData[otherTeam,1]);
		}

		// Only the returns 100, 75 and 50 are handled. Any other value leaves stern[0] at its
		// previous value and counts nothing.
		if (ret == 100) {
			stern[0] = 6;
			if (powerEcht && emModus!=2) {
				Data.coachData[10]+=1;
				Data.curCoachData[10]+=1;
			}
		}
		else if (ret == 75) {
			stern[0] = 4;
			if (powerEcht && emModus!=2) {
				Data.coachData[11]+=1;
				Data.curCoachData[11]+=1;
			}
		}
		else if (ret == 50) {
			stern[0] = 2;
			if (powerEcht && emModus!=2) {
				Data.coachData[12]+=1;
				Data.curCoachData[12]+=1;
			}
		}
		
		// GetOptiNomi gets a copy of the seven reserve indices, so the reserve array itself is not
		// passed in.
		int[] slide = new int[7];
		
		for (int n=0;n<7;n++) {
			slide[n] = reserve[curForm,n];
		}
		
		ret = team.GetOptiNomi(curTeam,curForm,slide);
		
		if (ret == 11) {
			stern[1] = 6;
			if (powerEcht && emModus!=2) {
				Data.coachData[13]+=1;
				Data.curCoachData[13]+=1;
			}
		}
		else if (ret == 10) {
			stern[1] = 4;
			if (powerEcht && emModus!=2) {
				Data.coachData[14]+=1;
				Data.curCoachData[14]+=1;
			}
		}
		else {
			stern[1] = 2;
			if (powerEcht && emModus!=2) {
				Data.coachData[15]+=1;
				Data.curCoachData[15]+=1;
			}
		}
		
		ret = 0;
		
		// Counts the zero fit values and zero moral values over the first 18 players, so the count
		// runs from 0 to 36. A count of 36 means every value is zero and gives 6 points, 35 gives
		// 4, and anything lower gives 2.
		for (int n=0;n<18;n++) {
			if (team.listTeam[curTeam].playerList[n].fit == 0) {
				ret++;
			}
			if (team.listTeam[curTeam].playerList[n].moral == 0) {
				ret++;
			}
		}
		
		if (ret == 36) {
			stern[2] = 6;
			if (powerEcht && emModus!=2) {
				Data.coachData[16]+=1;
				Data.curCoachData[16]+=1;
			}
		}
		else if (ret == 35) {
			stern[2] = 4;
			if (powerEcht && emModus!=2) {
				Data.coachData[17]+=1;
				Data.curCoachData[17]+=1;
			}
		}
		else {
			stern[2] = 2;
			if (powerEcht && emModus!=2) {
				Data.coachData[18]+=1;
				Data.curCoachData[18]+=1;
			}
		}
		
		// The sum runs from 6 to 18 when all three parts have been set. For example, 6+4+2=12
		// gives stern[3]=2, and 6+6+4=16 gives 4.
		ret = stern[0]+stern[1]+stern[2];
		
		if (ret >= 18) {
			stern[3] = 5;
		}
		else if (ret >= 16) {
			stern[3] = 4;
		}
		else if (ret >= 14) {
			stern[3] = 3;
		}
		else if (ret >= 12) {
			stern[3] = 2;
		}
		else if (ret >= 10) {
			stern[3] = 1;
		}
		else {
			stern[3] = 0;
		}
		
		team.listTeam[curTeam].form = curForm;
		
		Debug.Log("power = "+ret);
		
		// With powerEcht set, the team's power follows the star sum. Without it, both power and
		// stern[3] are forced to the top value of 5.
		if (powerEcht) {
			if (ret == 18) {
				team.listTeam[curTeam].power = 5;
			}
			else if (ret >= 16) {
				team.listTeam[curTeam].power = 4;
			}
			else if (ret >= 14) {
				team.listTeam[curTeam].power = 3;
			}
			else if (ret >= 12) {
				team.listTeam[curTeam].power = 2;
			}
			else if (ret >= 10) {
				team.listTeam[curTeam].power = 1;
			}
			else {
				team.listTeam[curTeam].power = 0;
			}
		}else{
			team.listTeam[curTeam].power = 5;
			stern[3] = 5;
		}
		
		// Loads the opponent's shirt texture using the raw curMatch index, with no remapping of
		// index 22.
		if (curTeam == curMatch[0]) {
			tex2 = Resources.Load<Texture2D>("Trikots/Trikot_"+curMatch[1]+"_A");	
		}else{
			tex2 = Resources.Load<Texture2D>("Trikots/Trikot_"+curMatch[0]+"_A");	
		}
	}
	
	public void ShareText(string text) {
		NativeShare ns = new NativeShare();
		ns.Share(text,"imagePath","url","subject");
	}
	
	/// <summary>
	/// Opens the store page of the pro build when proVersion is set, and of the free build
	/// otherwise.
	/// </summary>
	public void GetRate() {
		if (proVersion) {
			Application.OpenURL("market://details?id=com.wellenix.worldcup18pro");
		}else {
			Application.OpenURL("market://details?id=com.wellenix.worldcup18");
		}
	}
	
	/// <summary>
	/// Starts the score download in the language currently selected. It also resets the scroll
	/// position and slide counter, then switches the menu to state 200.
	/// </summary>
	private void GetHighScore() {
		hs.language = language;
		hs.GetScore();
		scrollPosition = Vector2.zero;

		startPosCnt = startPosSlide.Length-1;

		status = 200;
	}
	
	/// <summary>
	/// Each smiley button has a base frame of 0, 2 or 4, and only the one picked by para moves to
	/// the next frame. A para outside 0–2 leaves all three at their base.
	/// </summary>
	void SetButton(int para) {
		smileyBtn0 = 0;
		smileyBtn1 = 2;
		smileyBtn2 = 4;
		
		if (para == 0) {
			smileyBtn0 = 1;
		}else if (para == 1) {
			smileyBtn1 = 3;
		}else if (para == 2) {
			smileyBtn2 = 5;
		}
	}
	
	/// <summary>
	/// While Data.schweden is 1 or 2, index 22 is replaced by 32 or 33, so the flag comes from a
	/// different entry.
	/// </summary>
	Texture2D SetFlag(int ind) {

		if (Data.schweden == 1 && ind == 22) {
			ind = 32;
		}
		if (Data.schweden == 2 && ind == 22) {
			ind = 33;
		}

		return flags[ind];
	}
		
	/// <summary>
	/// Uses the same index-22 remapping as SetFlag, so names and flags always point to the same
	/// entry.
	/// </summary>
	string GetTeamName(int ind) {
		if (Data.schweden == 1 && ind == 22) {
			ind = 32;
		}
		if (Data.schweden == 2 && ind == 22) {
			ind = 33;
		}
		return Data.teamName[ind,language];
	}
	
	/// <summary>
	/// Builds a scroll view from two nested GUI groups. The outer group clips to viewArea, and the
	/// inner group moves the content to scrollPosition.y.
	/// </summary>
	public class GUIX
	{
		
		/// <summary>
		/// Returns the position it was given unchanged. Each call must be paired with
		/// EndScrollView, or the GUI group stack stays unbalanced.
		/// </summary>
		public static Vector2 BeginScrollView(Rect viewArea,Vector2 scrollPosition, Rect contentRect)      {
			
			GUI.BeginGroup(viewArea);
			
			contentRect.y = scrollPosition.y;
			
			Debug.Log("contentRect.y = "+contentRect.y);
			
			GUI.BeginGroup(contentRect);
			
			return scrollPosition;
		}

		public static void EndScrollView()
		{
			GUI.EndGroup();
			GUI.EndGroup();
		}

	}
	
	/// <summary>
	/// One ticker line. Type 0 is a scene line, types 1 to 3 follow the progress status, and types
	/// 7 and 8 are card lines. The status field is only set on type 0 items.
	/// </summary>
	public class TickerItem {
		public string info;
		public int type;
		public int team;
		public int status;
		public int action;
		public int min;
		public int elfer;
		public string stand;
		public string pos;
		public string lfn;
	}
	
	public class NativeShare : MonoBehaviour {
		
		
		public string ScreenshotName = "screenshot.png";
		
		/// <summary>
		/// Captures the screen under ScreenshotName, then passes the text and a path under
		/// persistentDataPath on to Share.
		/// </summary>
		public void ShareScreenshotWithText(string text)
		{
			string screenShotPath = Application.persistentDataPath + "/" + ScreenshotName;
			Application.CaptureScreenshot(ScreenshotName);
			
			Share(text,screenShotPath, string.Empty, string.Empty);
		}

		/// <summary>
		/// Builds an Android ACTION_SEND intent with plain text in EXTRA_TEXT. It wraps the intent
		/// in a chooser whose title is subject and starts the chooser from Unity's current
		/// activity.
		/// </summary>
		public void Share(string shareText,string imagePath,string url,string subject="")
		{
			
			AndroidJavaClass intentClass = new AndroidJavaClass("android.content.Intent");
			AndroidJavaObject intentObject = new AndroidJavaObject("android.content.Intent");
			intentObject.Call<AndroidJavaObject>("setAction", intentClass.GetStatic<string>("ACTION_SEND"));
			intentObject.Call<AndroidJavaObject>("setType", "text/plain");
			intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_TITLE"), "title");
			intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_TEXT"), shareText);
			AndroidJavaClass unity = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
			AndroidJavaObject currentActivity = unity.GetStatic<AndroidJavaObject>("currentActivity");
			AndroidJavaObject jChooser = intentClass.CallStatic<AndroidJavaObject>("createChooser", intentObject, subject);
			currentActivity.Call("startActivity", jChooser);
			
		}
	}
}

/// <summary>
/// Handles the web requests for scores and user ids. Only one www and one mode are held at a time,
/// so starting a new request before WaitForRequest finishes replaces the one it reads.
/// </summary>
public class Score {
	
	WWWForm form;
	WWW www;
	
	GameObject requester = null;
	
	/// <summary>
	/// Tells WaitForRequest and HighScore which call produced the reply: 1 for a score upload, 2
	/// for the score list, 4 for a user id.
	/// </summary>
	int mode;
	
	string url = "http://www.scoreserver.example/cgi-bin/olmi/olmiscore.pl";

	public Score(GameObject go) {
		requester = go;
	}
	
	/// <summary>
	/// Clears the local score table to 30 rows of 5 fields before asking the server for the list.
	/// The player's saved list from PlayerPrefs is sent along with the request.
	/// </summary>
	public void GetScore() {
		
		Data.aScore = new string[30,5];
		
		
		form = new WWWForm();
		
		form.AddField("gameid", Data.gameID);
		
		form.AddField("userid", Data.userID);
		form.AddField("battle", Data.battleID);
		
		// GetData runs before Data.data1 and Data.data2 are read, so whatever it writes there goes
		// into this request.
		requester.GetComponent<HighScore>().GetData();
		
		form.AddField("data", Data.data1);
		form.AddField("score2", Data.data2);
		
		form.AddField("score", Data.punkte);
		form.AddField("bscore", Data.battleScore);
		
		string statList = PlayerPrefs.GetString("PriList");
		
		form.AddField("plist", statList);
		
		form.AddField("deviceid", Data.deviceID);
		
		form.AddField("fx", "2");
		
		form.AddField("typ","1");
		form.AddField("v","android_"+Data.proVersion);

		mode = 2;

		www = new WWW( url, form );
		
		requester.GetComponent<HighScore>().StartRequest();
	}
	
	/// <summary>
	/// Passes the score straight to SetScoreInternet.
	/// </summary>
	public void SetScore(int score) {

		SetScoreInternet(score);
	}
	
	/// <summary>
	/// Uploads the given score, where GetScore sends Data.punkte instead. It also uses battleIDPara
	/// in place of battleID.
	/// </summary>
	public void SetScoreInternet(int score) {

		form = new WWWForm();
		
		form.AddField("gameid", Data.gameID);
		
		form.AddField("userid", Data.userID);
		form.AddField("battle", Data.battleIDPara);
		form.AddField("bscore", Data.battleScore);
		
		requester.GetComponent<HighScore>().GetData();
		
		form.AddField("data", Data.data1);
		form.AddField("score2", Data.data2);
		
		form.AddField("score", score);
		
		form.AddField("deviceid", Data.deviceID);
		
		form.AddField("fx", "1");
		form.AddField("typ","1");
		form.AddField("v","android_"+Data.proVersion);

		mode = 1;

		www = new WWW( url, form );
		
		requester.GetComponent<HighScore>().StartRequest();		
	}
	
	/// <summary>
	/// Makes sure a device id exists first: it reuses the saved one if that is not empty, and
	/// otherwise takes the system id and saves it. A saved user id that is not empty is used
	/// directly and sets userIDState to 1. A missing or empty one triggers a server request.
	/// </summary>
	public void GetUserID() {

		if (Data.deviceID == string.Empty) {

			if (PlayerPrefs.HasKey("deviceID")) {
				string did =	PlayerPrefs.GetString("deviceID");
				if (did != string.Empty) {
					Data.deviceID = did;
				}else{
					Data.deviceID = SystemInfo.deviceUniqueIdentifier;
					PlayerPrefs.SetString("deviceID",Data.deviceID);
				}
			}else {
				Data.deviceID = SystemInfo.deviceUniqueIdentifier;
				PlayerPrefs.SetString("deviceID",Data.deviceID);
			}
		}

		if (Data.deviceID != string.Empty) {
			if (PlayerPrefs.HasKey("userID")) {
				string uid = PlayerPrefs.GetString("userID");
				if (uid != string.Empty) {
					Data.userID = uid;
					requester.GetComponent<HighScore>().userIDState = 1;
				}else {
				Debug.Log("getUserID1 = GetUserIDInternet");
					GetUserIDInternet();
				}
			}else {
				Debug.Log("getUserID2 = GetUserIDInternet");
				GetUserIDInternet();
			}
		}

	}
	
	/// <summary>
	/// Asks the server for a new user id for this device. The coach name is sent only in the pro
	/// build.
	/// </summary>
	public void GetUserIDInternet() {

		form = new WWWForm();
		
		form.AddField("deviceid", Data.deviceID);

		form.AddField("fx", "4");
		
		requester.GetComponent<HighScore>().GetData();
		
		form.AddField("data", Data.data1);
		form.AddField("score2", Data.data2);
		
		form.AddField("bscore", Data.battleScore);
		
		form.AddField("score", Data.punkte);
		form.AddField("gameid", Data.gameID);
		if (Data.proVersion) {
			form.AddField("name", Data.curCoach);
		}
		form.AddField("v","android_"+Data.proVersion);

		mode = 4;

		www = new WWW( url, form );
		
		requester.GetComponent<HighScore>().StartRequest();

	}
	
	/// <summary>
	/// Runs as a coroutine that waits until www has finished. Any error goes to RequestError, and
	/// any success goes to Request, both with the current mode.
	/// </summary>
	public  IEnumerator WaitForRequest() {

		yield return www;
		
		if (www.error == null) {
			// For a user-id reply, the text before the first '#' becomes the user id and is saved,
			// so later runs of GetUserID skip the request.
			if (mode == 4 && www.text != string.Empty) {
				string[] daten = www.text.Split('#');
				Data.userID = daten[0];
				PlayerPrefs.SetString("userID",daten[0]);
			}
			
			requester.GetComponent<HighScore>().Request(www.text,mode);
		} else {

			requester.GetComponent<HighScore>().RequestError(www.error, mode);
			Debug.Log("WWW Error: "+ www.error);
		}    
	}
}

/// <summary>
/// Keeps match records in seven lists indexed by menu.spt (0 to 6). The record's position in its
/// list is the match number that CreateTicker later looks up.
/// </summary>
public class Statistik {
	
	public Team team;
	public Menu menu;
	
	public List<List<StatInfo>> listStatInfo = new List<List<StatInfo>>();
	
	public Statistik(Team pTeam, Menu pMenu) {
		team = pTeam;
		menu = pMenu;
		
		listStatInfo = new List<List<StatInfo>> ();
		
		for (int n=0;n<7;n++) {
			listStatInfo.Add(new List<StatInfo>());
		}

	}
	
	/// <summary>
	/// Power and form are read from the teams at the moment of the call, so they reflect the most
	/// recent CalcStars. The progress, extra-time, shoot-out, time and card objects are stored by
	/// reference, not copied.
	/// </summary>
	public void SetStat(int team1,int team2,int tor1,int tor2,int form1,int form2,Color trikot1,Color trikot2,List<int[]> progress,List<int[]> progressVerl,List<int[]> elfmeter,int[] matchTime,int[] cards) {

		StatInfo info = new StatInfo();

		info.team1 = team1;
		info.team2 = team2;
		info.tor1 = tor1;
		info.tor2 = tor2;
		
		
		info.power1 = team.listTeam[team1].power;
		info.power2 = team.listTeam[team2].power;
		info.form1 = team.listTeam[team1].form;
		info.form2 = team.listTeam[team2].form;

		info.trikot1 = trikot1;
		info.trikot2 = trikot2;

		info.progress = progress;
		info.progressVerl = progressVerl;
		info.elfmeter = elfmeter;

		info.matchTime = matchTime;
		info.cards = cards;

		int cnt = listStatInfo[menu.spt].Count;
		int curStadion = 0;
		int para = 0;
		string[] txt;

		// For spt 3 to 6, the stadium comes from Data.finalTermin at a base index plus the number
		// of records already stored. The bases are 8 for spt 3, 4 for spt 4, 2 for spt 5 and 0 for
		// spt 6. For example, spt 4 with one stored record reads row 5, and the third
		// '|'-separated field is parsed as the stadium.
		if (menu.spt > 2) {
			if (menu.spt == 6) {
				para = cnt;
			}else if (menu.spt == 5) {
				para = 2+cnt;
			}else if (menu.spt == 4) {
				para = 4+cnt;
			}else if (menu.spt == 3) {
				para = 8+cnt;
			}

			txt = Data.finalTermin[para,0].Split('|');
			
			curStadion = int.Parse(txt[2]);
		}else {

			// With emModus 2, the stadium is a random integer from 0 to 9. Otherwise the code
			// looks in Data.sptMatch for the entry matching spt and the record count, then reads
			// the stadium from that groupTermin row. If no entry matches, para stays 0.
			if (menu.emModus == 2) {
				curStadion = UnityEngine.Random.Range(0,10);
			}else{

				for (int n=0;n<Data.sptMatch.Length;n++) {
					if (Data.sptMatch[n,0] == menu.spt && Data.sptMatch[n,1] == cnt) {
						para = n;
						break;
					}
				}
				txt = Data.groupTermin[para,0].Split('|');
				
				curStadion = int.Parse(txt[2]);
			}
		}

		info.stadion = curStadion;

		listStatInfo[menu.spt].Add(info);

		Debug.Log("statistik = "+listStatInfo[menu.spt].Count);


	}
	
	public class StatPlayerInfo {
		
		public int team;
		
	}
	
	public class ProgressItem {
		public int min;
		public int player;
		public int action;
		public int type;
	}
	
	/// <summary>
	/// One stored match: team indices, goals, formation, power, shirt colours, stadium and the raw
	/// progress rows that CreateTicker decodes.
	/// </summary>
	public class StatInfo {
		
		public int team1;
		public int team2;

		public int tor1;
		public int tor2;

		public int form1;
		public int form2;
		
		public int power1;
		public int power2;

		public Color trikot1;
		public Color trikot2;

		public int stadion;
		
		public List<int[]> progress;
		public List<int[]> progressVerl;
		public List<int[]> elfmeter;
		public int[] matchTime;
		public int[] cards;
		
		public List<StatPlayerInfo> playerList;
	}
	
}
