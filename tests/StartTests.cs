/*
 * Checks what a new Game shows before and just after a name is entered, and how a new game resets
 * or swaps tournament data. The tests read menu status, spt and the Data arrays directly. One test
 * calls a non-public Menu method through reflection to see the name it gives a team slot.
 */
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using Xunit;
using static Game;

public class StartTests
{
    [Fact]
    public void TheGameStartsOnTheNameEntryAndGoesOnToTheModes()
    {
        Game g = new Game();
        Assert.Contains("ad: banner loaded", g.output.ToString());
        Assert.True(g.Shows(L(58) + " "));
        // The name field starts empty.
        Assert.Equal("", g.scene.player.LastPass.Single(d => d.Kind == "field").Text);

        // With the name still empty the status stays at 7. It moves to 80 only once a name has
        // been typed.
        g.Click(L(24));
        Assert.Equal(7, g.menu.status);

        g.Tap(g.scene.player.LastPass.Single(d => d.Kind == "field"));
        g.Run("type Tester");
        g.Click(L(24));
        Assert.Equal(80, g.menu.status);
        foreach (int row in new[] { 55, 56, 112, 57 })
        {
            Assert.True(g.Shows(L(row)));
        }
        // One of the drawn texts must be exactly five digits.
        Assert.Contains(g.Texts, t => Regex.IsMatch(t, @"^\d{5}$"));

        Assert.DoesNotContain("ad: banner", new Game(pro: true).output.ToString());
        // Under a German locale the label comes from column 0 of Data.btnLabel.
        Assert.True(new Game(lang: "de_DE.UTF-8").Shows(Data.btnLabel[58, 0] + " "));
    }

    [Fact]
    public void ANewGameStartsAFreshTournament()
    {
        Game g = new Game();
        g.Start();
        Assert.True(g.Shows("1. " + L(7)));
        g.FastTicker();
        g.PlayMatch();
        // Playing one match moves spt from 0 to 1.
        Assert.Equal(1, g.menu.spt);

        g.Click(L(21));
        g.Click(L(6));
        g.Click(L(44));
        g.Click(L(46));
        Assert.Equal(7, g.menu.status);
        Assert.Equal(0, g.menu.spt);
        // The reset clears points and goals for every team, sets each final entry to -1 and
        // empties every round's statistics.
        Assert.All(g.team.listTeam, t => Assert.Equal(0, t.score + t.goals1 + t.goals2));
        Assert.All(Data.final, f => Assert.Equal(-1, f));
        Assert.All(g.menu.stat.listStatInfo, l => Assert.Empty(l));
    }

    [Fact]
    public void TheSwedenChallengeTakesTheOtherSquadWithTheNextNewGame()
    {
        Game g = new Game();
        g.Start();
        g.Click(L(6));
        g.Click(L(127));
        Assert.True(g.Shows(L(128)));
        g.Click(L(44));
        g.Click(L(46));

        // Slot 22 now holds the 18 players from index 32 * 18 = 576, the block after 32 blocks of
        // 18.
        Assert.Equal(Enumerable.Range(32 * 18, 18).Select(i => Data.playerName[i]), g.team.listTeam[22].playerList.Select(p => p.name));
        // GetTeamName is non-public, so it is called through reflection.
        object name = typeof(Menu).GetMethod("GetTeamName", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(g.menu, new object[] { 22 });
        Assert.Equal(Data.teamName[32, 1], name);
    }
}
