using System.Collections.Generic;
using System.Linq;

// The 32 teams of the tournament and their squads, built from Data's tables by `new Team()`
// (SetNewGame). Also the group tables, the rankings and the pairing of each round.
public class Team {
	
	public List<TeamInfo> listTeam = new List<TeamInfo>();
	public List<List<TeamInfo>> groupList = new List<List<TeamInfo>>();
	public List<TeamInfo> sortListTeam = new List<TeamInfo>();
	public List<PlayerInfo> sortListPlayer = new List<PlayerInfo>();
	
	public Team() {
		
		for (int t=0;t<32;t++) {
			
			// In the Sweden challenge team 22 plays with the squad and data of block 32 or 33.
			int block = t;
			if (t == 22 && Data.schweden == 1) {
				block = 32;
			}else if (t == 22 && Data.schweden == 2) {
				block = 33;
			}
			
			TeamInfo info = new TeamInfo();
			info.id = t;
			info.gruppe = t/4;
			info.power = Data.teamData[block,0];
			info.form = Data.teamData[block,1];
			
			for (int f=0;f<6;f++) {
				for (int i=0;i<11;i++) {
					info.playerActive[f,i] = i;
				}
			}
			
			for (int n=0;n<18;n++) {
				int row = block*18+n;
				PlayerInfo p = new PlayerInfo();
				p.name = Data.playerName[row];
				p.pos = Data.playerData[row,0];
				p.nr = Data.playerData[row,1];
				p.power = Data.playerData[row,2];
				p.team = t;
				info.playerList.Add(p);
			}
			
			listTeam.Add(info);
		}
		
		for (int g=0;g<8;g++) {
			groupList.Add(new List<TeamInfo>());
			for (int i=0;i<4;i++) {
				groupList[g].Add(listTeam[g*4+i]);
			}
		}
		
		sortListTeam = new List<TeamInfo>(listTeam);
	}
	
	// {team1, team2, index in stat.listStatInfo[spt]} of t's match in round spt, in the order
	// Calc.TestBerechnung plays them; {-1,-1,-1} when t has no match in that round.
	public int[] GetOpponents(int t, int spt) {
		
		if (spt >= 0 && spt < 3) {
			for (int r=spt*2;r<48;r+=6) {
				for (int k=r;k<r+2;k++) {
					if (Data.groupData[k,0] == t || Data.groupData[k,1] == t) {
						return new int[]{Data.groupData[k,0],Data.groupData[k,1],Data.sptMatch[k,1]};
					}
				}
			}
		}else if (spt >= 3 && spt < 7) {
			// First slot of the round in Data.final and its number of matches.
			int[] start = new int[]{16,8,4,0};
			int[] count = new int[]{8,4,2,2};
			for (int k=0;k<count[spt-3];k++) {
				int a = start[spt-3]+2*k;
				if (Data.final[a] == t || Data.final[a+1] == t) {
					return new int[]{Data.final[a],Data.final[a+1],k};
				}
			}
		}
		
		return new int[]{-1,-1,-1};
	}
	
	// Group table order: points, goal difference, goals, then the direct match
	// (Data.directMatrix[a,b] == 1: a beat b), then the team index.
	public void GroupSortTeams() {
		
		for (int g=0;g<8;g++) {
			groupList[g].Sort((a, b) => {
				if (a.score != b.score) return b.score - a.score;
				int diff = (b.goals1-b.goals2) - (a.goals1-a.goals2);
				if (diff != 0) return diff;
				if (a.goals1 != b.goals1) return b.goals1 - a.goals1;
				if (Data.directMatrix[a.id,b.id] != 0) return -Data.directMatrix[a.id,b.id];
				return a.id - b.id;
			});
		}
	}
	
	// Team ranking: strength, then titles, then the team index.
	public void SortTeam() {
		sortListTeam = listTeam.OrderByDescending(t => t.power).ThenByDescending(t => Data.emData[t.id]).ToList();
	}
	
	public void SortTeamList() {
		SortTeam();
	}
	
	// Scorers' list: most goals first, ties in team and squad order.
	public void AllPlayers() {
		sortListPlayer = listTeam.SelectMany(t => t.playerList).OrderByDescending(p => p.goals).ToList();
	}
	
	// Keepers' list: best save rate first, then more saves, ties in team and squad order.
	public void AllKeepers() {
		
		sortListPlayer = listTeam.SelectMany(t => t.playerList).Where(p => p.pos == 1).ToList();
		
		foreach (PlayerInfo p in sortListPlayer) {
			int shots = p.holdSum+p.notHoldSum;
			p.holdPercent = shots > 0 ? p.holdSum*100/shots : 0;
		}
		sortListPlayer = sortListPlayer.OrderByDescending(p => p.holdPercent).ThenByDescending(p => p.holdSum).ToList();
	}
	
	// 100 for the counter formation of oppForm, 75 for one step beside it, else 50.
	public int GetNomiOk(int form, int oppForm) {
		
		if (form == (oppForm+3)%6) {
			return 100;
		}else if (form == (oppForm+2)%6 || form == (oppForm+4)%6) {
			return 75;
		}
		return 50;
	}
	
	// Number of starters of formation form without a stronger bench player (squad indices in
	// bench) of the same position: 11 is the best line-up.
	public int GetOptiNomi(int t, int form, int[] bench) {
		
		int ok = 0;
		
		for (int i=0;i<11;i++) {
			PlayerInfo p = listTeam[t].playerList[listTeam[t].playerActive[form,i]];
			bool best = true;
			foreach (int b in bench) {
				PlayerInfo r = listTeam[t].playerList[b];
				if (r.pos == p.pos && r.power > p.power) {
					best = false;
					break;
				}
			}
			if (best) {
				ok++;
			}
		}
		
		return ok;
	}
	
	public void ResetYellow() {
		
		foreach (TeamInfo info in listTeam) {
			foreach (PlayerInfo p in info.playerList) {
				p.yellow = 0;
			}
		}
	}
	
	public class TeamInfo {
		
		public int id;
		public int gruppe;
		
		public int power;
		public int form;
		
		public List<PlayerInfo> playerList = new List<PlayerInfo>();
		public int[,] playerActive = new int[6,11];
		public List<int> matchPlayer = new List<int>();
		
		// goals1/goals2 in the group, goals3/goals4 in all matches.
		public int goals1;
		public int goals2;
		public int goals3;
		public int goals4;
		
		public int s;
		public int u;
		public int n;
		public int score;
	}
	
	public class PlayerInfo {
		
		public string name;
		public int nr;
		public int pos;
		public int power;
		public int team;
		
		public int goals;
		public int yellow;
		public int yellowMatch;
		public int yellowSum;
		public int redSum;
		
		public int holdSum;
		public int notHoldSum;
		public int holdPercent;
		
		public int fit;
		public int moral;
		public int display;
	}
}
