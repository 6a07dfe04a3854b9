/*
 * Checks the tournament logic against the state it leaves in the Data arrays, in the team lists
 * and in the Menu statistics. Tests set group results by hand and read the drawn table, run Calc
 * one round at a time, play a whole tournament, or swap a line-up player. Each test makes its own
 * Game and calls Start before it reads or writes that state.
 */
using System;
using System.Linq;
using Xunit;
using static Game;

public class TeamTests
{
    [Fact]
    public void GroupTablesGoByPointsDifferenceGoalsThenTheDirectMatch()
    {
        Game g = new Game();
        g.Start();
        Team.TeamInfo[] t = g.team.listTeam.ToArray();
        void Set(int id, int score, int goals1, int goals2)
        {
            t[id].score = score;
            t[id].goals1 = goals1;
            t[id].goals2 = goals2;
        }
        // Group 0–3: team 0 on 6 points leads, and 2 (+3) goes ahead of 1 (+1) on 4 points. Group
        // 4–7: 5 beats 4 on goals scored, 3 to 2, with equal points and difference. 7 and 6 are
        // equal in all three, so the direct match decides.
        Set(0, 6, 4, 1);
        Set(1, 4, 3, 2);
        Set(2, 4, 3, 0);
        Set(4, 3, 2, 1);
        Set(5, 3, 3, 2);
        Set(6, 1, 1, 1);
        Set(7, 1, 1, 1);
        // A value of 1 at [a, b] means a beat b, which puts 7 ahead of 6.
        Data.directMatrix[7, 6] = 1;
        Data.directMatrix[6, 7] = -1;

        g.Click(L(3));
        // Turns each drawn text back into a team id from 0 to 7 and drops everything else, so the
        // order matches the order of drawing.
        int[] order = g.Texts.Select(s => Enumerable.Range(0, 8).FirstOrDefault(id => Data.teamName[id, 1] == s, -1)).Where(id => id >= 0).ToArray();
        Assert.Equal(new[] { 0, 2, 1, 3, 5, 4, 7, 6 }, order);
    }

    [Fact]
    public void EachRoundsOpponentsAreTheOnesCalcPlays()
    {
        Game g = new Game();
        g.Start();
        for (int round = 0; round < 7; round++)
        {
            // Each call plays one round and appends its results to listStatInfo.
            g.menu.calc.TestBerechnung();
            var results = g.menu.stat.listStatInfo[round];
            for (int team = 0; team < 32; team++)
            {
                int k = results.FindIndex(r => r.team1 == team || r.team2 == team);
                // The expected triple is team1, team2 and the match's index in the round. A team
                // that does not play gets -1 three times.
                int[] expected = k < 0 ? new[] { -1, -1, -1 } : new[] { results[k].team1, results[k].team2, k };
                Assert.Equal(expected, g.team.GetOpponents(team, round));
            }
            // Direct results are checked for the first three rounds only.
            if (round < 3)
            {
                // Calc writes the direct match as GroupSortTeams reads it.
                Assert.All(results, r => Assert.Equal(Math.Sign(r.tor1 - r.tor2), Data.directMatrix[r.team1, r.team2]));
                Assert.All(results, r => Assert.Equal(Math.Sign(r.tor2 - r.tor1), Data.directMatrix[r.team2, r.team1]));
            }
        }
        // Round 7 does not exist, so even the olymp[0] team gets -1s.
        Assert.Equal(new[] { -1, -1, -1 }, g.team.GetOpponents(Data.olymp[0], 7));
    }

    [Fact]
    public void AKnockedOutTeamsTournamentIsPlayedToTheEnd()
    {
        Game g = new Game();
        g.Start();
        g.FastTicker();
        // The loop stops as soon as spt reaches 7, which takes at most 7 matches.
        for (int i = 0; i < 7 && g.menu.spt < 7; i++)
        {
            g.PlayMatch();
            g.Click(L(21));
        }
        Assert.Equal(7, g.menu.spt);
        Assert.Equal(Data.olymp[0], g.menu.emMaster);
        Assert.True(g.Shows(Data.teamName[Data.olymp[0], 1] + " " + L(38)));
        g.Click(Data.teamName[Data.olymp[0], 1] + " " + L(38));
        Assert.True(g.Shows(Data.teamName[Data.olymp[2], 1]));

        // The coach's points are the average of his tournaments' scores.
        int firstScore = Data.curCoachData[19];
        // After one tournament the coach's points equal its score.
        Assert.Equal(firstScore, Data.coachData[20]);
        g.menu.SetNewGame();
        g.PlayRounds(7);
        // With scores of 40 and 61, for example, the result is 101 / 2 = 50 in integer division.
        Assert.Equal((firstScore + Data.curCoachData[19]) / 2, Data.coachData[20]);
    }

    [Fact]
    public void AStrongerBenchPlayerRaisesTheLineUpRating()
    {
        Game g = new Game();
        g.Start();
        g.ToLineUp();
        Assert.Equal(8, g.menu.status);

        int form = g.menu.curForm;
        int[] Bench() => Enumerable.Range(0, 7).Select(j => g.menu.reserve[form, j]).ToArray();
        var players = g.team.listTeam[0].playerList;
        // Takes the strongest bench player whose pos is above 1.
        int strongest = Bench().Where(b => players[b].pos > 1).OrderByDescending(b => players[b].power).First();
        // Finds a starter in slots 1 to 10 with the same pos and less power, so swapping the two
        // should raise the rating.
        int starter = Enumerable.Range(1, 10).Select(i => g.team.listTeam[0].playerActive[form, i])
            .First(s => players[s].pos == players[strongest].pos && players[s].power < players[strongest].power);
        int before = g.team.GetOptiNomi(0, form, Bench());

        // Tapping the starter and then the bench player swaps them.
        g.Tap(g.Find("button", players[starter].nr.ToString()));
        g.Tap(g.Find("button", players[strongest].nr.ToString()));
        Assert.Contains(strongest, Enumerable.Range(0, 11).Select(i => g.team.listTeam[0].playerActive[form, i]));
        int after = g.team.GetOptiNomi(0, form, Bench());
        Assert.True(after > before);

        g.Click(L(22));
        int[] stern = g.Get<int[]>("stern");
        // A rating of 11 gives 6 stars, 10 gives 4, and anything lower gives 2.
        Assert.Equal(after == 11 ? 6 : after == 10 ? 4 : 2, stern[1]);
        Assert.Contains(g.scene.player.LastPass, d => d.Picture == "stars_" + stern[1]);
    }
}
