// Stands in for the game's score server (Score.url in src/Menu.3.cs). The game posts its forms to
// that fixed address; run this on loopback and set http_proxy to it, so the proxied requests
// (absolute-form, any host and path) land here:
//   dotnet run --project stubs/ScoreServer -- --urls http://127.0.0.1:5080 &
//   http_proxy=http://127.0.0.1:5080 dotnet run --project example
// Coaches live in memory only, keyed by user ID. Answers are plain text, by the form field fx:
//   4 new user -> "ID#"; 1 store score -> "ok"; 2 lists -> "RANK#" + 30 rows "score|userid|name|extra";
//   anything else -> "ERROR text".

public static class Program {
	public static void Main(string[] args) {
		ScoreServerApp.Create(args).Run();
	}
}

public static class ScoreServerApp {

	public class Coach {
		public string id, name = "", battle = "", data = "", score2 = "";
		public long score, bscore;

		// Tournaments played: the first field of data (coachData joined with '|').
		public string Tournaments => data.Split('|')[0];

		public string Row(long points) => points + "|" + id + "|" + name + "|" + Tournaments;
	}

	// Builds the app (default address http://127.0.0.1:5080 unless --urls or ASPNETCORE_URLS is
	// given). Tests: Create(new[] { "--urls", "http://127.0.0.1:0" }), StartAsync, then app.Urls.
	public static WebApplication Create(string[] args) {
		var builder = WebApplication.CreateBuilder(args);
		if (string.IsNullOrEmpty(builder.Configuration["urls"])) {
			builder.WebHost.UseUrls("http://127.0.0.1:5080");
		}
		builder.Logging.SetMinimumLevel(LogLevel.Warning);
		builder.Logging.AddFilter("Microsoft.Hosting.Lifetime", LogLevel.Information);

		var app = builder.Build();
		var coaches = new Dictionary<string, Coach>();

		app.MapPost("/{**path}", async (HttpContext ctx) => {
			IFormCollection form = ctx.Request.HasFormContentType ? await ctx.Request.ReadFormAsync() : FormCollection.Empty;
			string answer;
			lock (coaches) {
				answer = Answer(coaches, form);
			}
			return Results.Text(answer, "text/plain");
		});
		return app;
	}

	static string Answer(Dictionary<string, Coach> coaches, IFormCollection form) {
		string Field(string key) => form[key].ToString().Trim();

		if (Field("gameid") == "") {
			return "ERROR no game id";
		}
		string fx = Field("fx");
		string userID = Field("userid");

		if (fx == "4") {
			var coach = new Coach { id = NewID(coaches) };
			coaches[coach.id] = coach;
			Store(coach, form, true);
			return coach.id + "#";
		}
		if (fx == "1") {
			if (userID == "") {
				return "ERROR no user id";
			}
			Store(Get(coaches, userID), form, true);
			return "ok";
		}
		if (fx != "2") {
			return "ERROR unknown request";
		}
		if (userID == "") {
			return "ERROR no user id";
		}

		// An unknown requester is stored first; here 'battle' names the list asked for, not the
		// coach's own battle, so battle and bscore are left out.
		if (!coaches.TryGetValue(userID, out Coach me)) {
			me = Get(coaches, userID);
			Store(me, form, false);
		}

		var byScore = coaches.Values.OrderByDescending(c => c.score).ThenBy(c => c.id, StringComparer.Ordinal).ToList();
		string battle = Field("battle");
		var rows = new List<string>();

		AddRows(rows, byScore.Select(c => c.Row(c.score)));
		AddRows(rows, battle == "" ? Enumerable.Empty<string>() : coaches.Values
			.Where(c => c.battle == battle)
			.OrderByDescending(c => c.bscore).ThenBy(c => c.id, StringComparer.Ordinal)
			.Select(c => c.Row(c.bscore)));
		var plist = form["plist"].ToString().Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
		AddRows(rows, byScore.Where(c => plist.Contains(c.id)).Select(c => c.Row(c.score)));

		long rank = 1 + coaches.Values.Count(c => c.score > me.score);
		return rank + "#" + string.Join("#", rows);
	}

	// Ten rows, missing ones empty.
	static void AddRows(List<string> rows, IEnumerable<string> block) {
		var ten = block.Take(10).ToList();
		while (ten.Count < 10) {
			ten.Add("");
		}
		rows.AddRange(ten);
	}

	static Coach Get(Dictionary<string, Coach> coaches, string id) {
		if (!coaches.TryGetValue(id, out Coach coach)) {
			coach = new Coach { id = id };
			coaches[id] = coach;
		}
		return coach;
	}

	// Copies the fields the form carries; others keep their values.
	static void Store(Coach coach, IFormCollection form, bool battle) {
		if (form.ContainsKey("name")) coach.name = form["name"];
		if (form.ContainsKey("data")) coach.data = form["data"];
		if (form.ContainsKey("score2")) coach.score2 = form["score2"];
		if (form.ContainsKey("score")) coach.score = long.Parse(form["score"]);
		if (battle && form.ContainsKey("battle")) coach.battle = form["battle"];
		if (battle && form.ContainsKey("bscore")) coach.bscore = long.Parse(form["bscore"]);
	}

	// Six characters, letters and digits without look-alikes.
	static string NewID(Dictionary<string, Coach> coaches) {
		const string chars = "ABCDEFGHJKLMNPQRSTUVWXYZ23456789";
		string id;
		do {
			id = new string(Enumerable.Range(0, 6).Select(_ => chars[Random.Shared.Next(chars.Length)]).ToArray());
		} while (coaches.ContainsKey(id));
		return id;
	}
}
