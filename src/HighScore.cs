using UnityEngine;

// The online high score: sits beside Menu, sends its requests through one Score (Menu.3.cs)
// and keeps the answers for the high-score screen (Menu status 200).
public class HighScore : MonoBehaviour {

	public int language = 1;

	// 0 waiting, 1 lists ready, 2 the server's error text in errorTxt, -1 no connection.
	public int inetState = 0;
	public string errorTxt = "";

	// The screen's tab: 0 best scores, 1 battle, 2 private list.
	public int mode = 0;
	public string rank = "";

	// 1 once the coach has a user ID.
	public int userIDState = 0;

	Score score;

	// Awake, not Start: Menu.Start may already call GetUserID.
	void Awake() {
		score = new Score(gameObject);
	}

	public void GetUserID() {
		score.GetUserID();
	}

	public void GetScore() {
		inetState = 0;
		score.GetScore();
	}

	public void SetScore(int points) {
		score.SetScore(points);
	}

	public void GetData() {
		Data.data1 = string.Join("|", Data.coachData);
		Data.data2 = string.Join("|", Data.curCoachData);
	}

	public void StartRequest() {
		StartCoroutine(score.WaitForRequest());
	}

	public void Request(string text, int mode) {
		text = text.Trim();

		if (text.StartsWith("ERROR")) {
			errorTxt = text.Substring(5).Trim();
			inetState = 2;
			return;
		}

		if (mode == 2) {
			// "RANK#row#row..." with 30 rows of "score|userid|name|extra".
			string[] rows = text.Split('#');
			rank = rows[0];

			for (int i=0;i<30;i++) {
				string[] fields = i+1 < rows.Length ? rows[i+1].Split('|') : new string[0];
				for (int n=0;n<4;n++) {
					Data.aScore[i,n] = n < fields.Length ? fields[n] : "";
				}
			}
			inetState = 1;
		}else if (mode == 4 && text != "") {
			// Score.WaitForRequest has already stored the ID.
			userIDState = 1;
		}
	}

	public void RequestError(string error, int mode) {
		inetState = -1;
	}
}
