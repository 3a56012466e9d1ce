/*
 * Checks the garage scripts. Clicks are run through Scene.Click, which refuses hidden buttons, and
 * results are read from object states, transforms and PlayerPrefs. Every object that Find returns,
 * other than the script's own, was made by Add for a public field of that name, and it starts
 * active, so a test can tell whether a click changed anything. New Scene instances show which
 * choices survive through PlayerPrefs alone.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class GarageTests : SceneTest
{
    [Fact]
    public void TurntableTurnsThirtyDegreesInSixtyFrames()
    {
        // add's own frame plus 59 more gives 60 frames of 1/60 s, which is one second. The
        // expected 30 degrees is therefore 30 a second.
        Run("add carmeno", "frame 59");
        Assert.Equal(30, Transform("carmeno").eulerAngles.y, 3);
    }

    [Fact]
    public void PaintButtonColoursTheSharedMaterialAndPutsItOnTheCar()
    {
        // set fills the blue2 Color field with (0, 0, 1, 1). Color is a struct, so the asserts
        // compare by value; materialColored was made by Add for a field of that name.
        Run("add changecolor", "set changecolor.blue2 0 0 1", "click blue");
        Color colour = scene.Find("changecolor").GetComponent<Renderer>().material.color;
        Assert.Equal(new Color(0, 0, 1), colour);
        Assert.Equal(colour, scene.Find("materialColored").GetComponent<Renderer>().material.color);
    }

    [Fact]
    public void PanelOpensHidingTheLocksThenCloses()
    {
        Run("add colormenu", "click button");
        Assert.True(Active("menu"));
        Assert.False(Active("menulock"));
        Assert.False(Active("menulock9"));
        Run("click button");
        Assert.False(Active("menu"));
        Assert.True(Active("menulock9"));
    }

    [Fact]
    public void SteeringChoicesToggleAndSaveTheirNumber()
    {
        // Opening the choices and picking taadol saves 3. A second opener click hides all three
        // choices, so the click on the hidden farmon is refused and 3 stays.
        Run("add farmonmenu", "click selecktsarmonbut", "click taadol");
        Assert.Equal(3, PlayerPrefs.GetInt("farmon"));
        Run("click selecktsarmonbut");
        Assert.False(Active("dockme") || Active("farmon") || Active("taadol"));
        Run("click farmon");
        Assert.Equal(3, PlayerPrefs.GetInt("farmon"));
        Run("click selecktsarmonbut", "click dockme");
        Assert.Equal(1, PlayerPrefs.GetInt("farmon"));
    }

    [Fact]
    public void ToggleStatesOtherThanOneOrTwoMakeTheButtonsDoNothing()
    {
        // With the toggle fields set to 0 and 3, the clicks change nothing. menu and menulock keep
        // their starting active state, and dockme stays shown from the first opener click.
        Run("add colormenu", "set colormenu.change 0", "click button",
            "add farmonmenu", "click selecktsarmonbut", "set farmonmenu.selectfarmon 3", "click selecktsarmonbut");
        Assert.True(Active("menu") && Active("menulock"));
        Assert.True(Active("dockme"));
    }

    [Fact]
    public void CarChoiceShowsTheThirdCarAndStartsTheMap()
    {
        // The pref is set after add and takes effect on the next frame. Two nexts from car 1 reach
        // car 3.
        Run("add menusub", "pref money 3", "click next", "click next", "frame");
        Assert.True(Active("car3") && Active("col3") && Active("sainasub") && Active("start"));
        // The predicate is Active, so the assert passes only if every listed object is hidden.
        Assert.DoesNotContain(new[] { "car1", "car2", "car4", "car5", "car6", "car7", "col1", "peugeosub" }, Active);
        Run("click start");
        Assert.Contains("level: map", output.ToString());
        Assert.Equal(3, PlayerPrefs.GetInt("carselected"));
    }

    [Fact]
    public void CarChoiceStaysWithinOneToSevenAndShowsEachVariantButtonAtItsCar()
    {
        // Back at car 1 stays at 1 and saves it. The loop then walks next up to car 7.
        Run("add menusub", "click back");
        Assert.Equal(1, PlayerPrefs.GetInt("carselected"));
        Assert.True(Active("car1"));
        for (int car = 2; car <= 7; car++)
        {
            Run("click next");
            Assert.Equal(car == 3, Active("sainasub"));
            Assert.Equal(car == 6, Active("peugeosub"));
        }
        // Next at car 7 stays at 7.
        Run("click next");
        Assert.Equal(7, PlayerPrefs.GetInt("carselected"));
        Assert.True(Active("car7"));
        Run("click back");
        Assert.True(Active("car6") && Active("peugeosub"));
    }

    [Fact]
    public void StartShowsOnlyWhenMoneyCoversTheCarsPrice()
    {
        // With money 3, start shows at car 4 but not at car 5. Click refuses the hidden start, so
        // no level loads. Raising money to 4 shows start again on the next frame.
        Run("pref money 3", "add menusub", "click next", "click next", "click next");
        Assert.True(Active("start"));
        Run("click next");
        Assert.False(Active("start"));
        Run("click start");
        Assert.Contains("hidden button, not clicked: start", output.ToString());
        Run("pref money 4", "frame");
        Assert.True(Active("start"));
    }

    [Fact]
    public void VariantViewOpensAndClosesAndItsChoiceIsSavedAndRestored()
    {
        // Two nexts reach car 3, whose variant button opens its view and turns the lid to 45 about
        // x.
        Run("add menusub", "click next", "click next", "click sainasub");
        Assert.True(Active("menusaina") && Active("camerasaina"));
        Assert.False(Active("camera1"));
        Assert.Equal(45, Transform("sainaboot").eulerAngles.x);
        Run("click sainasub2", "click sainasub");
        Assert.False(Active("menusaina") || Active("camerasaina"));
        Assert.True(Active("camera1"));
        Assert.Equal(0, Transform("sainaboot").eulerAngles.x);
        Assert.Equal(2, PlayerPrefs.GetInt("sainasub"));

        // The new Scene shares only PlayerPrefs, so showing variant 2 proves it was restored from
        // the saved value.
        Scene next = new Scene(output);
        next.Run("add menusub");
        Assert.True(next.Find("sainasubmodel2").activeSelf);
        Assert.False(next.Find("sainasubmodel1").activeSelf || next.Find("sainasubmodel3").activeSelf);
    }

    [Fact]
    public void PeugeotVariantTurnsItsLidAboutY()
    {
        // Five nexts reach car 6, whose variant button opens the Peugeot view.
        Run("add menusub", "click next", "click next", "click next", "click next", "click next", "click peugeosub");
        Assert.True(Active("menupeugeot") && Active("camerapeugeot"));
        Assert.Equal(-45, Transform("peugeoboot").eulerAngles.y);
        Run("click peugeosub3");
        Assert.Equal(3, PlayerPrefs.GetInt("peugeosub"));
        Assert.True(Active("peugeosubmodel3"));
    }

    [Fact]
    public void RimViewOpensAndEachRimButtonShowsItsSetAndSavesIt()
    {
        // The rim set saved before add is shown at start.
        Run("pref ring 2", "add menuring");
        AssertOnlyRingSet(2);
        Run("click rings");
        Assert.True(Active("cameraring") && Active("butring1"));
        Assert.False(Active("camera1"));
        Run("click butring3");
        AssertOnlyRingSet(3);
        Assert.Equal(3, PlayerPrefs.GetInt("ring"));
        Run("click rings");
        Assert.True(Active("camera1"));
        Assert.False(Active("cameraring") || Active("butring3"));
    }

    [Fact]
    public void RideHeightMovesTheBodyOnceEachWayAndSavesIt()
    {
        // Lowrider with the body not raised leaves it at 0. In each pair of clicks, the second
        // does not move the body further: two highriders give -0.1 and save 1, and two lowriders
        // bring it back to 0 and save 2.
        Run("add rider", "click lowrider");
        Assert.Equal(0, Transform("body").position.y);
        Run("click highrider", "click highrider");
        Assert.Equal(-0.1f, Transform("body").position.y, 3);
        Assert.Equal(1, PlayerPrefs.GetInt("lowrider"));
        Run("click lowrider", "click lowrider");
        Assert.Equal(0, Transform("body").position.y, 3);
        Assert.Equal(2, PlayerPrefs.GetInt("lowrider"));
    }

    [Theory]
    [InlineData(3, 14, 13)]
    [InlineData(11, 24, 23)]
    public void UnlockedItemsFollowTheLevelInMoney(int money, int itemsShown, int placeholdersHidden)
    {
        // Reflection lists luck_menu's public GameObject fields, and names starting with d count
        // as placeholders. At money 3, 14 of the 24 items show and 13 placeholders hide; at money
        // 11, all 24 show and 23 placeholders hide.
        Run("pref money " + money, "add luck_menu", "frame");
        string[] names = typeof(luck_menu).GetFields().Where(field => field.FieldType == typeof(GameObject))
            .Select(field => field.Name).ToArray();
        string[] placeholders = names.Where(name => name.StartsWith("d")).ToArray();
        Assert.Equal(24, names.Length - placeholders.Length);
        Assert.Equal(itemsShown, names.Except(placeholders).Count(Active));
        Assert.Equal(placeholdersHidden, placeholders.Count(name => !Active(name)));
    }

    [Fact]
    public void LowAndMedEachRaiseThenLowerAndNeitherMovesWhileTheOtherHasRaised()
    {
        // Med then low leaves y at 2, and med again brings it to 0. Later, low, med and hard leave
        // y at 1, and low again brings it to 0.
        Run("add khabidan", "click med", "click low");
        Assert.Equal(2, Transform("khabidan").position.y);
        Run("click med");
        Assert.Equal(0, Transform("khabidan").position.y);
        Run("click low", "click med", "click hard");
        Assert.Equal(1, Transform("khabidan").position.y);
        Run("click low");
        Assert.Equal(0, Transform("khabidan").position.y);
    }
}
