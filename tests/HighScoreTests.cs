using Xunit;
using static Game;

public class HighScoreTests
{
    [Fact]
    public void ANewCoachGetsAUserIdThatIsShownAndKept()
    {
        Game g = new Game();
        g.Start();
        string id = Data.userID;
        // The id arrives over the network during Start, and userIDState 1 marks it as just
        // obtained.
        Assert.NotEqual("", id);
        Assert.Equal(1, g.hs.userIDState);
        g.Click(L(8));
        Assert.True(g.Shows(id));

        // A second game on the same prefs folder reads the id back from the saved preferences and
        // makes no new request, so userIDState stays 0.
        Game again = new Game(prefsFolder: g.prefs);
        Assert.Equal(id, Data.userID);
        Assert.Equal(0, again.hs.userIDState);
    }

    [Fact]
    public void TheListsShowTheCoachInAllThreeTabs()
    {
        Game g = new Game();
        g.Start(mode: 57);
        g.hs.SetScore(1000000);
        g.Click(L(6));
        g.Click(L(50));
        g.Click(L(0));
        g.Click(L(0));

        g.Click(L(8));
        g.Click("Highscore");
        // inetState 1 is the answered state, and a million points must rank the coach first.
        Assert.Equal(1, g.hs.inetState);
        Assert.Equal("1", g.hs.rank);
        Assert.True(g.Shows(Data.userID));
        Assert.True(g.Shows("1000000"));
        g.Click(L(12));
        Assert.True(g.Shows(Data.userID));
        g.Click(L(61));
        Assert.True(g.Shows(Data.userID));
        // After the lists load, column 3 of aScore row 20 holds coachData[0] as text.
        Assert.Equal(Data.coachData[0].ToString(), Data.aScore[20, 3]);
    }

    [Fact]
    public void AServerErrorShowsItsTextAndNoServerShowsNoConnection()
    {
        Game g = new Game();
        // The id request fails during Start, so userID stays empty.
        Proxy(ClosedPort());
        g.Start();
        Assert.Equal("", Data.userID);

        Proxy(ServerUrl);
        g.Click(L(8));
        g.Click("Highscore");
        // The request reaches the server again; inetState 2 means its answer was an error, whose
        // text errorTxt holds and the screen shows.
        Assert.Equal(2, g.hs.inetState);
        Assert.True(g.Shows(g.hs.errorTxt));
        g.Click(L(0));
        Assert.Equal(21, g.menu.status);

        Proxy(ClosedPort());
        g.Click("Highscore");
        // A refused connection gives inetState -1 and L(10)'s text. In both failure cases L(0)
        // returns to screen 21.
        Assert.Equal(-1, g.hs.inetState);
        Assert.True(g.Shows(L(10)));
        g.Click(L(0));
        Assert.Equal(21, g.menu.status);
    }
}
