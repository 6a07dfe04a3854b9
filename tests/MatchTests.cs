/*
 * Plays matches both through the menus and by calling Calc directly, then compares the screens,
 * the ticker and the menu's fields with the result Calc stored in stat.listStatInfo. Result(round,
 * index) reads that store: rounds 0 to 2 are the group matchdays and round 3 is the first knockout
 * round. Replays must reach the stored score and leave team scores unchanged. Fixture plans come
 * from groupTermin and finalTermin cells, whose third part is a stadion row.
 */
using System.Linq;
using UnityEngine;
using Xunit;
using static Game;

public class MatchTests
{
    [Fact]
    public void TheLineUpCyclesFormationsSwapsPlayersAndBlocksASuspendedStarter()
    {
        Game g = new Game();
        g.Start();
        g.ToLineUp();
        int first = g.menu.curForm;
        // Each click on the formation button moves curForm on, and ToArray runs the six clicks in
        // order. Six distinct names plus a return to the first formation mean the cycle has
        // exactly six formations.
        string[] names = Enumerable.Range(1, 6).Select(i =>
        {
            g.Click(Data.formName[g.menu.curForm] + " " + Data.formProp[g.menu.curForm, 1]);
            return Data.formName[g.menu.curForm];
        }).ToArray();
        Assert.Equal(6, names.Distinct().Count());
        Assert.Equal(first, g.menu.curForm);

        var t = g.team.listTeam[0];
        int starter = t.playerActive[first, 3];
        int bench = g.menu.reserve[first, 2];
        // Tapping a starter's number and then a bench player's swaps them: the bench index goes
        // into playerActive and the starter's into reserve.
        g.Tap(g.Find("button", t.playerList[starter].nr.ToString()));
        g.Tap(g.Find("button", t.playerList[bench].nr.ToString()));
        Assert.Equal(bench, t.playerActive[first, 3]);
        Assert.Equal(starter, g.menu.reserve[first, 2]);
        // The wait lets a frame draw the line-up with the new name.
        g.Run("wait 0.1");
        Assert.Contains(t.playerList[bench].name, g.Texts);

        // A starter on two yellows stops L(22) and leaves the menu on screen 81.
        t.playerList[t.playerActive[first, 5]].yellow = 2;
        g.Click(L(22));
        Assert.Equal(81, g.menu.status);

        // The swapped-in player's yellow from an earlier match does not count in the next one.
        t.playerList[bench].yellowMatch = 1;
        // After the next round, yellowMatch must equal the cards that match's progress recorded
        // for him (p[2] 0, p[1] his index, p[5] above 0), so the preset 1 is replaced.
        g.PlayRounds(1);
        var r = g.Result(0, g.team.GetOpponents(0, 0)[2]);
        Assert.Equal(r.progress.Count(p => p[2] == 0 && p[1] == bench && p[5] > 0), t.playerList[bench].yellowMatch);
    }

    [Fact]
    public void TrainingAnswersClearTheWarningSigns()
    {
        Game g = new Game();
        g.Start();
        var players = g.team.listTeam[0].playerList;
        // Setting fit and display to 1 puts a warning on player 4, and his number button then asks
        // a fitness question.
        players[4].fit = 1;
        players[4].display = 1;
        g.Click(L(4));
        g.ClickIf("OK");

        g.Tap(g.Find("button", players[4].nr.ToString()));
        // The menu's private answer array holds three offered answers and, at index 3, the
        // question's row, which is also the row of its right answer in antwortFit.
        int[] answer = g.Get<int[]>("answer");
        Assert.True(g.Shows(Data.frageFit[answer[3], 1]));
        // Any other of the three offered answers is wrong and leaves fit at 1.
        g.Click(Data.antwortFit[answer.Take(3).First(a => a != answer[3]), 1]);
        Assert.Equal(1, players[4].fit);

        // A question left open is still his when the squad is opened again for the match.
        g.Tap(g.Find("button", players[4].nr.ToString()));
        answer = g.Get<int[]>("answer");
        g.Click(L(0));
        g.Click("1. " + L(7));
        g.ClickIf("OK");
        // The right answer clears both fit and display.
        g.Click(Data.antwortFit[answer[3], 1]);
        Assert.Equal(0, players[4].fit);
        Assert.Equal(0, players[4].display);

        g.Click(L(21));
        g.ToMatch();
        // With the warning cleared, stern[2] on the pre-match screen is 6.
        Assert.Equal(6, g.Get<int[]>("stern")[2]);
    }

