/*
 * Checks the map's chooser meno. Next1, back and the W and S keys step its x by 30 between places
 * one and five, and start loads a city level only at the first two places.
 */
using Xunit;

public class MapTests : SceneTest
{
    [Fact]
    public void NextAndKeysMoveTheChooserAndStartLoadsTheSecondCity()
    {
        Run("add meno", "click next1", "key W", "key S");
        Assert.Equal(30, Transform("meno").position.x);
        Run("click start");
        Assert.Contains("level: city 1", output.ToString());
    }

    [Fact]
    public void ChooserStopsAtOneAndFiveAndStartsNothingPastTwo()
    {
        // x is 30 times (place − 1), so 0 is place one and 120 is place five; moves beyond either
        // end are ignored.
        Run("add meno", "click back", "key S");
        Assert.Equal(0, Transform("meno").position.x);
        Run("click next1", "click next1", "click start");
        Assert.DoesNotContain("level:", output.ToString());
        Run("key W", "key W", "click next1", "key W");
        Assert.Equal(120, Transform("meno").position.x);
        Run("click back", "click back", "click back", "click back", "click start");
        Assert.Contains("level: city", output.ToString());
    }
}
