using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.Loader;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Drives the game through the example's scene and player. Every game starts like a fresh app:
/// Data's static tables anew, its own PlayerPrefs folder (unless one is handed on), printed lines
/// captured, and the score server stand-in as the proxy of every request.
/// </summary>
public class Game
{
    public Scene scene;
    public StringWriter output = new StringWriter();
    public string prefs;

    static Microsoft.AspNetCore.Builder.WebApplication server;
    public static string ServerUrl;

    public Game(bool pro = false, string prefsFolder = null, string lang = "en_US.UTF-8")
    {
        if (server == null)
        {
            server = ScoreServerApp.Create(new[] { "--urls", "http://127.0.0.1:0" });
            server.StartAsync().Wait();
            ServerUrl = server.Urls.First();
        }
        Proxy(ServerUrl);
        prefs = prefsFolder ?? Directory.CreateTempSubdirectory("prefs").FullName;
        Environment.SetEnvironmentVariable("LANG", lang);
        Environment.SetEnvironmentVariable("UNITY_PERSISTENT_DATA", prefs);
        ResetData();
        Console.SetOut(output);
        scene = Scene.Build(pro);
        Run("wait 0.3");
    }

    static readonly Type pristine = new AssemblyLoadContext("pristine").LoadFromAssemblyPath(typeof(Data).Assembly.Location).GetType("Data");

    /// <summary>Data's static tables as a fresh start has them, copied from an untouched load of
    /// the game's assembly.</summary>
    public static void ResetData()
    {
        foreach (FieldInfo f in pristine.GetFields(BindingFlags.Public | BindingFlags.Static))
        {
            object value = f.GetValue(null);
            typeof(Data).GetField(f.Name).SetValue(null, value is Array a ? a.Clone() : value);
        }
    }

    public Menu menu => scene.menu;
    public HighScore hs => scene.go.GetComponent<HighScore>();
    public Team team => menu.team;

    public static void Proxy(string url) => HttpClient.DefaultProxy = new WebProxy(url);

    /// <summary>A loopback address that refuses connections.</summary>
    public static string ClosedPort()
    {
        TcpListener l = new TcpListener(IPAddress.Loopback, 0);
        l.Start();
        int port = ((IPEndPoint)l.LocalEndpoint).Port;
        l.Stop();
        return "http://127.0.0.1:" + port;
    }

    public static string L(int row) => Data.btnLabel[row, 1];

    public void Run(params string[] commands)
    {
        foreach (string c in commands)
        {
            scene.player.Run(c);
        }
    }

    public void Click(string text) => Run("click " + text);

    /// <summary>A long drag up: the screen's scroll view coasts to its end.</summary>
    public void ScrollDown() => Run("drag 1500", "wait 8");

    public string[] Texts => scene.player.LastPass.Select(d => d.Text).ToArray();

    public string All => string.Join("\n", Texts);

    public bool Shows(string text) => Texts.Contains(text);

    public Drawn Find(string kind, string text) => scene.player.LastPass.First(d => d.Kind == kind && d.Text.Trim() == text);

    public void Tap(Drawn d) => Run(FormattableString.Invariant($"tap {d.Rect.x + d.Rect.width / 2} {d.Rect.y + d.Rect.height / 2}"));

    public T Get<T>(string field) => (T)typeof(Menu).GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(menu);

    /// <summary>Start screen -> coach name (unless it is known) -> mode -> team: the main menu.</summary>
    public void Start(int mode = 55, int teamIndex = 0)
    {
        if (scene.player.LastPass.Any(d => d.Kind == "field"))
        {
            Tap(scene.player.LastPass.First(d => d.Kind == "field"));
            Run("type Tester");
        }
        Click(L(24));
        Click(L(mode));
        Click(Data.teamName[teamIndex, 1]);
    }

    /// <summary>Settings: the ticker speed from 0.5 s down to 0 s a minute.</summary>
    public void FastTicker()
    {
        Click(L(6));
        Click(L(89) + " 0.5s");
        Click(L(89) + " 0.2s");
        Click(L(0));
    }

    public void ClickIf(string text)
    {
        if (scene.player.LastPass.Any(d => d.Kind == "button" && d.Text == text))
        {
            Click(text);
        }
    }

    /// <summary>Main menu -> squad -> line-up.</summary>
    public void ToLineUp()
    {
        Click("bgMenu");
        ClickIf("OK");
        Click(L(24));
        ClickIf("OK");
    }

    /// <summary>Main menu -> squad -> line-up -> pre-match screen. A suspended starter (screen 81)
    /// is swapped for a bench player first, as a coach would.</summary>
    public void ToMatch()
    {
        ToLineUp();
        Click(L(22));
        if (menu.status == 81)
        {
            Click(L(0));
            int form = menu.curForm;
            var players = team.listTeam[menu.curTeam].playerList;
            foreach (int s in Enumerable.Range(0, 11).Select(i => team.listTeam[menu.curTeam].playerActive[form, i]).Where(s => players[s].yellow == 2).ToArray())
            {
                int b = Enumerable.Range(0, 7).Select(j => menu.reserve[form, j]).Where(r => players[r].yellow < 2).OrderBy(r => players[r].pos != players[s].pos).First();
                Tap(Find("button", players[s].nr.ToString()));
                Tap(Find("button", players[b].nr.ToString()));
            }
            Click(L(22));
        }
    }

    /// <summary>Calc plays the next rounds of the tournament at once.</summary>
    public void PlayRounds(int rounds)
    {
        for (int i = 0; i < rounds; i++)
        {
            menu.calc.TestBerechnung();
        }
    }

    /// <summary>Runs the ticker until the final whistle.</summary>
    public void TickerToEnd()
    {
        for (int i = 0; i < 50000 && menu.hz != 6; i++)
        {
            scene.player.Frame();
        }
        Assert.Equal(6, menu.hz);
        Run("wait 0.1");
    }

    /// <summary>Main menu -> ... -> kick-off -> ticker -> report.</summary>
    public void PlayMatch()
    {
        ToMatch();
        Click(L(23));
        TickerToEnd();
        Click(L(24));
    }

    public Statistik.StatInfo Result(int round, int index) => menu.stat.listStatInfo[round][index];
}