    [Fact]
    public void TheTickerPlaysTheStoredMatchAtTheChosenSpeed()
    {
        Game g = new Game();
        g.Start();
        // The speed button shows the current setting, and a click moves it on; from the default
        // 0.5 s, this click sets 0.2 s a minute.
        g.Click(L(6));
        g.Click(L(89) + " 0.5s");
        g.Click(L(0));
        g.ToMatch();
        g.Click(L(23));
        Assert.Equal(9, g.menu.status);
        // 2 s at 0.2 s a minute is about 10 minutes, and 9 to 11 allows for frame timing.
        g.Run("wait 2");
        Assert.InRange(g.menu.minute, 9, 11);

        g.TickerToEnd();
        var r = g.Result(0, g.menu.curMatch[2]);
        Assert.True(g.menu.minute > 90);
        Assert.Equal((r.tor1, r.tor2), (g.menu.goal1, g.menu.goal2));
        Assert.True(g.Shows(r.tor1 + ":" + r.tor2));
        Assert.True(g.Shows(L(24)));
        // Entries other than type 4 are listed newest first, so their minutes must not rise.
        var shown = g.menu.tickerShow.Where(i => i.type != 4).Select(i => i.min).ToArray();
        Assert.Equal(shown.OrderByDescending(m => m), shown);
        bool goals = r.tor1 + r.tor2 > 0;
        // Console output is captured per game. A match with goals prints sound clip 0 and a
        // vibration; a goalless one prints neither.
        Assert.Equal(goals, g.output.ToString().Contains("sound: play aClipFx_0"));
        Assert.Equal(goals, g.output.ToString().Contains("vibrate"));
    }

    [Fact]
    public void AReplayedShootOutGoesThroughExtraTimeToTheStoredResult()
    {
        Game g = new Game();
        g.Start();
        g.FastTicker();
        // Up to 30 fresh tournaments of seven rounds are played until round 3 holds a match with a
        // shoot-out; k is that match's index.
        int k = -1;
        for (int tries = 0; tries < 30 && k < 0; tries++)
        {
            g.menu.SetNewGame();
            g.PlayRounds(7);
            k = g.menu.stat.listStatInfo[3].FindIndex(r => r.elfmeter.Count > 0);
        }
        int[] scores = g.team.listTeam.Select(t => t.score).ToArray();

        // sptPara 4 with StartTickerStatistik replays the stored knockout match in the ticker.
        g.menu.sptPara = 4;
        g.menu.StartTickerStatistik(k);
        g.TickerToEnd();
        var result = g.Result(3, k);
        Assert.Equal((result.tor1, result.tor2), (g.menu.goal1, g.menu.goal2));
        // The replay must pass through the L(108) and L(110) type-4 lines and show at least one
        // penalty entry.
        Assert.Contains(g.menu.tickerShow, i => i.type == 4 && i.info == L(108));
        Assert.Contains(g.menu.tickerShow, i => i.type == 4 && i.info == L(110));
        Assert.Contains(g.menu.tickerShow, i => i.elfer == 1);
        Assert.Equal(scores, g.team.listTeam.Select(t => t.score));

        // A shoot-out decided in its five rounds ends only once the loser cannot draw level.
        for (int n = 0; n < 20; )
        {
            g.menu.SetNewGame();
            g.PlayRounds(7);
            foreach (var m in g.menu.stat.listStatInfo.Skip(3).SelectMany(l => l).Where(m => m.elfmeter.Count is > 0 and <= 10))
            {
                // For each team, these count the kicks taken (e[2] is the kicking team) and the
                // kicks scored (e[4] is 1). The loser's goals plus its kicks left out of five must
                // stay below the winner's goals; for example, 3:0 after three kicks each gives 0 +
                // 2 < 3. n counts the shoot-outs checked, so fresh tournaments are played until 20
                // shoot-outs from round 3 on have passed.
                int[] kicks = new[] { m.team1, m.team2 }.Select(t => m.elfmeter.Count(e => e[2] == t)).ToArray();
                int[] scored = new[] { m.team1, m.team2 }.Select(t => m.elfmeter.Count(e => e[2] == t && e[4] == 1)).ToArray();
                int loser = scored[0] < scored[1] ? 0 : 1;
                Assert.True(scored[loser] + 5 - kicks[loser] < scored[1 - loser]);
                n++;
            }
        }
    }

    [Fact]
    public void TheReportShowsTheMatchItsScorersPossessionAndCards()
    {
        Game g = new Game();
        // The coach takes team 2, and the report is screen 6.
        g.Start(teamIndex: 2);
        g.FastTicker();
        g.PlayMatch();
        Assert.Equal(6, g.menu.status);
        var r = g.Result(0, g.menu.curMatch[2]);

        // The group row holding exactly these two teams gives the plan cell. Part 0 must be on
        // screen, and part 2 is the stadion row, which must match the stored stadion.
        int row = Enumerable.Range(0, 48).Single(n => Data.groupData[n, 0] == r.team1 && Data.groupData[n, 1] == r.team2);
        string[] termin = Data.groupTermin[row, 1].Split('|');
        Assert.Contains(termin[0], g.Texts);
        Assert.Contains(r.tor1 + ":" + r.tor2 + "!", g.All);
        Assert.Contains(L(78) + " Tester", g.All);
        g.ScrollDown();
        string all = g.All;
        Assert.Contains(Data.stadion[int.Parse(termin[2]), 1] + "\n", all);
        Assert.Equal(int.Parse(termin[2]), r.stadion);
        // Each goal appears as its number, score and info, with one listMatchData entry per goal;
        // gameShare's parts must sum to 100.
        foreach (var goal in g.menu.listMatchData)
        {
            Assert.Contains(goal.lfn + " " + goal.stand + " " + goal.info, all);
        }
        Assert.Equal(r.tor1 + r.tor2, g.menu.listMatchData.Count);
        Assert.Equal(100, g.menu.gameShare.Sum());
        Assert.Contains(L(26) + ":\n", all);
    }

