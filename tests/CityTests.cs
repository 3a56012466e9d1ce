/*
 * Checks the city scripts one at a time. Each test saves PlayerPrefs with pref commands before
 * add, so the script sees them from its first Start and frame. A later pref followed by frame
 * shows which values are read again on each Update. Another Scene sharing the output starts from
 * new objects but the same process-wide PlayerPrefs.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class CityTests : SceneTest
{
    [Fact]
    public void SavedRingSetShowsAndTheOtherEightHide()
    {
        Run("pref ring 3", "add gamering");
        AssertOnlyRingSet(3);
    }

    [Fact]
    public void UnsavedRingLeavesTheScenesRings()
    {
        // With no ring key saved, GetInt gives 0. These rings keep the active state that every new
        // GameObject starts with.
        Run("add gamering");
        Assert.True(Active("ring11") && Active("ring24") && Active("ring34"));
    }

    [Theory]
    [InlineData(0, 0)]
    [InlineData(1, -0.1f)]
    [InlineData(2, 0.1f)]
    public void SavedRideHeightMovesTheBodyOnce(int lowrider, float height)
    {
        // add already ran one frame, so frame 2 checks that the shift happens once and not on
        // every Update. A saved 2 raises the body by 0.1 and a saved 1 lowers it by 0.1.
        Run("pref lowrider " + lowrider, "add gamerider", "frame 2");
        Assert.Equal(height, Transform("body").position.y, 3);
    }

    [Fact]
    public void SelectedCarGetsItsTrunkButtonAndTheLidOpensThenCloses()
    {
        Run("pref carselected 3", "add gamesub");
        Assert.True(Active("sainaboot"));
        Assert.False(Active("peugeoboot"));
        Run("click sainaboot");
        Assert.Equal(45, Transform("sainabootobject").eulerAngles.x);
        Run("click sainaboot");
        Assert.Equal(0, Transform("sainabootobject").eulerAngles.x);

        // Setting the pref directly in code is the same as the pref command, since both use the
        // one store. Car 1 gets neither trunk button.
        Scene other = new Scene(output);
        PlayerPrefs.SetInt("carselected", 1);
        other.Run("add gamesub");
        Assert.False(other.Find("sainaboot").activeSelf || other.Find("peugeoboot").activeSelf);
    }

    [Fact]
    public void PeugeotLidTurnsAboutYAndTheSavedSubwooferShowsEveryFrame()
    {
        Run("pref carselected 6", "add gamesub", "click peugeoboot");
        Assert.Equal(-45, Transform("peugeobootobject").eulerAngles.y);
        // The pref is changed after add, so the frame shows that Update reads peugeosub again.
        Run("pref peugeosub 2", "frame");
        Assert.True(Active("peugeosubmodel2"));
        Assert.False(Active("peugeosubmodel1") || Active("peugeosubmodel3"));
    }

    [Fact]
    public void MoneyCubeCountsOnceAndHidesOnlyItself()
    {
        // The second hit with the same tag adds nothing: money goes from 4 to 5, and cube30
        // records the pickup.
        Run("pref money 4", "add scoreplus", "hit cubemoney3", "hit cubemoney3");
        Assert.Equal(5, PlayerPrefs.GetInt("money"));
        Assert.Equal(1, PlayerPrefs.GetInt("cube30"));
        Assert.False(Active("cube3"));
        Assert.True(Active("cube") && Active("cube2") && Active("cube10"));
    }

    [Fact]
    public void FlaggedCubeIsHiddenOnAnyLaterCollisionWithoutCounting()
    {
        // A saved cube100 flag hides cube10 on a hit of any tag, here road, without adding money.
        Run("pref cube100 1", "add scoreplus", "hit road");
        Assert.False(Active("cube10"));
        Assert.Equal(0, PlayerPrefs.GetInt("money"));
    }

    [Fact]
    public void RewardItemsShowFromTwelveMoneyUp()
    {
        Run("pref money 15", "add score");
        for (int item = 1; item <= 10; item++)
            Assert.Equal(item <= 4, Active("score" + item));
    }

    [Fact]
    public void ScoreTextShowsTheSavedMoneyEveryFrame()
    {
        // The text shows 8, not the 7 saved at add, so Update rewrites it from the latest money.
        Run("pref money 7", "add showscore", "pref money 8", "frame");
        Assert.Equal("8", scene.Find("emtyaz__s").GetComponent<Text>().text);
    }
}
