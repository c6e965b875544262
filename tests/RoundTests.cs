/*
 * Tests the round run by the Btn_Number named "Btn_Number". The level picks a scenario, the
 * scenario picks a twist, and a countdown runs as a coroutine on Time's clock until an answer
 * stops it or the time runs out. An answer compares a roll with a chance set by the ratings.
 * Private fields are read through Round<T>.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class RoundTests : SceneTest
{
    /// <summary>
    /// The expected start of the Result text when the time runs out.
    /// </summary>
    private const string Timeout = "Ты не успел принять решение";

    [Fact]
    public void StartDrawsAScenarioOfTheLevelAndCountsDown()
    {
        // Level 2 should draw a scenario from 5 to 8; scenario 6 then draws twist 11 or 12, that
        // is 2s-1 or 2s.
        Click("Prof_Check 2", "Moduliacia_Func");

        int scenario = Bd.phase_01;
        Assert.InRange(scenario, 5, 8);
        Assert.Equal(Round<string[]>("scenario_text")[scenario - 1], Text("Scenario"));
        Assert.Contains(Bd.phase_02, new[] { 2 * scenario - 1, 2 * scenario });
        Assert.Equal(Round<string[]>("dop_phase")[Bd.phase_02 - 1], Text("Twist"));
        Assert.NotEmpty(Text("Option 1"));
        Assert.NotEmpty(Text("Option 2"));
        Assert.True(Shown("Round") && Shown("Answer 1") && Shown("Answer 2"));
        Assert.False(Shown("Luck"));
        Assert.Equal("29", Text("Timer"));

        // Advance resumes the coroutines that fall due, so the tests move the clock directly: each
        // second lowers the timer by one.
        Time.Advance(1);
        Assert.Equal("28", Text("Timer"));
        Time.Advance(28);
        Assert.Equal("0", Text("Timer"));
    }

    [Fact]
    public void WithNoAnswerTheRoundTimesOutAfter31Seconds()
    {
        Click("Prof_Check 1", "Moduliacia_Func");

        // Nothing happens at 30 s; the timeout comes at 31 s, hiding both answers and setting
        // Result without any Outcome.
        Time.Advance(30);
        Assert.True(Shown("Answer 1"));
        Assert.Null(Text("Result"));

        Time.Advance(1);
        Assert.False(Shown("Answer 1") || Shown("Answer 2"));
        Assert.StartsWith(Timeout, Text("Result"));
        Assert.Null(Text("Outcome"));
    }

    [Fact]
    public void AnAnswerWritesAnOutcomeAndStopsTheCountdown()
    {
        Click("Prof_Check 3", "Moduliacia_Func");
        // After 5 s the timer reads 24. The answer freezes it, so 40 more seconds leave 24 and
        // bring no timeout.
        Time.Advance(5);

        Click("Q_02");

        Assert.NotEmpty(Text("Outcome"));
        Assert.False(Shown("Answer 1") || Shown("Answer 2"));
        Time.Advance(40);
        Assert.Equal("24", Text("Timer"));
        Assert.Null(Text("Result"));
    }

    [Fact]
    public void ANewRoundAfterAnAnswerCanTimeOutAgain()
    {
        // A second Moduliacia_Func after an answer has to start a countdown again, which times out
        // 31 s later.
        Click("Prof_Check 1", "Moduliacia_Func", "Q_01", "Moduliacia_Func");

        Time.Advance(31);

        Assert.StartsWith(Timeout, Text("Result"));
    }

    [Fact]
    public void AgainClearsEveryChoiceAndReturnsToTheFirstStep()
    {
        Click("Prof_Check 4", "I_Am_Prof_Check 1", "My_Type_Prof_Check 1", "My_Luck_Prof_Check 1", "Moduliacia_Func", "Q_01");

        Click("Again_Btn");

        Assert.Equal((0, 0, 0, 0), (Bd.prof, Bd.i_am_prof, Bd.my_type_is, Bd.i_think_my_l_is));
        Assert.Equal((0, 0), (Bd.phase_01, Bd.phase_02));
        Assert.Equal("", Text("Outcome"));
        Assert.False(Shown("Round"));
        Assert.True(Shown("Level"));
    }

    [Fact]
    public void EachLevelDrawsFromItsOwnFourScenarios()
    {
        for (int level = 1; level <= 4; level++)
        {
            var drawn = new HashSet<int>();
            // 100 draws should hit all four scenarios of a level; the chance of missing one is
            // about 4·0.75^100, near 1e-12.
            for (int i = 0; i < 100; i++)
            {
                Click("Prof_Check " + level, "Moduliacia_Func");
                drawn.Add(Bd.phase_01);
            }
            Assert.Equal(Enumerable.Range(4 * level - 3, 4), drawn.OrderBy(n => n));
        }
    }

    [Fact]
    public void EachScenarioDrawsOneOfItsOwnTwoTwists()
    {
        Click("Prof_Check 1", "Moduliacia_Func");
        string[] twists = Round<string[]>("dop_phase");
        for (int scenario = 1; scenario <= 16; scenario++)
        {
            var drawn = new HashSet<int>();
            for (int i = 0; i < 40; i++)
            {
                // phase_01 is set directly and Next_Phase redraws only the twist; 40 draws miss
                // one of two twists with a chance of about 2·0.5^40.
                Bd.phase_01 = scenario;
                Click("Next_Phase");
                drawn.Add(Bd.phase_02);
                Assert.Equal(twists[Bd.phase_02 - 1], Text("Twist"));
            }
            Assert.Equal(new[] { 2 * scenario - 1, 2 * scenario }, drawn.OrderBy(n => n));
        }
    }

    [Theory]
    [InlineData(0, 50)]
    [InlineData(1, 63)]
    [InlineData(2, 44)]
    [InlineData(3, 37)]
    public void RatingsMoveTheChanceTheSameInEveryScenarioAndAnswer(int rating, int chance)
    {
        for (int scenario = 1; scenario <= 16; scenario++)
        {
            foreach (string answer in new[] { "Q_01", "Q_02" })
            {
                // Again_Btn zeroes every choice, so ratings from the previous pass don't carry
                // over.
                Click("Again_Btn");
                if (rating > 0)
                {
                    Click("I_Am_Prof_Check " + rating, "My_Type_Prof_Check " + rating, "My_Luck_Prof_Check " + rating);
                }
                Bd.phase_01 = scenario;

                Click(answer);

                Assert.Equal(chance, Round<int>("chance"));
                Assert.InRange(Round<int>("roll"), 1, 100);
                Assert.NotEmpty(Text("Outcome"));
            }
        }
    }

    [Fact]
    public void ARollAtOrUnderTheChanceGivesTheGoodOutcome()
    {
        var outcomes = new HashSet<(bool, bool)>();
        for (int i = 0; i < 200; i++)
        {
            // Only the I_Am rating is set to 1. A roll of 56 or less should give the good outcome
            // text and a higher roll should not, and 200 tries are expected to show both.
            Click("Again_Btn", "I_Am_Prof_Check 1");
            Bd.phase_01 = 1;
            Click("Q_01");
            bool won = Round<int>("roll") <= 56;
            outcomes.Add((won, Text("Outcome").StartsWith("Часть вопросов была действительно очень простой")));
        }
        Assert.Equal(new[] { (false, false), (true, true) }, outcomes.OrderBy(o => o));
    }

    [Fact]
    public void AnAnswerWithNoScenarioDrawnWritesNoOutcome()
    {
        // Again_Btn zeroes phase_01 after the round has started, so the answer has no scenario:
        // Outcome stays empty and chance stays 50 even with a rating of 1.
        Click("Prof_Check 1", "Moduliacia_Func", "Again_Btn", "I_Am_Prof_Check 1");

        Click("Q_01");

        Assert.Equal("", Text("Outcome"));
        Assert.Equal(50, Round<int>("chance"));
        Assert.False(Shown("Answer 1") || Shown("Answer 2"));
    }

    [Fact]
    public void ARoundStartedWithNoLevelFailsOnTheScenarioIndex()
    {
        // With no level chosen, starting a round throws, and the exception arrives unwrapped
        // through Click.
        Assert.Throws<IndexOutOfRangeException>(() => Click("Moduliacia_Func"));
    }
}
