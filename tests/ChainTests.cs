/*
 * Drives one Scene through the garage, the map and the city in turn. Each start click makes the
 * next Frame print the level and empty the scene, so the following add builds that level on fresh
 * objects. PlayerPrefs carry the money and choices across.
 */
using UnityEngine;
using Xunit;

/// <summary>The garage, the map and the city joined by their PlayerPrefs keys, as the levels load.</summary>
public class ChainTests : SceneTest
{
    [Fact]
    public void MoneyFromCubesInTheCityUnlocksTheFourthCar()
    {
        Run("add menusub", "click next", "click next", "click next");
        Assert.False(Active("start"));
        // Three backs return to car 1, whose start is shown. Each money cube then adds one, and
        // StartShowsOnlyWhenMoneyCoversTheCarsPrice expects three to show car 4's start.
        Run("click back", "click back", "click back", "click start", "add meno", "click start",
            "add scoreplus", "hit cubemoney", "hit cubemoney2", "hit cubemoney5");
        // Only the two loads print; meno's chooser, still at its first place, loads plain city.
        // Replace drops any carriage returns that WriteLine adds.
        Assert.Equal("level: map\nlevel: city\n", output.ToString().Replace("\r", ""));
        Run("add menusub", "click next", "click next", "click next");
        Assert.True(Active("start"));
    }

    [Fact]
    public void GarageChoicesReachTheCity()
    {
        // Saves money 2, car 3 with variant 3, rim set 2 and the high ride, which stores lowrider
        // 1, for the city scripts to read back.
        Run("pref money 2", "add menusub", "add menuring", "add rider",
            "click next", "click next", "click sainasub3", "click butring2", "click highrider", "click start",
            "add meno", "click start", "add gamesub", "add gamering", "add gamerider");
        Assert.True(Active("sainaboot") && Active("sainasubmodel3"));
        Assert.False(Active("sainasubmodel1"));
        AssertOnlyRingSet(2);
        Assert.Equal(-0.1f, Transform("body").position.y, 3);
    }
}
