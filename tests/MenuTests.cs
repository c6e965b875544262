/*
 * Tests the menu side of scene 0: which screens are visible at start, the volume saved to a file
 * and read at the next load, stepping forward and back through the four questions, the numbers the
 * questionnaire buttons store, and the link to more apps. Each test starts on a scene that
 * SceneTest has freshly loaded.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MenuTests : SceneTest
{
    [Fact]
    public void StartShowsTheMenuAloneWithTheSliderAtFull()
    {
        // Deleting the saved file makes the slider show its default of 1 and not a volume that an
        // earlier test saved.
        Load(forgetSavedValues: true);

        Assert.True(Shown("Menu"));
        Assert.All(new[] { "Level", "Rating", "Type", "Luck", "Round", "Random answers" }, screen => Assert.False(Shown(screen)));
        Assert.Equal(1, Component<Slider>("Volume").value);
    }

    [Fact]
    public void VolumeGoesToBothSourcesAndIsReadAtTheNextStart()
    {
        Load(forgetSavedValues: true);

        Click("Volume_Changes 0.4");
        Assert.Equal(0.4f, Component<AudioSource>("Music").volume);
        Assert.Equal(0.4f, Component<AudioSource>("Sounds").volume);

        // This reload keeps the file, so the new scene is expected to take 0.4 from it for the
        // slider and both sources.
        Load();
        Assert.Equal(0.4f, Component<Slider>("Volume").value);
        Assert.Equal(0.4f, Component<AudioSource>("Music").volume);
        Assert.Equal(0.4f, Component<AudioSource>("Sounds").volume);
    }

    [Fact]
    public void NextWalksTheStepsAndEachBackClearsTheAnswerOfTheStepItLeaves()
    {
        // Answers the four steps with 2. Each Back then zeroes only the step it leaves: after
        // Back_Btn_Four, luck is 0 while type is still 2.
        Click("Start_Btn", "Prof_Check 2", "Next_Btn_One", "I_Am_Prof_Check 2", "Next_Btn_Two",
            "My_Type_Prof_Check 2", "Next_Btn_Three", "My_Luck_Prof_Check 2");
        Assert.True(Shown("Luck"));
        Assert.False(Shown("Menu"));

        Click("Back_Btn_Four");
        Assert.Equal((0, 2), (Bd.i_think_my_l_is, Bd.my_type_is));
        Assert.True(Shown("Type"));
        Click("Back_Btn_Three");
        Assert.Equal((0, 2), (Bd.my_type_is, Bd.i_am_prof));
        Assert.True(Shown("Rating"));
        Click("Back_Btn_Two");
        Assert.Equal((0, 2), (Bd.i_am_prof, Bd.prof));
        Assert.True(Shown("Level"));
        Click("Back_Btn_One");
        Assert.Equal(0, Bd.prof);
        Assert.True(Shown("Menu"));
        Assert.False(Shown("Level"));
    }

    [Fact]
    public void EachQuestionnaireButtonWritesItsNumber()
    {
        Click("Prof_Check 4", "I_Am_Prof_Check 1", "My_Type_Prof_Check 3", "My_Luck_Prof_Check 2");

        Assert.Equal((4, 1, 3, 2), (Bd.prof, Bd.i_am_prof, Bd.my_type_is, Bd.i_think_my_l_is));
    }

    [Fact]
    public void MoreAppsWritesTheStoreAddress()
    {
        // OpenURL writes to the console, so output is captured here and restored before the
        // assertion.
        var original = Console.Out;
        var screen = new StringWriter();
        Console.SetOut(screen);

        Click("More_Test_Apps_Games_Btn");

        Console.SetOut(original);
        Assert.Contains("https://play.google.com/store/apps/developer?id=Example+Developer", screen.ToString());
    }
}
