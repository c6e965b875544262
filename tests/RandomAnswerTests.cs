/*
 * Tests the random-answer screen, which is driven by User_Simulation through Click: setting how
 * many answers there are, filling the question and answers, picking one answer, and going back,
 * which clears the data and reloads the scene.
 */
using UnityEngine;
using Xunit;

public class RandomAnswerTests : SceneTest
{
    [Fact]
    public void ShowsTheQuestionAndOneOfTheGivenAnswers()
    {
        Click("User_Sim");
        Assert.True(Shown("Random answers"));

        // Each A_To_Base line gives a field index and then its text.
        Click("How_Many_Q 3", "IF_Str_To_Q Which way?", "A_To_Base 0 left", "A_To_Base 1 right", "A_To_Base 2 back", "Rnd_Start");

        Assert.Equal("Which way?", Text("Question"));
        Assert.Contains(Text("Picked answer"), new[] { "left", "right", "back" });
        Assert.True(Shown("Dopbl 5"));
        Assert.All(new[] { 0, 1, 2, 3, 4 }, i => Assert.False(Shown("Answer field " + i)));
    }

    [Fact]
    public void BackClearsQuestionAndAnswersAndShowsTheMenuInAFreshScene()
    {
        Click("User_Sim", "How_Many_Q 2", "IF_Str_To_Q Stay?", "A_To_Base 0 yes", "A_To_Base 1 no");
        // The old scene and database are kept because Back_F_P_01 is expected to load a new scene;
        // scene is then repointed so that Shown reads the new objects.
        var oldScene = scene;
        var oldBd = Bd;

        Click("Back_F_P_01");

        Assert.Equal("", oldBd.question);
        Assert.All(oldBd.result, answer => Assert.Equal("", answer));
        Assert.NotSame(oldScene, Scene.Current);
        scene = Scene.Current;
        Assert.True(Shown("Menu"));
        Assert.False(Shown("Random answers"));
    }

    [Theory]
    [InlineData(2)]
    [InlineData(3)]
    [InlineData(4)]
    [InlineData(5)]
    public void HowManyHidesTheFieldsAboveTheCount(int count)
    {
        // For a count of 3, fields and Dopbl 0 to 2 stay shown and 3 to 4 are hidden.
        Click("How_Many_Q " + count);

        for (int i = 0; i < 5; i++)
        {
            Assert.Equal(i < count, Shown("Answer field " + i));
            Assert.Equal(i < count, Shown("Dopbl " + i));
        }
        Assert.True(Shown("Question panel"));
        Assert.False(Shown("How many"));
    }
}
