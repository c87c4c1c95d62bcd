/*
 * Checks the play-scene rules: the hidden path on each board, how a drag builds and undoes the
 * chain, scoring, the timer, power-up unlocks, the camera tint and achievement thresholds. Most
 * tests start from Player.ToBoard, then either drag tiles as a player does or call the game's
 * components directly, and read back the static state they share, such as Grid.grid,
 * GameStatus.target and Points.gamePoints.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GooglePlayGames;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// The rules that the jobs rest on, checked on the play scene as the host builds it.
public class RulesTests
{
    static Grid Board { get { return GameObject.Find("Grid").GetComponent<Grid>(); } }
    static Countdown Timer { get { return GameObject.Find("Timer").GetComponent<Countdown>(); } }
    static int Value(int gridPos) { return Grid.grid[gridPos].GetComponent<Tile>().GetValue(); }

    [Fact]
    public void BoardsHideAPathOfAdjacentTilesThatSumsToTheTarget()
    {
        Player.ToBoard();
        // Maps a target to its expected path length, probing both ends of each band: targets up to
        // 10 hide 2 tiles, 11 to 30 hide 4, 31 to 70 hide 6, and 71 to 100 hide 8.
        var lengths = new Dictionary<int, int> { { 1, 2 }, { 10, 2 }, { 11, 4 }, { 18, 4 }, { 30, 4 }, { 31, 6 }, { 70, 6 }, { 71, 8 }, { 100, 8 } };
        foreach (var expected in lengths)
        {
            for (int board = 0; board < 20; board++)
            {
                GameStatus.target = expected.Key;
                Board.RegenerateGridAfterPause();
                Engine.Frame();
                List<int> path = Grid.TRACK_POSITION;
                Assert.Equal(16, GameObject.FindGameObjectsWithTag("Tile").Length);
                Assert.Equal(expected.Value, path.Count);
                Assert.Equal(path.Count, path.Distinct().Count());
                for (int i = 1; i < path.Count; i++)
                {
                    Vector3 a = Grid.grid[path[i - 1]].transform.position, b = Grid.grid[path[i]].transform.position;
                    // Consecutive path tiles lie within one tile step on both axes, so diagonal
                    // neighbours count as adjacent.
                    Assert.True(Math.Abs(a.x - b.x) <= Scenes.TileStep && Math.Abs(a.y - b.y) <= Scenes.TileStep);
                }
                Assert.Equal(expected.Key, path.Sum(Value));
                // For targets up to 18, no single tile off the path may show the target itself, so
                // one tile cannot stand in for the hidden path.
                if (expected.Key <= 18)
                    Assert.DoesNotContain(expected.Key, Enumerable.Range(0, 16).Except(path).Select(Value));
            }
        }
    }

    [Fact]
    public void OnlyAFreeNeighbourOfTheLastTileJoinsTheChainAndOnlyThePreviousOneUndoes()
    {
        Player.ToBoard();
        // The mouse stays pressed across these calls, so they form one gesture: 10 is no neighbour
        // of 0 and is ignored, 5 joins and stepping back onto 0 undoes it, then 5 and 6 join while
        // 0, chained but not the previous tile, is ignored, and stepping back to 5 undoes 6.
        Player.Drag(new[] { 0, 10 });
        Assert.Equal(new[] { 0 }, Grid.selection);
        Player.Drag(new[] { 5, 0 });
        Assert.Equal(new[] { 0 }, Grid.selection);
        Player.Drag(new[] { 5, 6, 0 });
        Assert.Equal(new[] { 0, 5, 6 }, Grid.selection);
        Player.Drag(new[] { 5 });
        Assert.Equal(new[] { 0, 5 }, Grid.selection);
        Assert.Equal(Value(0) + Value(5), Points.currentCalculator);
        Assert.Equal(2, Points.currentCounterSelectedTile);
    }

    [Fact]
    public void ASingleTileOnTheTargetIsTooEasyAndScoresNothing()
    {
        Player.ToBoard();
        Player.Drag(new[] { 0 });
        Points.currentCalculator = GameStatus.target;
        UnityEngine.Object.FindObjectOfType<Points>().SetCurrentCounterText(GameStatus.target);
        Assert.Equal("Too easy!!! :)", Player.Text("CurrentCounterText"));
        Player.Release();
        Assert.Equal(1, GameStatus.target);
        Assert.Equal(0, Points.gamePoints);
        Assert.False(Grid.grid[0].GetComponent<Tile>().GetIsSelected());
    }

    [Fact]
    public void APathScoresTilesTimesTargetAndTheMultiplierDoublesOneScoreOnly()
    {
        Player.ToBoard();
        var points = UnityEngine.Object.FindObjectOfType<Points>();
        // A path scores tiles times target, 4 times 12 giving 48; the multiplier doubles only the
        // next score, 96 for 144 in all, and the one after adds a plain 48 for 192.
        GameStatus.target = 12;
        points.GrowGamePoints(4);
        Assert.Equal(48, Points.gamePoints);
        points.MultiplyPoints();
        points.GrowGamePoints(4);
        Assert.Equal(144, Points.gamePoints);
        points.GrowGamePoints(4);
        Assert.Equal(192, Points.gamePoints);
        Assert.Equal("192", Player.Text("PointsText"));
    }

    [Fact]
    public void TheTimerGrowsByBonusesFreezesSevenTicksAndWarnsUnderFive()
    {
        Player.ToBoard();
        Text text = GameObject.Find("TimerText").GetComponent<Text>();
        // From 2 seconds a 2-second bonus gives 4, under five so the text takes the warning
        // colour; 10 more without bonus gives 14 and the normal colour, and leaves the game
        // paused.
        Timer.timeLeft = 2;
        Timer.GrowTimeBonus(2);
        Assert.Equal("4s", text.text);
        Assert.Equal(GameStatus.warningColor[Timer.indexColor], text.color);
        Timer.GrowTimeNOBonus(10);
        Assert.Equal(14, Timer.timeLeft);
        Assert.Equal(GameStatus.timerColor[Timer.indexColor], text.color);
        Assert.True(GameStatus.isPause);

        Timer.StartCountDown();
        // The freeze still holds after 7.5 seconds, and the countdown has taken one second by 8.5.
        Timer.FreezTheTime();
        Host.Wait(6.5f);
        Assert.Equal(14, Timer.timeLeft);
        Host.Wait(1);
        Assert.Equal(14, Timer.timeLeft);
        Host.Wait(1);
        Assert.Equal(13, Timer.timeLeft);

        Timer.ResumeEveryThing();
        Assert.Equal(60, Timer.timeLeft);
        Assert.Equal("60s", text.text);
    }

    [Fact]
    public void PowerUpsUnlockAtTheirThresholdsOnceAndForAll()
    {
        Player.ToBoard();
        var unlocks = UnityEngine.Object.FindObjectOfType<UnlockSpecialBonusHandler>();
        // Freeze unlocks on the fifth increase in a row; the reset between two runs of four clears
        // the count.
        for (int i = 0; i < 4; i++) unlocks.IncreseToFreez();
        unlocks.ResetCountBonusToFreez();
        for (int i = 0; i < 4; i++) unlocks.IncreseToFreez();
        Assert.False(PreferencesGetter.isFreezUnlocked);
        unlocks.IncreseToFreez();
        Assert.True(PreferencesGetter.isFreezUnlocked);

        GameStatus.target = 28;
        GameStatus.UpdateTarget();
        Assert.False(PreferencesGetter.isSkipUnloked);
        GameStatus.UpdateTarget();
        Assert.True(PreferencesGetter.isSkipUnloked);

        var points = UnityEngine.Object.FindObjectOfType<Points>();
        GameStatus.target = 1;
        // At target 1 each call adds its argument in points, so multiply unlocks exactly when the
        // points reach 4000.
        points.GrowGamePoints(3999);
        Assert.False(PreferencesGetter.isMultiplyUnlocked);
        points.GrowGamePoints(1);
        Assert.True(PreferencesGetter.isMultiplyUnlocked);

        // ResetAll clears the in-memory flags, so reading all three back after the relaunch shows
        // they were stored.
        unlocks.ResetAll();
        Player.Relaunch();
        Host.Wait(0.1f);
        Assert.True(PreferencesGetter.isFreezUnlocked && PreferencesGetter.isSkipUnloked && PreferencesGetter.isMultiplyUnlocked);
    }

    [Fact]
    public void ThePowerUpsBoostUnlocksForOneGameWithoutStoringIt()
    {
        Player.FirstLaunch();
        // The powerUps boost, spent before the play scene loads, activates all three power-ups for
        // that game; after ResetAll nothing reads as unlocked and the freeze lock shows again.
        PreferencesGetter.activeABoots("powerUps");
        Player.Relaunch("01a_Play");
        Host.Wait(0.1f);
        var unlocks = UnityEngine.Object.FindObjectOfType<UnlockSpecialBonusHandler>();
        Assert.True(unlocks.GetFreezActiveStatus() && unlocks.GetSkipActiveStatus() && unlocks.GetMultiplyActiveStatus());
        unlocks.ResetAll();
        Assert.False(PreferencesGetter.isFreezUnlocked || PreferencesGetter.isSkipUnloked || PreferencesGetter.isMultiplyUnlocked);
        Assert.False(PreferencesGetter.is_boost_powerups);
        Assert.True(GameObject.Find("LockFreeze").activeSelf);
    }

    [Fact]
    public void TheTintTakesEachOfTheSevenColoursOnceThenNeutral()
    {
        Player.ToBoard();
        var colours = GameObject.Find("Main Camera").GetComponent<ScreensColorization>();
        var hsv = colours.GetComponent<Colorful.HueSaturationValue>();
        var seen = new HashSet<(float, float, float)>();
        // Each assignment runs for six seconds before the tint is read; eight distinct readings,
        // the last the neutral zero tint, show that each of the seven colours came once.
        for (int i = 0; i < 8; i++)
        {
            colours.AssigneColorization();
            Host.Wait(6);
            seen.Add((hsv.MasterHue, hsv.MasterSaturation, hsv.MasterValue));
        }
        Assert.Equal(8, seen.Count);
        Assert.Equal((0f, 0f, 0f), (hsv.MasterHue, hsv.MasterSaturation, hsv.MasterValue));
    }

    [Fact]
    public void AchievementsCountPointsCumulativelyAndGamesAndDurationsExactly()
    {
        Player.ToBoard();
        var achievements = PlayGamesPlatform.Instance.Achievements;
        achievements.Clear();
        var social = SocialManager.Instance;
        // Points unlock every threshold reached so far, 2500 earning 250 up to 2000 in order,
        // while 4 games or 181 seconds earn nothing and 5 games and 300 seconds earn one each.
        social.UnlockAchievementsPoints(2500);
        Assert.Equal(new[] { "ACHIEVEMENT_POINTS_250_ID", "ACHIEVEMENT_POINTS_500_ID", "ACHIEVEMENT_POINTS_1000_ID", "ACHIEVEMENT_POINTS_2000_ID" }, achievements.Keys);
        achievements.Clear();
        social.UnlockAchievementsConsecutiveGames(4);
        social.UnlockDurationGame(181);
        Assert.Empty(achievements);
        social.UnlockAchievementsConsecutiveGames(5);
        social.UnlockDurationGame(300);
        Assert.Equal(new[] { "ACHIEVEMENT_GAMES_5_ID", "ACHIEVEMENT_DURATION_5_ID" }, achievements.Keys);
    }
}
