/*
 * Checks FormSend's counter and choice rules, each in one scene: Clicks builds repeated click
 * lines, and each assertion compares, in order, only the value after ": " on the printed show
 * lines.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

// The counting and choosing rules that the scouting forms rest on.
public class RuleTests : SceneTests
{
    static IEnumerable<string> Clicks(string button, int times)
    {
        return Enumerable.Repeat("click FormSend." + button, times);
    }

    [Theory]
    [InlineData("auto")]
    [InlineData("speaker")]
    [InlineData("amp")]
    public void CrescendoNoteAddsAnAttemptAndAttemptsNeverFallBelowNotesOrZero(string counter)
    {
        string notes = "show FormSend." + counter + "Notes", attempts = "show FormSend." + counter + "Attempts";

        // Two note clicks show 2 notes and 2 attempts; one attempt minus stays at 2, not below the
        // notes; a plus gives 3 and a minus 2; three note minuses stop at 0, and three attempt
        // minuses then stop at 0.
        Play("FormSend", Clicks(counter + "NotesPlus", 2).Concat(new[] { notes, attempts })
            .Concat(Clicks(counter + "AttemptsMinus", 1)).Append(attempts)
            .Concat(Clicks(counter + "AttemptsPlus", 1)).Append(attempts)
            .Concat(Clicks(counter + "AttemptsMinus", 1)).Append(attempts)
            .Concat(Clicks(counter + "NotesMinus", 3)).Append(notes)
            .Concat(Clicks(counter + "AttemptsMinus", 3)).Append(attempts).ToArray());

        Assert.Equal(new[] { "2", "2", "2", "3", "2", "0", "0" }, Printed().Select(line => line.Split(": ")[1]));
    }

    /// <summary>
    /// Each row gives the counter's button stem, the stem of its Str field, the period suffix and
    /// its cap.
    /// </summary>
    [Theory]
    [InlineData("algaeClearedL2", "amountClearedL2", "", 3)]
    [InlineData("algaeClearedL3", "amountClearedL3", "", 3)]
    [InlineData("algaeProcessor", "amountProcessor", "", 9)]
    [InlineData("algaeNet", "amountNet", "", 9)]
    [InlineData("coralScoredL1", "amountScoredL1", "", 4)]
    [InlineData("coralScoredL2", "amountScoredL2", "", 4)]
    [InlineData("coralScoredL3", "amountScoredL3", "", 4)]
    [InlineData("coralScoredL4", "amountScoredL4", "", 4)]
    [InlineData("algaeClearedL2", "amountClearedL2", "Tele", 3)]
    [InlineData("algaeClearedL3", "amountClearedL3", "Tele", 3)]
    [InlineData("algaeProcessor", "amountProcessor", "Tele", 18)]
    [InlineData("algaeNet", "amountNet", "Tele", 18)]
    [InlineData("coralScoredL1", "amountScoredL1", "Tele", 128)]
    [InlineData("coralScoredL2", "amountScoredL2", "Tele", 12)]
    [InlineData("coralScoredL3", "amountScoredL3", "Tele", 12)]
    [InlineData("coralScoredL4", "amountScoredL4", "Tele", 12)]
    public void ReefscapeCounterStopsAtItsCapAndAtZero(string counter, string sent, string period, int cap)
    {
        // label is the counter's Display field and value its Str field; both must show the same
        // count.
        string label = "show FormSend." + counter + "Display" + period, value = "show FormSend." + sent + "Str" + period;

        // One click past the cap each way: for a cap of 3, four plus clicks show 3 and four minus
        // clicks show 0.
        Play("FormSend", Clicks(counter + "Plus" + period, cap + 1).Concat(new[] { label, value })
            .Concat(Clicks(counter + "Minus" + period, cap + 1)).Concat(new[] { label, value }).ToArray());

        Assert.Equal(new[] { cap.ToString(), cap.ToString(), "0", "0" }, Printed().Select(line => line.Split(": ")[1]));
    }

    /// <summary>
    /// Each row is one group of mutually exclusive choice buttons.
    /// </summary>
    [Theory]
    [InlineData("Blue1Reefscape Blue2Reefscape Blue3Reefscape Red1Reefscape Red2Reefscape Red3Reefscape")]
    [InlineData("tankReefscape swerveReefscape mecanumReefscape")]
    [InlineData("leftReefscape centerReefscape rightReefscape")]
    [InlineData("yesPreloadReefscape noPreloadReefscape")]
    [InlineData("shallowCageReefscape deepCageReefscape")]
    [InlineData("yesMobilityReefscape noMobilityReefscape")]
    [InlineData("isDefenceReefscape isNotDefenceReefscape")]
    [InlineData("noClimbReefscape parkedReefscape shallowReefscape deepReefscape")]
    public void ReefscapeChoiceLocksTheChosenButtonAndFreesTheOthers(string group)
    {
        var buttons = group.Split(' ');

        // For each button in turn: click it, then show the whole group.
        Play("FormSend", buttons.SelectMany(chosen => buttons.Select(b => "show FormSend." + b).Prepend("click FormSend." + chosen)).ToArray());

        // After each click the chosen button is locked and every other button in the group is
        // interactable again, all staying active.
        Assert.Equal(buttons.SelectMany(chosen => buttons.Select(b => "FormSend." + b + ": active, "
            + (b == chosen ? "not interactable" : "interactable"))), Printed());
    }
}
