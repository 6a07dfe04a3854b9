/*
 * Simulates football matches by drawing each score from preset tables and then inventing the
 * events around it: goal, card and penalty entries. It hands these, with kit colours, to
 * Statistik. TestBerechnung drives a tournament one stage per call, keyed by menu.spt, and writes
 * the teams that go through into Data.final. SpielZufallAuswertung gets a score from Ergebnis and
 * builds both lineups. PlayerGoal and random events then fill progress and progressVerl,
 * ProgressComparer sorts them, and GetPlayer names the players in time order. After the last stage
 * CalcScore turns the counters in Data.curCoachData into a rating and saves it with PlayerPrefs.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

public class Calc
{
    private Team team;
    private Menu menu;
    private Statistik stat;
    /// <summary>
    /// Two match lengths in minutes, set anew for each match: [0] is the end of regular time
    /// including stoppage (91 to 96), [1] the end of extra time (121 to 125). PlayerGoal and the
    /// random events draw their minutes below these, so the array must be set before they run.
    /// </summary>
    public int[] matchTime;

    /// <summary>
    /// Regular-time events as {minute, player id, team, torVert position, action, card}. The player
    /// id stays 0 until SpielZufallAuswertung fills it in after sorting. Action is 1 for a goal and
    /// 2 or 3 otherwise. Card is 0 for none, 1 for a yellow and 2 once that yellow is the player's
    /// second in the match.
    /// </summary>
    public List<int[]> progress = new List<int[]>();
    /// <summary>
    /// Extra-time events in the same six-field layout as progress, with minutes from 91 up to
    /// matchTime[1] - 1; filled only when a knockout match is level after regular time.
    /// </summary>
    public List<int[]> progressVerl = new List<int[]>();
    /// <summary>
    /// Penalty kicks as {round, player id, team, value from 40 to 51, result, 0}; result is 1 for a
    /// scored kick and 2 or 3 for a miss.
    /// </summary>
    public List<int[]> elfmeter = new List<int[]>();

    public class ProgressItem
    {
        public int time;
        public int player;
        public int type;
        public int typeID;
    }

    /// <summary>
    /// Orders event arrays by minute ascending; within one minute, entries with a higher card field
    /// come first.
    /// </summary>
    public class ProgressComparer : IComparer<int[]>
    {
        public int Compare(int[] x, int[] y)
        {
            if (x[0] > y[0])
                return 1;
            else if (x[0] < y[0])
                return -1;
            else
            {

                // A card entry is added at the same minute as the action that caused it, so this
                // puts the card (field 5 = 1) ahead of the action (0). Because fields 0 and 5 are
                // read, every array sorted with this needs at least six elements.
                if (x[5] > y[5])
                    return -1;
                else if (x[5] < y[5])
                    return 1;
                else return 0;
            }
        }
    }


    /// <summary>
    /// Every other method reads the team table, menu state and statistics through these references,
    /// so none of them works until this has run with non-null arguments.
    /// </summary>
    public Calc(Team pTeam, Menu pMenu, Statistik pStat)
    {

        team = pTeam;
        menu = pMenu;
        stat = pStat;




    }


    /// <summary>
    /// Simulates one match between two team indices. final == 0 is a group match that updates the
    /// table; any other value is a knockout match with extra time and penalties on a draw. The
    /// three event lists are replaced, player counters and Data are updated, and everything ends in
    /// one stat.SetStat call. Steps run in a fixed order: matchTime and the lineups must exist
    /// before PlayerGoal, and events must be sorted before players are assigned.
    /// </summary>
    public void SpielZufallAuswertung(int team1, int team2, int final)
    {

        int[] goals;
        // 0 means decided in regular time, 1 means extra time was played, 2 means a shootout
        // followed; 1 and 2 both lead to extra-time events further down.
        int penalties = 0;

        // New lists rather than Clear(), so lists already passed to stat.SetStat for an earlier
        // match are not emptied.
        progress = new List<int[]>();
        progressVerl = new List<int[]>();
        elfmeter = new List<int[]>();

        matchTime = new int[2];
        matchTime[0] = UnityEngine.Random.Range(91, 97); // Nachspielzeit
        matchTime[1] = UnityEngine.Random.Range(121, 126); // Nachspielzeit

        // Counts for this match: [0] and [1] are yellows for team1 and team2, [2] and [3] red
        // cards (second yellows) for team1 and team2.
        int[] cards = new int[4];


        // Score for 90 minutes as {team1 goals, team2 goals}; extra time and penalties are added
        // to this same array later, so it ends up holding the totals sent to SetStat.
        goals = Ergebnis(team1, team2, 0);

        int form1 = team.listTeam[team1].form;
        int form2 = team.listTeam[team2].form;

        // The starting eleven come from playerActive for the team's current formation. Entry 0 is
        // the player later credited with holdSum and notHoldSum. yellowMatch is reset here, so
        // second-yellow detection only counts cards from this match.
        team.listTeam[team1].matchPlayer = new List<int>();
        for (int i = 0; i < 11; i++)
        {
            team.listTeam[team1].matchPlayer.Add(team.listTeam[team1].playerActive[form1, i]);
            team.listTeam[team1].playerList[team.listTeam[team1].playerActive[form1, i]].yellowMatch = 0;
        }

        team.listTeam[team2].matchPlayer = new List<int>();
        for (int i = 0; i < 11; i++)
        {
            team.listTeam[team2].matchPlayer.Add(team.listTeam[team2].playerActive[form2, i]);
            team.listTeam[team2].playerList[team.listTeam[team2].playerActive[form2, i]].yellowMatch = 0;
        }


        // Group matches add to goals1/goals2 and goals3/goals4 and to the s, n, u and score
        // counters; knockout matches touch only goals3/goals4. This makes goals3/goals4 cover
        // every match played, and goals1/goals2 group matches only.
        if (final == 0)
        {

            if (goals[0] > goals[1])
            {
                // directMatrix[winner, loser] is 1 and [loser, winner] -1; a draw is 0 both ways.
                Data.directMatrix[team1, team2] = 1;
                Data.directMatrix[team2, team1] = -1;

                PlayerGoal(team1, team2, goals[0], 0);
                team.listTeam[team1].goals1 += goals[0];
                team.listTeam[team1].goals2 += goals[1];
                team.listTeam[team1].goals3 += goals[0];
                team.listTeam[team1].goals4 += goals[1];
                team.listTeam[team1].s++;
                // A win gives 3 points, a draw 1 to each side, a loss nothing.
                team.listTeam[team1].score += 3;

                PlayerGoal(team2, team1, goals[1], 0);
                team.listTeam[team2].goals1 += goals[1];
                team.listTeam[team2].goals2 += goals[0];
                team.listTeam[team2].goals3 += goals[1];
                team.listTeam[team2].goals4 += goals[0];
                team.listTeam[team2].n++;
            }
            else if (goals[1] > goals[0])
            {
                Data.directMatrix[team1, team2] = -1;
                Data.directMatrix[team2, team1] = 1;

                PlayerGoal(team2, team1, goals[1], 0);
                team.listTeam[team2].goals1 += goals[1];
                team.listTeam[team2].goals2 += goals[0];
                team.listTeam[team2].goals3 += goals[1];
                team.listTeam[team2].goals4 += goals[0];
                team.listTeam[team2].s++;
                team.listTeam[team2].score += 3;

                PlayerGoal(team1, team2, goals[0], 0);
                team.listTeam[team1].goals1 += goals[0];
                team.listTeam[team1].goals2 += goals[1];
                team.listTeam[team1].goals3 += goals[0];
                team.listTeam[team1].goals4 += goals[1];
                team.listTeam[team1].n++;
            }
            else
            {
                Data.directMatrix[team1, team2] = 0;
                Data.directMatrix[team2, team1] = 0;

                PlayerGoal(team2, team1, goals[1], 0);
                team.listTeam[team2].goals1 += goals[0];
                team.listTeam[team2].goals2 += goals[1];
                team.listTeam[team2].goals3 += goals[0];
                team.listTeam[team2].goals4 += goals[1];
                team.listTeam[team2].u++;
                team.listTeam[team2].score += 1;

                PlayerGoal(team1, team2, goals[0], 0);
                team.listTeam[team1].goals1 += goals[0];
                team.listTeam[team1].goals2 += goals[1];
                team.listTeam[team1].goals3 += goals[0];
                team.listTeam[team1].goals4 += goals[1];
                team.listTeam[team1].u++;
                team.listTeam[team1].score++;
            }


        }
        else
        {
            // Knockout: the same per-goal events are produced as in the group branch, but no
            // points or direct-match results are recorded.
            if (goals[0] > goals[1])
            {
                PlayerGoal(team1, team2, goals[0], 0);
                team.listTeam[team1].goals3 += goals[0];
                team.listTeam[team1].goals4 += goals[1];

                PlayerGoal(team2, team1, goals[1], 0);
                team.listTeam[team2].goals3 += goals[1];
                team.listTeam[team2].goals4 += goals[0];
            }
            else if (goals[1] > goals[0])
            {
                PlayerGoal(team2, team1, goals[1], 0);
                team.listTeam[team2].goals3 += goals[1];
                team.listTeam[team2].goals4 += goals[0];

                PlayerGoal(team1, team2, goals[0], 0);
                team.listTeam[team1].goals3 += goals[0];
                team.listTeam[team1].goals4 += goals[1];
            }
            else
            {
                PlayerGoal(team2, team1, goals[1], 0);
                team.listTeam[team2].goals3 += goals[0];
                team.listTeam[team2].goals4 += goals[1];

                PlayerGoal(team1, team2, goals[0], 0);
                team.listTeam[team1].goals3 += goals[0];
                team.listTeam[team1].goals4 += goals[1];


                // == VERLÄNGERUNG ==

                penalties = 1;

                // Extra time uses the ergVerl tables (mode 1), and its goals are logged to
                // progressVerl through PlayerGoal mode 1.
                int[] goalsNE = Ergebnis(team1, team2, 1);

                if (goalsNE[0] > goalsNE[1])
                {
                    PlayerGoal(team1, team2, goalsNE[0], 1);
                    team.listTeam[team1].goals3 += goalsNE[0];
                    team.listTeam[team1].goals4 += goalsNE[1];

                    PlayerGoal(team2, team1, goalsNE[1], 1);
                    team.listTeam[team2].goals3 += goalsNE[1];
                    team.listTeam[team2].goals4 += goalsNE[0];

                    // Extra-time goals are added to the regular-time score, so goals now holds the
                    // 120-minute result.
                    goals[0] += goalsNE[0];
                    goals[1] += goalsNE[1];
                }
                else if (goalsNE[1] > goalsNE[0])
                {
                    PlayerGoal(team2, team1, goalsNE[1], 1);
                    team.listTeam[team2].goals3 += goalsNE[1];
                    team.listTeam[team2].goals4 += goalsNE[0];

                    PlayerGoal(team1, team2, goalsNE[0], 1);
                    team.listTeam[team1].goals3 += goalsNE[0];
                    team.listTeam[team1].goals4 += goalsNE[1];


                    goals[0] += goalsNE[0];
                    goals[1] += goalsNE[1];
                }
                else
                {
                    PlayerGoal(team2, team1, goalsNE[1], 1);
                    team.listTeam[team2].goals3 += goalsNE[1];
                    team.listTeam[team2].goals4 += goalsNE[0];

                    PlayerGoal(team1, team2, goalsNE[0], 1);
                    team.listTeam[team1].goals3 += goalsNE[0];
                    team.listTeam[team1].goals4 += goalsNE[1];


                    goals[0] += goalsNE[0];
                    goals[1] += goalsNE[1];

                    // Still level after extra time, so a shootout follows; its kicks go only to
                    // elfmeter, not to the event lists.
                    penalties = 2;

                    int penalty1 = 0;
                    int penalty2 = 0;
                    int counter = 1;
                    // Kick order starts at lineup index 1, so entry 0 of matchPlayer does not take
                    // one of the first five kicks. No red cards have been applied yet at this
                    // point, so all eleven players are still in matchPlayer.
                    int i1 = 1;
                    int i2 = 1;

                    // Five rounds with a 75% chance per kick. After each goal the shootout stops
                    // once the lead is larger than the kicks the other team has left. Example: at
                    // 3:0 with i = 2 after the first team's kick, 5 - 2 = 3 is not < 3, so the
                    // second team kicks on; at 3:1 after its kick, 4 - 2 = 2 is not < 2 either.
                    for (int i = 0; i < 5; i++)
                    {

                        int play1 = team.listTeam[team1].matchPlayer[i1];
                        int play2 = team.listTeam[team2].matchPlayer[i2];


                        int chance = UnityEngine.Random.Range(0, 100);
                        if (chance < 75)
                        {
                            penalty1++;
                            // A scored kick is stored with result 1; the fourth field is drawn
                            // from 40 to 51 for every kick.
                            elfmeter.Add(new int[] { counter, play1, team1, UnityEngine.Random.Range(40, 52), 1, 0 });

                            if (5 - i < Math.Abs(penalty1 - penalty2))
                            {
                                break;
                            }
                        }
                        else
                        {
                            elfmeter.Add(new int[] { counter, play1, team1, UnityEngine.Random.Range(40, 52), UnityEngine.Random.Range(2, 4), 0 });

                        }

                        chance = UnityEngine.Random.Range(0, 100);
                        if (chance < 75)
                        {
                            penalty2++;
                            elfmeter.Add(new int[] { counter, play2, team2, UnityEngine.Random.Range(40, 52), 1, 0 });

                            // After the second team's kick both sides have 4 - i kicks left.
                            // Example: at 3:1 in round i = 3, 4 - 3 = 1 < 2, so the shootout ends.
                            if (4 - i < Math.Abs(penalty1 - penalty2))
                            {
                                break;
                            }
                        }
                        else
                        {
                            elfmeter.Add(new int[] { counter, play2, team2, UnityEngine.Random.Range(40, 52), UnityEngine.Random.Range(2, 4), 0 });

                        }



                        i1++;
                        i2++;
                        counter++;
                    }

                    // Level after five rounds: sudden death, one kick each per round until exactly
                    // one side scores, for at most 100 rounds.
                    if (penalty1 == penalty2)
                    {
                        for (int i = 0; i < 100; i++)
                        {
                            int play1 = team.listTeam[team1].matchPlayer[i1];
                            int play2 = team.listTeam[team2].matchPlayer[i2];


                            int chance = UnityEngine.Random.Range(0, 100);
                            if (chance < 75)
                            {
                                penalty1++;
                                elfmeter.Add(new int[] { counter, play1, team1, UnityEngine.Random.Range(40, 52), 1, 0 });
                            }
                            else
                            {
                                elfmeter.Add(new int[] { counter, play1, team1, UnityEngine.Random.Range(40, 52), UnityEngine.Random.Range(2, 4), 0 });

                            }

                            chance = UnityEngine.Random.Range(0, 100);
                            if (chance < 75)
                            {
                                penalty2++;
                                elfmeter.Add(new int[] { counter, play2, team2, UnityEngine.Random.Range(40, 52), 1, 0 });
                            }
                            else
                            {
                                elfmeter.Add(new int[] { counter, play2, team2, UnityEngine.Random.Range(40, 52), UnityEngine.Random.Range(2, 4), 0 });

                            }

                            // The round is checked only after both teams have kicked, so a
                            // sudden-death round always has two kicks.
                            if (penalty1 != penalty2) break;

                            counter++;
                            i1++;
                            i2++;

                            // Kickers go round the lineup. After five full rounds i1 is 6, so
                            // indices 6 to 10 kick next, then 0, 1 and so on; entry 0 kicks only
                            // after this wrap.
                            if (i1 >= team.listTeam[team1].matchPlayer.Count) i1 = 0;
                            if (i2 >= team.listTeam[team2].matchPlayer.Count) i2 = 0;
                        }
                    }

                    // Shootout goals are added to the 120-minute totals. The side with more
                    // converted kicks therefore also has the higher total passed to SetStat.
                    goals[0] += penalty1;
                    goals[1] += penalty2;
                }


            }
        }

        // Extra non-goal events for regular time. The Range call in the loop condition is drawn
        // again on every check, so the number of passes varies and is at most 11.
        for (int i = 0; i < UnityEngine.Random.Range(5, 12); i++)
        {
            // Action 2 or 3. Action 2 counts as a stop for the opponent's lineup entry 0
            // (holdSum); action 3 changes no counter.
            int action = UnityEngine.Random.Range(2, 4);
            int time = UnityEngine.Random.Range(1, matchTime[0]);
            int pos = Data.torVert[UnityEngine.Random.Range(0, Data.torVert.Length)];
            int rand = UnityEngine.Random.Range(0, 2);

            if (rand == 0)
            {
                // If the drawn position is marked in column 4 of Data.action, a coin flip adds a
                // yellow-card entry for the other team at the same minute and position.
                if (Data.action[pos, 4] == 1 && UnityEngine.Random.Range(0, 2) == 0)
                    progress.Add(new int[] { time, 0, team2, pos, action, 1 });

                progress.Add(new int[] { time, 0, team1, pos, action, 0 });
                if (action == 2) team.listTeam[team2].playerList[team.listTeam[team2].matchPlayer[0]].holdSum += 1;

            }
            else
            {
                if (Data.action[pos, 4] == 1 && UnityEngine.Random.Range(0, 2) == 0)
                    progress.Add(new int[] { time, 0, team1, pos, action, 1 });

                progress.Add(new int[] { time, 0, team2, pos, action, 0 });
                if (action == 2) team.listTeam[team1].playerList[team.listTeam[team1].matchPlayer[0]].holdSum += 1;
            }

        }

        // Events must be in minute order before players are assigned, because a second yellow
        // removes the player from matchPlayer, and later events must not pick that player.
        progress.Sort(new ProgressComparer());

        for (int i = 0; i < progress.Count; i++)
        {
            // GetPlayer returns {player id, index in matchPlayer}; the index stays valid for
            // RemoveAt below because nothing changes matchPlayer between the two calls.
            int[] p = GetPlayer(progress[i][2], progress[i][4]);
            progress[i][1] = p[0];

            if (progress[i][5] == 1)
            {
                team.listTeam[progress[i][2]].playerList[p[0]].yellowMatch++;
                team.listTeam[progress[i][2]].playerList[p[0]].yellowSum++;
                team.listTeam[progress[i][2]].playerList[p[0]].yellow++;

                if (progress[i][2] == team1) cards[0] += 1;
                else cards[1] += 1;

                // Second yellow in this match: the entry's card field becomes 2 and the player is
                // dropped from matchPlayer. They cannot be picked again in regular time, extra
                // time or any later code that reads the lineup.
                if (team.listTeam[progress[i][2]].playerList[p[0]].yellowMatch == 2)
                {
                    progress[i][5] = 2;

                    team.listTeam[progress[i][2]].playerList[p[0]].redSum++;
                    team.listTeam[progress[i][2]].matchPlayer.RemoveAt(p[1]);

                    if (progress[i][2] == team1) cards[2] += 1;
                    else cards[3] += 1;
                }

            }

            // Only goal entries with no card mark credit the player. Card entries copy the action
            // of the goal they belong to, so without the card check the opposing player would get
            // the goal.
            if (progress[i][4] == 1 && progress[i][5] == 0)
            {
                team.listTeam[progress[i][2]].playerList[p[0]].goals++;
            }
        }

        // Extra-time events are made only after all regular-time events have been assigned, so red
        // cards from regular time already shrink the lineup here.
        if (penalties == 1 || penalties == 2)
        {
            for (int i = 0; i < UnityEngine.Random.Range(5, 12); i++)
            {
                int action = UnityEngine.Random.Range(2, 4);
                // Minutes start at 91 so extra-time events sort after all regular-time ones, and
                // stay below the drawn end of extra time.
                int time = UnityEngine.Random.Range(91, matchTime[1]);
                int pos = Data.torVert[UnityEngine.Random.Range(0, Data.torVert.Length)];
                int rand = UnityEngine.Random.Range(0, 2);

                if (rand == 0)
                {
                    if (Data.action[pos, 4] == 1 && UnityEngine.Random.Range(0, 2) == 0)
                        progressVerl.Add(new int[] { time, 0, team2, pos, action, 1 });

                    progressVerl.Add(new int[] { time, 0, team1, pos, action, 0 });
                    if (action == 2) team.listTeam[team2].playerList[team.listTeam[team2].matchPlayer[0]].holdSum += 1;

                }
                else
                {
                    if (Data.action[pos, 4] == 1 && UnityEngine.Random.Range(0, 2) == 0)
                        progressVerl.Add(new int[] { time, 0, team1, pos, action, 1 });

                    progressVerl.Add(new int[] { time, 0, team2, pos, action, 0 });
                    if (action == 2) team.listTeam[team1].playerList[team.listTeam[team1].matchPlayer[0]].holdSum += 1;
                }

            }

            progressVerl.Sort(new ProgressComparer());

            for (int i = 0; i < progressVerl.Count; i++)
            {
                int[] p = GetPlayer(progressVerl[i][2], progressVerl[i][4]);
                progressVerl[i][1] = p[0];

                if (progressVerl[i][5] == 1)
                {
                    // yellowMatch carries over from regular time, so one yellow in each period
                    // makes a second yellow and a red.
                    team.listTeam[progressVerl[i][2]].playerList[p[0]].yellowMatch++;
                    team.listTeam[progressVerl[i][2]].playerList[p[0]].yellowSum++;
                    team.listTeam[progressVerl[i][2]].playerList[p[0]].yellow++;

                    if (progressVerl[i][2] == team1) cards[0] += 1;
                    else cards[1] += 1;

                    if (team.listTeam[progressVerl[i][2]].playerList[p[0]].yellowMatch == 2)
                    {
                        progressVerl[i][5] = 2;

                        team.listTeam[progressVerl[i][2]].playerList[p[0]].redSum++;
                        team.listTeam[progressVerl[i][2]].matchPlayer.RemoveAt(p[1]);

                        if (progressVerl[i][2] == team1) cards[2] += 1;
                        else cards[3] += 1;
                    }

                }

                if (progressVerl[i][4] == 1 && progressVerl[i][5] == 0)
                {
                    team.listTeam[progressVerl[i][2]].playerList[p[0]].goals++;
                }
            }
        }

        int curTrik = 0;
        int t1 = team1;
        int t2 = team2;
        // For kit colours only, team index 22 is looked up as 32 or 33 depending on Data.schweden;
        // goals and statistics still use the real indices.
        if (Data.schweden == 1 && team1 == 22) t1 = 32;
        if (Data.schweden == 1 && team2 == 22) t2 = 32;

        if (Data.schweden == 2 && team1 == 22) t1 = 33;
        if (Data.schweden == 2 && team2 == 22) t2 = 33;


        // The opponent's kit index comes from Data.colorMatrix for this pairing, while team1 uses
        // kit 0 unless the user's team is involved.
        int curTrik2 = Data.colorMatrix[t1, t2];

        // When the user's team plays, it wears menu.curTrikot and the other side is set to kit 0.
        if (team1 == menu.curTeam)
        {
            curTrik = menu.curTrikot;
            curTrik2 = 0;
        }
        else if (team2 == menu.curTeam)
        {
            curTrik2 = menu.curTrikot;
            curTrik = 0;
        }

        // Data.colorTrikot holds RGB values per team and kit; each is cast to byte with full
        // alpha. Values outside 0 to 255 wrap in the unchecked cast.
        Color color1 = new Color32((byte)Data.colorTrikot[t1, curTrik, 0], (byte)Data.colorTrikot[t1, curTrik, 1], (byte)Data.colorTrikot[t1, curTrik, 2], 255);
        Color color2 = new Color32((byte)Data.colorTrikot[t2, curTrik2, 0], (byte)Data.colorTrikot[t2, curTrik2, 1], (byte)Data.colorTrikot[t2, curTrik2, 2], 255);

        // Passes the final totals, including extra time and penalties, the formations, kit
        // colours, the three sorted event lists and the card counts. TestBerechnung later reads
        // the winners back through stat.listStatInfo.
        stat.SetStat(team1, team2, goals[0], goals[1], form1, form2, color1, color2, progress, progressVerl, elfmeter, matchTime, cards);

    }


    /// <summary>
    /// Adds one goal entry per goal scored by pTeam1, with a random torVert position and minute.
    /// Each goal also counts against the conceding team's lineup entry 0 (notHoldSum). mode 0 logs
    /// to progress within regular time, mode 1 to progressVerl within extra time; any other mode
    /// adds nothing. matchTime and the conceding team's matchPlayer must already be set.
    /// </summary>
    public void PlayerGoal(int pTeam1, int pTeam2, int goals, int mode)
    {
        for (int i = 0; i < goals; i++)
        {
            int pos = Data.torVert[UnityEngine.Random.Range(0, Data.torVert.Length)];
            int time = 0;

            if (mode == 0)
            {
                time = UnityEngine.Random.Range(1, matchTime[0]);

                // Like the random events, a goal from a position marked in column 4 of Data.action
                // has a 50% chance of bringing a yellow-card entry for the conceding team at the
                // same minute.
                if (Data.action[pos, 4] == 1 && UnityEngine.Random.Range(0, 2) == 0)
                    progress.Add(new int[] { time, 0, pTeam2, pos, 1, 1 });

                // The scorer's id is left as 0 here and set after sorting, when GetPlayer picks a
                // player.
                progress.Add(new int[] { time, 0, pTeam1, pos, 1, 0 });
                team.listTeam[pTeam2].playerList[team.listTeam[pTeam2].matchPlayer[0]].notHoldSum++;
            }
            else if (mode == 1)
            {
                time = UnityEngine.Random.Range(91, matchTime[1]);

                if (Data.action[pos, 4] == 1 && UnityEngine.Random.Range(0, 2) == 0)
                    progressVerl.Add(new int[] { time, 0, pTeam2, pos, 1, 1 });

                progressVerl.Add(new int[] { time, 0, pTeam1, pos, 1, 0 });
                team.listTeam[pTeam2].playerList[team.listTeam[pTeam2].matchPlayer[0]].notHoldSum++;
            }
        }
    }

    /// <summary>
    /// Picks a random player of pTeam still in matchPlayer. The position code is drawn first: 10%
    /// code 1, 35% code 2, 55% code 3 (rand below 10, below 45, otherwise). Returns {player id,
    /// index in matchPlayer}. The mode argument is not read.
    /// </summary>
    public int[] GetPlayer(int pTeam, int mode)
    {
        int player = 0;
        int pos = 0;
        int rand = UnityEngine.Random.Range(0, 100);

        int[] back = new int[2];

        List<int[]> listPlayer = new List<int[]>();

        if (rand < 10)
        {
            pos = 1; //TW
        }
        else if (rand < 45)
        {
            pos = 2; //AB
        }
        else
        {
            pos = 3; //ST
        }

        for (int i = 0; i < team.listTeam[pTeam].matchPlayer.Count; i++)
        {
            int curID = team.listTeam[pTeam].matchPlayer[i];
            if (team.listTeam[pTeam].playerList[curID].pos == pos)
                listPlayer.Add(new int[] { team.listTeam[pTeam].matchPlayer[i], i });
        }

        // No player with the drawn code: the draw falls back to code 2. At least one such player
        // must remain in matchPlayer, because listPlayer[0] below needs a non-empty list.
        if (listPlayer.Count == 0)
        {
            pos = 2; //AB
            for (int i = 0; i < team.listTeam[pTeam].matchPlayer.Count; i++)
            {
                int curID = team.listTeam[pTeam].matchPlayer[i];
                if (team.listTeam[pTeam].playerList[curID].pos == pos)
                    listPlayer.Add(new int[] { team.listTeam[pTeam].matchPlayer[i], i });
            }
        }

        // Each matching player is equally likely; the integer Range excludes the upper bound, so
        // the index stays within listPlayer.
        int randomPlayer = UnityEngine.Random.Range(0, listPlayer.Count);
        back[0] = listPlayer[randomPlayer][0];
        back[1] = listPlayer[randomPlayer][1];
        return back;
    }

    /// <summary>
    /// Returns a position code drawn with the thresholds in Data.tvp: below tvp[0] gives 3, below
    /// tvp[1] gives 2, otherwise 1. tvp[0] must not exceed tvp[1] for code 2 to occur. Example: tvp
    /// = {50, 80} gives 50%, 30% and 20%.
    /// </summary>
    public int GetPosPlayer(int pTeam)
    {
        int posPlayer = 0;
        int aktPlay = 0;
        int rand = UnityEngine.Random.Range(0, 100);
        if (rand < Data.tvp[0])
        {
            posPlayer = 3;
        }
        else if (rand < Data.tvp[1])
        {
            posPlayer = 2;
        }
        else
        {
            posPlayer = 1;
        }


        for (int i = 0; i < 11; i++)
        {
            aktPlay = team.listTeam[pTeam].playerActive[team.listTeam[pTeam].form, i];
            if (team.listTeam[pTeam].playerList[aktPlay].pos == posPlayer)
            {
            }
        }

        return posPlayer;
    }


    /// <summary>
    /// Advances the simulation by one stage and then increments menu.spt. Stages 0 to 2 are the
    /// group matchdays; 3 to 5 are the round of 16, quarter-finals and semi-finals; 6 is the final
    /// and third-place match. When emModus is 2 it instead plays menu.curMatch as a single knockout
    /// match and sets spt to 1.
    /// </summary>
    public void TestBerechnung()
    {
        // This early return skips the spt++ at the end and sets spt directly.
        if (menu.emModus == 2)
        {
            SpielZufallAuswertung(menu.curMatch[0], menu.curMatch[1], 1);
            menu.spt = 1;
            menu.einzelIndex++;
            return;
        }
        else
        {


            if (menu.spt < 3)
            {
                // Data.groupData holds 48 pairings, six per group in eight blocks. Matchday spt
                // plays rows spt*2 and spt*2+1 of every block: spt 0 plays rows 0, 1, 6, 7, … 42,
                // 43, which is 16 matches.
                for (int i = menu.spt * 2; i < 48; i += 6)
                {
                    SpielZufallAuswertung(Data.groupData[i, 0], Data.groupData[i, 1], 0);
                    SpielZufallAuswertung(Data.groupData[i + 1, 0], Data.groupData[i + 1, 1], 0);
                }

                if (menu.spt == 2)
                {
                    // Once the third matchday has been played, the groups are sorted, and the
                    // first two entries of each group list go into the 16 round-of-16 slots.
                    team.GroupSortTeams();

                    // Slots are paired as (16,17), (18,19) and so on, so each group's first meets
                    // another group's second. Here the first of group 2 meets the second of group
                    // 3.
                    Data.final[16] = team.groupList[2][0].id;
                    Data.final[17] = team.groupList[3][1].id;

                    Data.final[18] = team.groupList[0][0].id;
                    Data.final[19] = team.groupList[1][1].id;

                    Data.final[20] = team.groupList[1][0].id;
                    Data.final[21] = team.groupList[0][1].id;

                    Data.final[22] = team.groupList[3][0].id;
                    Data.final[23] = team.groupList[2][1].id;

                    Data.final[24] = team.groupList[4][0].id;
                    Data.final[25] = team.groupList[5][1].id;

                    Data.final[26] = team.groupList[6][0].id;
                    Data.final[27] = team.groupList[7][1].id;

                    Data.final[28] = team.groupList[5][0].id;
                    Data.final[29] = team.groupList[4][1].id;

                    Data.final[30] = team.groupList[7][0].id;
                    Data.final[31] = team.groupList[6][1].id;

                    // Finds the user's rank (0 to 3) in their group and counts it in coach entries
                    // 6 to 9. If the user's team is not found in the group, nothing is counted.
                    int userGroup = team.listTeam[menu.curTeam].gruppe;
                    int userPos = -1;
                    for (int i = 0; i < 4; i++)
                    {
                        if (team.groupList[userGroup][i].id == menu.curTeam)
                        {
                            userPos = i;
                            break;
                        }
                    }

                    if (userPos > -1)
                    {
                        Data.coachData[6 + userPos]++;
                        Data.curCoachData[6 + userPos]++;
                    }

                    int userFinal = -1;
                    for (int i = 16; i < 32; i++)
                    {
                        if (Data.final[i] == menu.curTeam)
                        {
                            userFinal = 1;
                            break;
                        }
                    }

                    // Reaching the round of 16 is counted in entry 5, but only when powerEcht is
                    // on and not in single-match mode; the later rounds follow the same rule with
                    // entries 4, 3, 2 and 1.
                    if (userFinal == 1 && menu.powerEcht && menu.emModus != 2)
                    {
                        Data.coachData[5]++;
                        Data.curCoachData[5]++;
                    }
                }

            }
            else if (menu.spt == 3)
            {
                // Round of 16: the eight pairs in final[16..31].
                for (int i = 16; i < 32; i += 2)
                {
                    SpielZufallAuswertung(Data.final[i], Data.final[i + 1], 1);
                }

                // Match i's winner goes to final[used[i]], so the quarter-final pairs (8,9),
                // (10,11), (12,13), (14,15) are winners of matches 0 and 2, 5 and 4, 1 and 7, 6
                // and 3. Winners are read from stat.listStatInfo[3], which must hold these eight
                // results in playing order.
                int[] used = new int[] { 8, 10, 9, 14, 12, 11, 13, 15 };

                for (int i = 0; i < 8; i++)
                {
                    // A level result goes to team2; after a shootout the totals from
                    // SpielZufallAuswertung differ, so this case does not come up after a knockout
                    // match.
                    if (stat.listStatInfo[3][i].tor1 > stat.listStatInfo[3][i].tor2)
                    {
                        Data.final[used[i]] = stat.listStatInfo[3][i].team1;
                    }
                    else
                    {
                        Data.final[used[i]] = stat.listStatInfo[3][i].team2;
                    }
                }

                int userFinal = -1;
                for (int i = 8; i < 16; i++)
                {
                    if (Data.final[i] == menu.curTeam)
                    {
                        userFinal = 1;
                        break;
                    }
                }

                if (userFinal == 1 && menu.powerEcht && menu.emModus != 2)
                {
                    Data.coachData[4]++;
                    Data.curCoachData[4]++;
                }
            }
            else if (menu.spt == 4)
            {
                // Quarter-finals from final[8..15]; the winners go in order into slots 4 to 7,
                // read back from stat.listStatInfo[4].
                for (int i = 8; i < 16; i += 2)
                {
                    SpielZufallAuswertung(Data.final[i], Data.final[i + 1], 1);
                }

                int[] used = new int[] { 4, 5, 6, 7 };

                for (int i = 0; i < 4; i++)
                {
                    if (stat.listStatInfo[4][i].tor1 > stat.listStatInfo[4][i].tor2)
                    {
                        Data.final[used[i]] = stat.listStatInfo[4][i].team1;
                    }
                    else
                    {
                        Data.final[used[i]] = stat.listStatInfo[4][i].team2;
                    }
                }

                int userFinal = -1;
                for (int i = 4; i < 8; i++)
                {
                    if (Data.final[i] == menu.curTeam)
                    {
                        userFinal = 1;
                        break;
                    }
                }

                if (userFinal == 1 && menu.powerEcht && menu.emModus != 2)
                {
                    Data.coachData[3]++;
                    Data.curCoachData[3]++;
                }
            }
            else if (menu.spt == 5)
            {

                SpielZufallAuswertung(Data.final[4], Data.final[5], 1);
                SpielZufallAuswertung(Data.final[6], Data.final[7], 1);

                int[] used = new int[] { 0, 1 };
                
                // Semi-final winners go to slots 0 and 1 for the final, losers to slots 2 and 3
                // for the third-place match.
                if (stat.listStatInfo[5][0].tor1 > stat.listStatInfo[5][0].tor2)
                {
                    Data.final[0] = stat.listStatInfo[5][0].team1;
                    Data.final[2] = stat.listStatInfo[5][0].team2;
                }
                else
                {
                    Data.final[0] = stat.listStatInfo[5][0].team2;
                    Data.final[2] = stat.listStatInfo[5][0].team1;
                }

                if (stat.listStatInfo[5][1].tor1 > stat.listStatInfo[5][1].tor2)
                {
                    Data.final[1] = stat.listStatInfo[5][1].team1;
                    Data.final[3] = stat.listStatInfo[5][1].team2;
                }
                else
                {
                    Data.final[1] = stat.listStatInfo[5][1].team2;
                    Data.final[3] = stat.listStatInfo[5][1].team1;
                }


                int userFinal = -1;
                for (int i = 0; i < 2; i++)
                {
                    if (Data.final[i] == menu.curTeam)
                    {
                        userFinal = 1;
                        break;
                    }
                }

                if (userFinal == 1 && menu.powerEcht && menu.emModus != 2)
                {
                    Data.coachData[2]++;
                    Data.curCoachData[2]++;
                }

                // Yellow cards are reset through Team before the last two matches are played.
                team.ResetYellow();
            }
            else if (menu.spt == 6)
            {

                // The final is played first and the third-place match second; the results are read
                // from stat.listStatInfo[6] in that order.
                SpielZufallAuswertung(Data.final[0], Data.final[1], 1);
                SpielZufallAuswertung(Data.final[2], Data.final[3], 1);

                int curTeam;
                if (stat.listStatInfo[6][0].tor1 > stat.listStatInfo[6][0].tor2)
                {
                    // olymp holds the winner, runner-up and third place, by team index.
                    Data.olymp[0] = stat.listStatInfo[6][0].team1;
                    Data.olymp[1] = stat.listStatInfo[6][0].team2;

                    curTeam = stat.listStatInfo[6][0].team1;
                }
                else
                {
                    Data.olymp[0] = stat.listStatInfo[6][0].team2;
                    Data.olymp[1] = stat.listStatInfo[6][0].team1;

                    curTeam = stat.listStatInfo[5][0].team2;
                }

                if (stat.listStatInfo[6][1].tor1 > stat.listStatInfo[6][1].tor2)
                {
                    Data.olymp[2] = stat.listStatInfo[6][1].team1;
                }
                else
                {
                    Data.olymp[2] = stat.listStatInfo[6][1].team2;
                }

                // The champion is worked out again from the final's result and counted in entry 1
                // if it is the user's team.
                int master;

                if (stat.listStatInfo[6][0].tor1 > stat.listStatInfo[6][0].tor2)
                {
                    master = stat.listStatInfo[6][0].team1;
                }
                else
                {
                    master = stat.listStatInfo[6][0].team2;
                }

                if (master == menu.curTeam)
                {
                    Data.coachData[1]++;
                    Data.curCoachData[1]++;
                }

                // CalcScore runs before the title is added to emData; it only reads and writes
                // coach data.
                CalcScore();

                // emData keeps a title count per team index and is saved as its values joined by
                // "|", e.g. {0, 2, 1} becomes "0|2|1".
                Data.emData[master]++;

                string curEMData = string.Empty;

                for (int i = 0; i < Data.emData.Length; i++)
                {
                    if (i == 0)
                        curEMData += string.Empty + Data.emData[i];
                    else
                        curEMData += "|" + Data.emData[i];
                }

                PlayerPrefs.SetString("EMData", curEMData);

                // spt becomes 7 after this, and no branch above handles that value.
                menu.emMaster = master;
            }

            menu.spt++;
        }
    }

    /// <summary>
    /// Returns a random score {team1 goals, team2 goals}. Each team's power, lowered by 1 for teams
    /// the user does not control and clamped at 0, selects a score table through Data.goalMatrix. A
    /// random "a:b" string from that table is then parsed. mode 0 uses Data.erg, any other mode
    /// Data.ergVerl.
    /// </summary>
    private int[] Ergebnis(int team1, int team2, int mode)
    {

        int maxGoal1 = team.listTeam[team1].power;
        int maxGoal2 = team.listTeam[team2].power;

        // Example: a computer team with power 3 indexes goalMatrix with 2, while the user's team
        // with power 3 uses 3 itself.
        if (team1 != menu.curTeam)
        {
            maxGoal1--;
        }
        if (team2 != menu.curTeam)
        {
            maxGoal2--;
        }

        if (maxGoal1 < 0)
        {
            maxGoal1 = 0;
        }
        if (maxGoal2 < 0)
        {
            maxGoal2 = 0;
        }

        // The two adjusted powers must be valid indices into goalMatrix, and its value a valid
        // index into erg or ergVerl.
        int maxGoal = Data.goalMatrix[maxGoal1, maxGoal2];

        string tempResult;

        if (mode == 0)
            tempResult = Data.erg[maxGoal][UnityEngine.Random.Range(0, Data.erg[maxGoal].Length)];
        else
            tempResult = Data.ergVerl[maxGoal][UnityEngine.Random.Range(0, Data.ergVerl[maxGoal].Length)];

        // Each table entry must be two integers around a colon; int.Parse throws FormatException
        // on anything else.
        string[] tNewRes = tempResult.Split(':');

        int[] ergs = new int[] { int.Parse(tNewRes[0]), int.Parse(tNewRes[1]) };

        return ergs;
    }



    /// <summary>
    /// Only when powerEcht is on and not in single-match mode, counts one more tournament in
    /// coachData[0] and turns the weighted counters into a rating out of 1000 in curCoachData[19]
    /// and battleScore. It then updates the running average in coachData[20], saves coachData and
    /// reports the average to HighScore.
    /// </summary>
    public void CalcScore()
    {

        if (menu.powerEcht && menu.emModus != 2)
        {
            int score = 0;
            Data.coachData[0]++;

            // Each counter is weighted by how far it reached, from 90 for the title down to 1.
            score += Data.curCoachData[1] * 90;
            score += Data.curCoachData[2] * 80;
            score += Data.curCoachData[3] * 70;
            score += Data.curCoachData[4] * 60;
            score += Data.curCoachData[5] * 50;
            score += Data.curCoachData[6] * 40;
            score += Data.curCoachData[7] * 30;
            score += Data.curCoachData[8] * 20;
            score += Data.curCoachData[9] * 10;
            score += Data.curCoachData[10] * 5;
            score += Data.curCoachData[11] * 2;
            score += Data.curCoachData[12] * 1;
            score += Data.curCoachData[13] * 5;
            score += Data.curCoachData[14] * 2;
            score += Data.curCoachData[15] * 1;
            score += Data.curCoachData[16] * 5;
            score += Data.curCoachData[17] * 2;
            score += Data.curCoachData[18] * 1;


            // Example: champion who also won their group has entries 1 to 6 at 1 each:
            // 90+80+70+60+50+40 = 390, and 390 / 495 * 1000 = 787.9, stored as 787 after the int
            // cast.
            float calcScore = ((float)score / 495) * 1000;

            Data.curCoachData[19] = (int)calcScore;

            Data.battleScore = (int)calcScore;
            // coachData[20] is the average over all tournaments. coachData[0] was incremented
            // above, so this division is by at least 1.
            Data.coachData[20] = (Data.coachData[20] * (Data.coachData[0] - 1) + Data.curCoachData[19]) / Data.coachData[0];
            Data.punkte = Data.coachData[20];

            string curCoachData = string.Empty;


            // Saved as all coachData values joined by "|", in array order, under the key
            // "CoachData".
            for (int i = 0; i < Data.coachData.Length; i++)
            {
                if (i == 0)
                    curCoachData += string.Empty + Data.coachData[i];
                else
                    curCoachData += "|" + Data.coachData[i];
            }

            PlayerPrefs.SetString("CoachData", curCoachData);
            // Assumes the menu's GameObject has a HighScore component; GetComponent returns null
            // otherwise and this call fails.
            menu.GetComponent<HighScore>().SetScore(Data.punkte);
        }


    }
}