    [Fact]
    public void AReplayFromTheResultsEndsOnTheSameScoreAndChangesNoTable()
    {
        Game g = new Game();
        g.Start();
        g.FastTicker();
        g.PlayMatch();
        // L(29) opens the result list (screen 53), and its second empty-labelled button replays
        // round 0's match at index 1.
        g.Click(L(29));
        Assert.Equal(53, g.menu.status);
        int[] scores = g.team.listTeam.Select(t => t.score).ToArray();
        var r = g.Result(0, 1);

        g.Tap(g.scene.player.LastPass.Where(d => d.Kind == "button" && d.Text == "").ElementAt(1));
        Assert.Equal(9, g.menu.status);
        g.TickerToEnd();
        // curMatch holds both teams and the match index 1. The replay must end on the stored
        // score, leave every team's score as before, and leave spt at 1.
        Assert.Equal(new[] { r.team1, r.team2, 1 }, g.menu.curMatch);
        Assert.Equal((r.tor1, r.tor2), (g.menu.goal1, g.menu.goal2));
        Assert.Equal(scores, g.team.listTeam.Select(t => t.score));
        Assert.Equal(1, g.menu.spt);
    }

    [Fact]
    public void ASingleMatchIsPlayedAndReportedBetweenTheTwoChosenTeams()
    {
        Game g = new Game();
        // Mode 112 goes to screen 71 to pick an opponent, and the coach's own team 1 is missing
        // from the '  '-prefixed entries there.
        g.Start(mode: 112, teamIndex: 1);
        Assert.Equal(71, g.menu.status);
        Assert.True(g.Shows("  " + Data.teamName[0, 1]));
        Assert.False(g.Shows("  " + Data.teamName[1, 1]));
        g.Click(Data.teamName[4, 1]);
        Assert.True(g.Shows(L(112)));
        g.FastTicker();
        g.PlayMatch();

        Assert.Equal(6, g.menu.status);
        var r = g.Result(0, g.menu.curMatch[2]);
        // The stored result has team 1 against team 4, in that order.
        Assert.Equal((1, 4), (r.team1, r.team2));
        Assert.Contains(Data.teamName[1, 1] + " ", g.All);
        Assert.Contains(" " + Data.teamName[4, 1] + " ", g.All);
        Assert.Contains(r.tor1 + ":" + r.tor2 + "!", g.All);
        g.ScrollDown();
        // For a single match, the stored stadion is used here as a groupTermin row. That plan's
        // stadium name, its stadion column 3 and plan part 1 must follow one another in the
        // report.
        string[] termin = Data.groupTermin[r.stadion, 1].Split('|');
        Assert.Contains(Data.stadion[int.Parse(termin[2]), 1] + "\n" + Data.stadion[int.Parse(termin[2]), 3] + "\n" + termin[1] + "\n", g.All);
    }

    [Fact]
    public void TheTablesCountThreePlayedAfterTheGroups()
    {
        Game g = new Game();
        g.Start();
        // Four rounds cover the three group matchdays and one knockout round. The played column is
        // the labels at x 442 (1080 × 0.41, truncated) below the L(31) header, and it must read 3
        // on every row.
        g.PlayRounds(4);
        g.Click(L(3));
        var played = g.scene.player.LastPass.Where(d => d.Kind == "label" && (int)d.Rect.x == (int)(1080 * 0.41f) && d.Rect.y > g.Find("label", L(31)).Rect.y).ToArray();
        Assert.NotEmpty(played);
        Assert.All(played, d => Assert.Equal("3", d.Text));
    }

    [Fact]
    public void AKnockoutReportShowsThePlansDateAndVenue()
    {
        Game g = new Game();
        g.Start();
        g.FastTicker();
        // After four rounds, the knockout plan's last empty-labelled button starts a match with
        // sptPara 4, and curMatch[2] gives its index k in round 3.
        g.PlayRounds(4);
        g.Click(L(1));
        g.ScrollDown();
        Drawn button = g.scene.player.LastPass.Last(d => d.Kind == "button" && d.Text == "");
        g.Tap(button);
        Assert.Equal(4, g.menu.sptPara);
        int k = g.menu.curMatch[2];
        g.TickerToEnd();
        g.Click(L(24));

        // Row 8 + k of finalTermin is read as the plan of round 3's match k. Its part 0 and its
        // stadium name must show, and the stored stadion must match its part 2.
        string[] termin = Data.finalTermin[8 + k, 1].Split('|');
        Assert.Contains(termin[0], g.Texts);
        g.ScrollDown();
        Assert.Contains(Data.stadion[int.Parse(termin[2]), 1] + "\n", g.All);
        Assert.Equal(int.Parse(termin[2]), g.Result(3, k).stadion);
    }
}
