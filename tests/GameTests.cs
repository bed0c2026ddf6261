// Each job of the game, through the scenes that play/ builds and the stand-in's player loop. The stand-in's
// state is static, so the tests run one at a time, each starting its first scene afresh.
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class GameTests
{
    /// <summary>
    /// Destroyed objects leave Player.Objects, so this is false for them as well as for hidden
    /// ones.
    /// </summary>
    static bool Shown(string name)
    {
        return Player.Objects.Any(obj => obj.activeSelf && obj.name == name);
    }

    static string[] ShownNames()
    {
        // Names come in creation order, so the expected arrays below follow the order in which
        // Scenes.Build and Day make objects.
        return Player.Objects.Where(obj => obj.activeSelf).Select(obj => obj.name).ToArray();
    }

    static Score Score()
    {
        // Needs an active object tagged GameController in the current scene; where there is none,
        // FindWithTag gives null and the GetComponent call throws.
        return GameObject.FindWithTag("GameController").GetComponent<Score>();
    }

    /// <summary>
    /// Opens the post, picks a reply and waits until the submit script has changed the scene.
    /// </summary>
    static void Reply(char pick)
    {
        // Each click runs its own 0.1 s frame, so the reply is picked one frame after the post is
        // opened.
        Scenes.Click("twoot1");
        Scenes.Click(pick == 'G' ? "twootG1" : "twootB1");
        // Wait(3.1f) rounds 3.1 / 0.1 to 31 frames, which is long enough for the submit step to
        // load the next day.
        Scenes.Wait(3.1f);
    }

    [Fact]
    public void SplashShowsTheOverlayThenLoadsTheIntro()
    {
        Scenes.Start("Splash");
        // Start ran a zero-length frame, so 14 frames put game time at 1.4 s; the overlay first
        // shows in the frame that ends at 1.5 s.
        Scenes.Wait(1.4f);
        Assert.False(Shown("Fading"));
        Scenes.Wait(0.1f);
        Assert.True(Shown("Fading"));
        Scenes.Wait(1.4f);
        Assert.Equal("Splash", Player.scene);
        // The load is requested during the frame ending at 3.0 s and takes effect at that frame's
        // end, so the scene is already Intro here.
        Scenes.Wait(0.1f);
        Assert.Equal("Intro", Player.scene);
    }

    [Fact]
    public void TheOverlayFadesFromClearToOpaqueAndBeginFadeTakesItBack()
    {
        Scenes.Start("Splash");
        Scenes.Wait(1.5f);
        Assert.Equal(0f, GUI.color.a);
        Scenes.Wait(1f);
        // The third argument compares to 3 decimal places, which allows for rounding in the
        // accumulated float alpha.
        Assert.Equal(1f, GUI.color.a, 3);
        Scenes.Start("Splash");
        Scenes.Wait(2f);
        // Halfway through the fade, 2.0 s after Start, Describe prints the alpha with two
        // decimals: 0.50.
        Assert.Equal("Splash: Splash Fading fade 0.50", Scenes.Describe());
        Player.Objects.Single(obj => obj.name == "Fading").GetComponent<Fading>().BeginFade(-1);
        Scenes.Wait(0.5f);
        Assert.Equal(0f, GUI.color.a, 3);
    }

    [Fact]
    public void BeginShowsThePostWhoseClickShowsTheChoicesOnce()
    {
        Scenes.Start("Intro");
        Scenes.Click("Begin");
        Scenes.Wait(0.1f);
        Assert.Equal("GGJ2017", Player.scene);
        // After Begin, only the post and the first day's controller objects are shown; the replies
        // and submit start hidden.
        Assert.Equal(new[] { "twoot1", "GameController", "GotIt" }, ShownNames());
        Scenes.Click("twoot1");
        string[] choices = { "twoot1", "twootG1", "twootB1", "GameController", "GotIt" };
        Assert.Equal(choices, ShownNames());
        // A second click on the post leaves the same names shown.
        Scenes.Click("twoot1");
        Assert.Equal(choices, ShownNames());
    }

    [Theory]
    [InlineData("twootG1", "FinalGood", "FinalBad")]
    [InlineData("twootB1", "FinalBad", "FinalGood")]
    public void PickingAReplyShowsItWithSubmit(string choice, string final, string other)
    {
        Scenes.Start("GGJ2017");
        Scenes.Click("twoot1");
        Scenes.Click(choice);
        Assert.True(Shown(final) && Shown("GreaterGood") && Shown("submit"));
        Assert.False(Shown(other));
    }

    [Theory]
    [InlineData("twootB1", "BReply", "GReply", "2DB", -1f, "TrollAppear", "GoodAppear")]
    [InlineData("twootG1", "GReply", "BReply", "2DG", 1f, "GoodAppear", "TrollAppear")]
    public void SubmittingTheFirstDayShowsRepliesFadesAndLoadsTheSecond(string choice, string replies, string others, string next, float score, string appears, string hidden)
    {
        Scenes.Start("GGJ2017");
        Scenes.Click("twoot1");
        Scenes.Click(choice);
        // The checks that follow step through time: the first reply shows 0.6 s after the pick,
        // each later reply 0.5 s after the one before, and Finish shows with the third.
        Scenes.Wait(0.1f);
        Assert.False(Shown("twootG1") || Shown("twootB1"));
        Scenes.Wait(0.4f);
        Assert.False(Shown(replies + "1"));
        Scenes.Wait(0.1f);
        Assert.True(Shown(replies + "1") && !Shown(replies + "2"));
        Scenes.Wait(0.5f);
        Assert.True(Shown(replies + "2") && !Shown(replies + "3") && !Shown("Finish"));
        Scenes.Wait(0.5f);
        Assert.True(Shown(replies + "3") && Shown("Finish"));
        Assert.False(Shown(others + "1") || Shown(others + "2") || Shown(others + "3"));
        Scenes.Wait(1.4f);
        // The scene changes at the end of the next 0.1 s frame, not before.
        Assert.Equal("GGJ2017", Player.scene);
        Scenes.Wait(0.1f);
        Assert.Equal(next, Player.scene);
        Assert.Equal(score, Score().score);
        Assert.Equal(score > 0, Score().dayOne);
        Scenes.Wait(0.1f);
        Assert.True(Shown(appears) && !Shown(hidden));
    }

    [Theory]
    [InlineData("GGGGG", "2DG 3DG 4DG 5DG Good")]
    [InlineData("BBBBB", "2DB 3DB 4DB 5DB Bad")]
    [InlineData("GBGBG", "2DG 3DG 4DG 5DG Good")]
    [InlineData("BBGBG", "2DB 3DB 4DB 5DB Bad")]
    public void FiveDaysLeadToTheEndingThatTheScoreGives(string picks, string scenes)
    {
        string[] expected = scenes.Split(' ');
        // Days 2 to 5 build GoodAppear, GoodAppear2, GoodAppear3 and GoodAppear5, so day index 3
        // maps to the suffix "5".
        string[] appear = { "", "2", "3", "5" };
        Scenes.Start("GGJ2017");
        for (int day = 0; day < 5; day++)
        {
            Reply(picks[day]);
            Assert.Equal(expected[day], Player.scene);
            Score score = Score();
            // Flags for days already played match their picks, and flags for later days are
            // expected to stay true.
            Assert.Equal(picks.Select((pick, past) => past > day || pick == 'G'), new[] { score.dayOne, score.dayTwo, score.dayThree, score.dayFour, score.dayFive });
            if (day < 4)
            {
                Scenes.Wait(0.1f);
                Assert.Equal(picks[day] == 'G', Shown("GoodAppear" + appear[day]));
                Assert.Equal(picks[day] == 'B', Shown("TrollAppear" + appear[day]));
            }
        }
    }

    [Fact]
    public void GotItHidesOnAClickAndTakesNoMore()
    {
        Scenes.Start("GGJ2017");
        Assert.True(Scenes.Click("GotIt"));
        Assert.False(Shown("GotIt"));
        // Click returns false because no active object named GotIt remains.
        Assert.False(Scenes.Click("GotIt"));
    }

    [Theory]
    [InlineData("Good", "CreditRoll", "Credits")]
    [InlineData("Credits", "Welcome", "Intro")]
    public void ClickingLoadsTheNextScene(string scene, string clicked, string next)
    {
        Scenes.Start(scene);
        Scenes.Click(clicked);
        // One click is enough because the load happens at the end of the click's own frame.
        Assert.Equal(next, Player.scene);
    }

    [Fact]
    public void EndQuits()
    {
        Scenes.Start("Bad");
        Assert.False(Player.quit);
        Scenes.Click("End");
        // Application.Quit only sets Player.quit; the host loop checks it after each command.
        Assert.True(Player.quit);
    }

    [Fact]
    public void DestryDestroysTheTheme()
    {
        Scenes.Start("Credits");
        Scenes.Click("Destry");
        // Destroy takes effect at the end of the click's frame, so theme has already left Objects.
        Assert.DoesNotContain(Player.Objects, obj => obj.name == "theme");
    }
}
