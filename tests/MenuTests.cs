/*
 * Drives a Game through menu clicks and checks the menu state, team lists and log lines that
 * result. Each test builds its own Game, usually calls Start, and plays a match with FastTicker
 * and PlayMatch before it opens further screens. Sharing, opening links and showing ads can be
 * seen only as lines written to g.output. The pro build, together with a second Game that reuses
 * the first one's prefs folder, shows which edits survive a fresh start.
 */
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;
using static Game;

public class MenuTests
{
    [Fact]
    public void TheStatisticsListScorersAndKeepersInOrderAndTheCoachShares()
    {
        Game g = new Game();
        g.Start();
        g.FastTicker();
        g.PlayMatch();
        g.Click(L(21));
        g.Click(L(5));

        g.Click(L(53));
        Assert.Equal(52, g.menu.status);
        // The scorer screen refills sortListPlayer, so the list is read after the click and must
        // already run from most goals to fewest.
        int[] goals = g.team.sortListPlayer.Select(p => p.goals).ToArray();
        Assert.Equal(goals.OrderByDescending(n => n), goals);
        // After one match, every goal in the first round's results must belong to a listed player.
        Assert.Equal(g.menu.stat.listStatInfo[0].Sum(r => r.tor1 + r.tor2), goals.Sum());
        Assert.True(g.Shows(g.team.sortListPlayer[0].name));
        g.Click(L(0));

        g.Click(L(54));
        // The keeper screen refills the same list, this time with 64 entries.
        var keepers = g.team.sortListPlayer;
        Assert.Equal(64, keepers.Count);
        // Integer division truncates, so 2 held and 1 missed gives 200 / 3 = 66, and a keeper who
        // faced no shots gets 0 instead of a division by zero.
        Assert.All(keepers, k => Assert.Equal(k.holdSum + k.notHoldSum > 0 ? k.holdSum * 100 / (k.holdSum + k.notHoldSum) : 0, k.holdPercent));
        // Keepers with equal percentages are ordered by the larger number of held shots.
        Assert.Equal(keepers.OrderByDescending(k => k.holdPercent).ThenByDescending(k => k.holdSum), keepers);
        Assert.True(g.Shows(keepers[0].name));
        g.Click(L(0));

        g.Click(L(51));
        g.Click(L(93));
        // The shared text puts the user id and the name Tester on separate labelled lines.
        Assert.Contains("share: " + L(97) + ": " + Data.userID + "\n" + L(51) + ": Tester\n", g.output.ToString());
    }

    [Fact]
    public void InfoOpensHelpWebsiteAndRating()
    {
        Game g = new Game();
        g.Start();
        g.Click(L(8));
        g.Click(L(90));
        g.Click(L(91));
        g.Click(L(92));
        // Gathers the "open: " lines in click order, one for each of the three buttons.
        string[] opened = Regex.Matches(g.output.ToString(), "open: (.*)").Select(m => m.Groups[1].Value).ToArray();
        Assert.Equal(3, opened.Length);
        Assert.EndsWith("/help/en/", opened[0]);
        Assert.StartsWith("http://", opened[1]);
        Assert.StartsWith("market://", opened[2]);
    }

    [Fact]
    public void TheBackKeyGoesUpAScreenAndADragScrollsTheTeamChoice()
    {
        Game g = new Game();
        // Without Start the name entry is shown, and its single field takes the typed name.
        g.Tap(g.scene.player.LastPass.First(d => d.Kind == "field"));
        g.Run("type Tester");
        g.Click(L(24));
        g.Click(L(55));
        Assert.True(g.Shows("  " + Data.teamName[0, 1]));
        // After a 600 drag the list has scrolled and team 0 is gone. The pick is the first team
        // that is still visible, so the test does not depend on row height.
        g.Run("drag 600");
        Assert.True(g.Get<UnityEngine.Vector2>("scrollPosition").y > 0);
        Assert.False(g.Shows("  " + Data.teamName[0, 1]));
        int picked = Enumerable.Range(0, 32).First(t => g.Shows("  " + Data.teamName[t, 1]));
        g.Click(Data.teamName[picked, 1]);
        Assert.Equal(0, g.menu.status);
        Assert.Equal(picked, g.menu.curTeam);

        g.FastTicker();
        g.PlayMatch();
        Assert.Equal(6, g.menu.status);
        // Back from status 6 returns to 0, and the free build shows an interstitial on the way.
        g.Run("back");
        Assert.Equal(0, g.menu.status);
        Assert.Contains("ad: interstitial shown", g.output.ToString());

        g.Click(L(5));
        g.Click(L(52));
        Assert.Equal(51, g.menu.status);
        // Back goes one screen up to status 5, not all the way to 0.
        g.Run("back");
        Assert.Equal(5, g.menu.status);
    }

    [Fact]
    public void TheProBuildShowsNoAdsAndKeepsEditedPlayerNames()
    {
        Game g = new Game(pro: true);
        g.Start();
        g.FastTicker();
        g.PlayMatch();
        g.Click(L(21));
        Assert.DoesNotContain("ad:", g.output.ToString());

        // The editor's fields: name and number of each of the current team's players.
        void Type(int field, string text)
        {
            // ElementAt counts only the fields of the last drawn pass, in the order they were
            // drawn.
            g.Tap(g.scene.player.LastPass.Where(d => d.Kind == "field").ElementAt(field));
            g.Run("type " + text);
        }
        g.Click(L(6));
        g.Click(L(59));
        // Fields 0 and 1 hold the first player's name and number.
        Type(0, "Ada Keeper");
        Type(1, "99");
        g.Click(L(0));
        g.Click(L(44));
        g.Click(L(46));
        // The edited name and number must still be shown after a new game has been started.
        g.Start();
        g.Click(L(4));
        g.ClickIf("OK");
        Assert.True(g.Shows("Ada Keeper"));
        Assert.True(g.Shows("99"));

        // A new Game on the same prefs folder loads the edits when it is built, before Start runs.
        g = new Game(pro: true, prefsFolder: g.prefs);
        Assert.Equal(("Ada Keeper", 99), (Data.playerName[0], Data.playerData[0, 1]));
        g.Start();
        g.Click(L(6));
        g.Click(L(59));
        // Text that is not a number leaves the stored number at 99, both in memory and after a
        // reload.
        Type(1, "x");
        g.Click(L(0));
        Assert.Equal(99, Data.playerData[0, 1]);

        g = new Game(pro: true, prefsFolder: g.prefs);
        Assert.Equal(("Ada Keeper", 99), (Data.playerName[0], Data.playerData[0, 1]));
    }
}
