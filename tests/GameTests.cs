/*
 * Scripted runs of Program.Main check the scene reached, the chicken's height, its tempo and the
 * saved totals. Play resets sign-in and the saved Dolars and BestScore1 before every run, while
 * other static state carries over between runs.
 */
using GooglePlayGames;
using UnityEngine;
using Xunit;

public class GameTests
{
    static void Play(params string[] moves)
    {
        PlayGamesPlatform.Instance.authenticated = false;
        PlayerPrefs.SetInt("Dolars", 0);
        PlayerPrefs.SetInt("BestScore1", 0);
        Program.Main(moves);
    }

    [Fact]
    public void SignIn()
    {
        // "decline" runs no frames, so only the three frames follow the refused sign-in.
        Play("decline", "3");
        Assert.Equal("Start", Program.scene);
        Play("1");
        Assert.Equal("Main", Program.scene);
        Program.Main(["1"]);
        Assert.Equal("Start", Program.scene);
    }

    [Fact]
    public void FlapOnlyWhileFalling()
    {
        Play("40", "tap", "19");
        var y = CHICKEN.position.y;
        Assert.True(y > -1);
        Play("40", "tap", "5", "tap", "13");
        // Same height as with one tap: the second tap has no effect.
        Assert.Equal(y, CHICKEN.position.y);
    }

    [Fact]
    public void TempoEachRun()
    {
        Play("905");
        Assert.Equal(14, CHICKEN.tempo);
        Play("905", "wall", "40");
        Assert.Equal(2, CHICKEN.tempo);
    }

    [Fact]
    public void CoinsAndCrash()
    {
        Play("100", "coin", "coin", "wall", "10", "coin", "wall");
        Assert.Equal(3, PlayerPrefs.GetInt("Dolars"));
        Assert.Equal(101, PlayerPrefs.GetInt("BestScore1"));
    }
}
