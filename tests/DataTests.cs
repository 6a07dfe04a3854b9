/*
 * Resets Data's static tables to a fresh load, then checks their shapes and value ranges: 34
 * teams, 48 group fixtures and 16 knockout fixtures, the result and scene tables, the layout
 * fractions, and 18 players per team. The first broken rule fails the whole test.
 */
using System.Linq;
using Xunit;

public class DataTests
{
    /// <summary>
    /// A fixture cell must have three '|'-separated parts. The third must parse as an int from 0 to
    /// 11; the match tests use it as a row of Data.stadion.
    /// </summary>
    static void Termin(string cell)
    {
        string[] part = cell.Split('|');
        Assert.Equal(3, part.Length);
        Assert.InRange(int.Parse(part[2]), 0, 11);
    }

    [Fact]
    public void TheTablesKeepTheRulesTheCodeReadsThemBy()
    {
        // Puts back tables that an earlier test in the same process changed, because tests share
        // Data's statics and run one after another.
        Game.ResetData();
        Assert.Equal(34, Data.teamName.GetLength(0));
        Assert.Equal(34, Data.teamData.GetLength(0));
        Assert.Equal(34, Data.colorTrikot.GetLength(0));
        Assert.Equal(34, Data.colorMatrix.GetLength(0));
        Assert.Equal(34, Data.colorMatrix.GetLength(1));
        Assert.Equal(34, Data.emData.Length);

        // Calc plays row 6g+2md+k on matchday md and stores it at index 2g+k.
        Assert.Equal(48, Data.groupTermin.GetLength(0));
        for (int md = 0; md < 3; md++)
        {
            int[] played = new int[32];
            for (int r = 0; r < 48; r++)
            {
                // Teams are numbered four to a group, so both teams in row r must lie in group r /
                // 6. For example, row 15 is group 2, which is teams 8 to 11.
                Assert.Equal(r / 6, Data.groupData[r, 0] / 4);
                Assert.Equal(r / 6, Data.groupData[r, 1] / 4);
                // Row 15 gives 15 % 6 / 2 = 1, so it is played on matchday 1 and stored at index
                // 2*2 + 1 = 5.
                if (r % 6 / 2 == md)
                {
                    Assert.Equal(new[] { md, 2 * (r / 6) + r % 2 }, new[] { Data.sptMatch[r, 0], Data.sptMatch[r, 1] });
                    played[Data.groupData[r, 0]]++;
                    played[Data.groupData[r, 1]]++;
                }
            }
            // Each matchday has 16 rows, so it fills 32 team slots, and each of the 32 teams must
            // take exactly one of them.
            Assert.All(played, n => Assert.Equal(1, n));
        }
        Assert.Equal(16, Data.finalTermin.GetLength(0));
        foreach (string cell in Data.groupTermin.Cast<string>().Concat(Data.finalTermin.Cast<string>()))
        {
            Termin(cell);
        }

        // Every goalMatrix value indexes erg and ergVerl. Each result there must be 'a:b' with
        // integer sides, since int.Parse throws otherwise.
        foreach (int row in Data.goalMatrix)
        {
            foreach (string result in Data.erg[row].Concat(Data.ergVerl[row]))
            {
                Assert.All(result.Split(':'), n => int.Parse(n));
            }
        }
        int scenes = Data.goalScene.GetLength(0);
        Assert.All(Data.torVert, pos => Assert.InRange(pos, 0, 39));
        // Columns 0 to 3 of each of the 52 action rows index goalScene rows. Column 4 may be 1
        // only in the first 40 rows and must be 0 after them.
        for (int a = 0; a < 52; a++)
        {
            for (int c = 0; c < 4; c++)
            {
                Assert.InRange(Data.action[a, c], 0, scenes - 1);
            }
            Assert.InRange(Data.action[a, 4], 0, a < 40 ? 1 : 0);
        }

        // Layout fractions stay within 0 to 0.9; only teamPos column 1 may reach 5.
        Assert.All(Data.asPos.Cast<float>().Concat(Data.resPos.Cast<float>()), v => Assert.InRange(v, 0f, 0.9f));
        for (int i = 0; i < 18; i++)
        {
            Assert.InRange(Data.teamPos[i, 0], 0f, 0.9f);
            Assert.InRange(Data.teamPos[i, 1], 0f, 5f);
        }

        Assert.Equal(612, Data.playerName.Length);
        Assert.Equal(612, Data.playerNameList.GetLength(0));
        // 612 is 34 teams × 18 players, kept in team order, so team t owns entries t*18 to
        // t*18+17. Code 1 must open and close each block, codes 2 and 3 must both occur, and
        // column 1 must differ for all 18 players.
        for (int t = 0; t < 34; t++)
        {
            int[] pos = Enumerable.Range(t * 18, 18).Select(i => Data.playerData[i, 0]).ToArray();
            Assert.Equal(1, pos[0]);
            Assert.Equal(1, pos[17]);
            Assert.Contains(2, pos);
            Assert.Contains(3, pos);
            Assert.Equal(18, Enumerable.Range(t * 18, 18).Select(i => Data.playerData[i, 1]).Distinct().Count());
        }

        // A fresh start has privateList as ten empty strings.
        Assert.Equal(new string[10].Select(_ => ""), Data.privateList);
        Assert.Equal(30, Data.coachData.Length);
        Assert.Equal(30, Data.curCoachData.Length);
    }
}
