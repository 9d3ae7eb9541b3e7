/*
 * Runs each job the way a user drives the start. Play builds a scene from the named scripts and
 * feeds it action lines, Printed returns what was printed since its last call, and a FormReceiver
 * records every form post in order. A second Play in one test stands for a relaunch: what the
 * first launch saved in PlayerPrefs reaches it, and SceneTests clears PlayerPrefs before each
 * test. Expected lines are compared in order, so extra or missing output fails a test.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// One test a job of ../shared/JOBS.md, each run as a user runs the start.
public class JobTests : SceneTests
{
    /// <summary>
    /// Each row picks a country button and names the access object that should end up shown and the
    /// one that should end up hidden.
    /// </summary>
    [Theory]
    [InlineData("countryYes", "australiaAccess", "worldAccess")]
    [InlineData("countryNo", "worldAccess", "australiaAccess")]
    public void FirstSetupMovesOnToSignUpWithTheCountrysAccess(string country, string shown, string hidden)
    {
        Play("Settings", "click Settings." + country, "click Settings.next", "show Settings.setupCanvas",
            "show Settings.signupCanvas", "show Settings." + shown, "show Settings." + hidden);

        // The first line is printed while the scene is built, before any action runs.
        Assert.Equal(new[] { "Country selected on awake", "Settings.setupCanvas: inactive", "Settings.signupCanvas: active",
            "Settings." + shown + ": active", "Settings." + hidden + ": inactive" }, Printed());
    }

    [Fact]
    public void FirstSetupWithNoCountryStays()
    {
        // With no country chosen, next leads to "Country not selected" and the setup canvas stays
        // active.
        Play("Settings", "click Settings.next", "show Settings.setupCanvas");

        Assert.Equal(new[] { "Country selected on awake", "Country not selected", "Settings.setupCanvas: active" }, Printed());
    }

    [Fact]
    public void SetupIsRememberedOnEveryLaterLaunch()
    {
        Play("Settings", "click Settings.countryYes", "click Settings.next");
        // Drops the first launch's output, which includes the line printed on a first build.
        Printed();

        // Two later launches each show setup already done, and neither prints the first-build
        // line.
        Play("Settings", "show Settings.setupCanvas");
        Play("Settings", "show Settings.setupCanvas");

        Assert.Equal(new[] { "Settings.setupCanvas: inactive", "Settings.setupCanvas: inactive" }, Printed());
    }

    [Fact]
    public void SignUpButtonOpensTheForm()
    {
        Play("SignUpScript", "click SignUpScript.signUpButton", "show SignUpScript.openCurrent", "show SignUpScript.openDesired");

        Assert.Equal(new[] { "SignUpScript.openCurrent: inactive", "SignUpScript.openDesired: active" }, Printed());
    }

    [Fact]
    public void SignUpNeedsAllFourValuesThenMovesOnAndPostsThem()
    {
        using var form = new FormReceiver();

        // The first next comes with the team name still missing, so it is refused with an error
        // and current stays active; after the fourth value, next moves on.
        Play("SignUpScript", "set SignUpScript.URL " + form.url + "formResponse", "call SignUpScript.getUsersName Ada",
            "call SignUpScript.getUsersEmail ada@example.org", "call SignUpScript.getUsersTeamNumber 9999",
            "click SignUpScript.next", "show SignUpScript.current",
            "call SignUpScript.getUsersTeamName Kiwis", "click SignUpScript.next", "show SignUpScript.current", "show SignUpScript.desired");
        // A relaunch posts the saved values again, not the new session's empty fields.
        Play("SignUpScript", "click SignUpScript.next");

        // "Signed Up" follows the first launch's last show, so it comes from the relaunch and not
        // from the first successful send.
        Assert.Equal(new[] { "Error : A text box does not have a value", "SignUpScript.current: active",
            "SignUpScript.current: inactive", "SignUpScript.desired: active", "Signed Up" }, Printed());
        var posted = new[] { "/formResponse", "entry.94499822 = Ada", "entry.1033857107 = ada@example.org",
            "entry.1126099846 = 9999", "entry.826237377 = Kiwis" };
        // The four fields arrive twice in the same order, once from each launch; the relaunch sets
        // no URL, yet its post still reaches the receiver.
        Assert.Equal(posted.Concat(posted), form.Lines);
    }

    [Fact]
    public void AnySignUpValueUnlocksViewData()
    {
        // viewData starts active but not interactable; one value, here the email, is enough to
        // make it interactable.
        Play("SignUpScript", "show SignUpScript.viewData", "call SignUpScript.getUsersEmail ada@example.org", "show SignUpScript.viewData");

        Assert.Equal(new[] { "SignUpScript.viewData: active, not interactable", "SignUpScript.viewData: active, interactable" }, Printed());
    }

    [Fact]
    public void TeamNameFromSignUpIsTheScoutingScreensTeam()
    {
        // Both scripts share this scene, but the second launch holds a fresh FormSend, so the name
        // reaches it through saved state rather than through the first scene's objects.
        Play("SignUpScript FormSend", "call SignUpScript.getUsersTeamName Kiwis");
        Printed();

        Play("FormSend", "show FormSend.usersTeam");

        Assert.Equal(new[] { "FormSend.usersTeam: Kiwis" }, Printed());
    }

    [Fact]
    public void CompetitionAndGamePickTheAddressAndTheBeginButton()
    {
        // Before any choice the URL is empty and both begin buttons are locked; Southern Cross
        // with Cresendo sets its address and labels, enables the Cresendo button and hides the
        // Reefscape one; Duel Down Under with Reefscape gives another address.
        Play("FormSend", "show FormSend.URL", "show FormSend.beginCresendoButton", "show FormSend.beginReefscapeButton",
            "click FormSend.southernCross", "click FormSend.cresendo", "show FormSend.URL", "show FormSend.compSelected",
            "show FormSend.yearSelected", "show FormSend.beginCresendoButton", "show FormSend.beginReefscapeButton",
            "click FormSend.duelDownUnder", "click FormSend.reefscape", "show FormSend.URL", "call FormSend.saveCustomURL https://example.org/formResponse", "call FormSend.readCustomURL https://example.org/unsaved",
            "click FormSend.createCustom", "show FormSend.URL");

        // The last line shows that createCustom takes the saved custom address, not the one only
        // read afterwards.
        Assert.Equal(new[] { "FormSend.URL: ", "FormSend.beginCresendoButton: active, not interactable",
            "FormSend.beginReefscapeButton: active, not interactable",
            "FormSend.URL: https://docs.google.com/forms/u/0/d/e/SC2024_FORM_ID/formResponse",
            "FormSend.compSelected: Select Competition (Southern Cross 2024)", "FormSend.yearSelected: Select Game (Cresendo)",
            "FormSend.beginCresendoButton: active, interactable", "FormSend.beginReefscapeButton: inactive, not interactable",
            "FormSend.URL: https://docs.google.com/forms/u/0/d/e/DDU2025_FORM_ID/formResponse",
            "FormSend.URL: https://example.org/formResponse" }, Printed());
    }

    [Fact]
    public void CrescendoMatchIsScoutedAndSent()
    {
        using var form = new FormReceiver();
        // The first launch only saves the user's team and number, which the second launch's post
        // sends as its first two fields.
        Play("FormSend", "call FormSend.saveUsersTeam Kiwis", "call FormSend.saveUsersTeamNumber 9999");

        Play("FormSend", "call FormSend.saveCustomURL " + form.url + "formResponse", "click FormSend.createCustom",
            "click FormSend.Red2", "click FormSend.swerve", "click FormSend.ampSideStart",
            "click FormSend.autoNotesPlus", "click FormSend.autoNotesPlus", "click FormSend.autoNotesMinus",
            "click FormSend.leftStartingZone", "click FormSend.isDefence", "click FormSend.speakerNotesPlus",
            "click FormSend.speakerAttemptsPlus", "click FormSend.ampAttemptsPlus", "click FormSend.climbed",
            "click FormSend.didHarmony", "click FormSend.didntTrap", "click FormSend.didSpotlight",
            "call FormSend.readTeamName Bolts", "call FormSend.readTeamNumber 1234", "call FormSend.readMatchNumber 7",
            "call FormSend.readWhoHarmony 5678", "call FormSend.readAddtionalInfo Fast cycles",
            "show FormSend.allianceDriverstationSelected", "show FormSend.climbSelected", "click FormSend.sendButton");

        // Only the two shows print, so a successful send prints nothing.
        Assert.Equal(new[] { "FormSend.allianceDriverstationSelected: Alliance number (Red 2)",
            "FormSend.climbSelected: Did the robot climb? (Yes)" }, Printed());
        // The counts come in note and attempt pairs: two autoNotesPlus and one autoNotesMinus send
        // 1 and 2, one speaker note plus one extra attempt send 1 and 2, and one amp attempt alone
        // sends 0 and 1.
        Assert.Equal(new[] { "/formResponse", "entry.94499822 = Kiwis", "entry.1033857107 = 9999", "entry.1126099846 = Bolts",
            "entry.826237377 = 1234", "entry.603522174 = 7", "entry.1007983257 = Red 2", "entry.1853635474 = Swerve Drive",
            "entry.247480830 = Amp Side", "entry.541837834 = 1", "entry.1157618955 = 2", "entry.584839697 = Mobility Points",
            "entry.29170454 = Defensive", "entry.5082359 = 1", "entry.539726666 = 2", "entry.2028817161 = 0",
            "entry.862868763 = 1", "entry.1327267645 = Yes", "entry.244130243 = Yes", "entry.306782775 = 5678",
            "entry.1543335407 = No", "entry.606028819 = Yes", "entry.1710045682 = Fast cycles" }, form.Lines);
    }

    [Fact]
    public void ReefscapeMatchIsScoutedAndSent()
    {
        using var form = new FormReceiver();
        Play("FormSend", "call FormSend.saveUsersTeam Kiwis", "call FormSend.saveUsersTeamNumber 9999");
        // Each button is clicked the given number of times; all counts stay within the caps
        // RuleTests checks, with coralScoredL4PlusTele exactly at its cap of 12.
        var counts = new (string button, int clicks)[] { ("algaeClearedL2Plus", 1), ("algaeClearedL3Plus", 2),
            ("algaeProcessorPlus", 5), ("algaeNetPlus", 6), ("coralScoredL1Plus", 4), ("coralScoredL2Plus", 3),
            ("coralScoredL4Plus", 1), ("algaeClearedL2PlusTele", 2), ("algaeClearedL3PlusTele", 3),
            ("algaeProcessorPlusTele", 7), ("algaeNetPlusTele", 8), ("coralScoredL1PlusTele", 10),
            ("coralScoredL2PlusTele", 9), ("coralScoredL3PlusTele", 11), ("coralScoredL4PlusTele", 12) };

        // The receiver's address goes into southernCross2025URL before Southern Cross and
        // Reefscape are chosen, so the post reaches the receiver.
        Play("FormSend", new[] { "set FormSend.southernCross2025URL " + form.url + "formResponse", "click FormSend.southernCross",
            "click FormSend.reefscape", "click FormSend.Blue3Reefscape", "click FormSend.tankReefscape",
            "click FormSend.rightReefscape", "click FormSend.yesPreloadReefscape", "click FormSend.deepCageReefscape",
            "click FormSend.noMobilityReefscape", "click FormSend.isDefenceReefscape", "click FormSend.parkedReefscape",
            "call FormSend.readTeamName Bolts", "call FormSend.readTeamNumber 1234", "call FormSend.readMatchNumber 7" }
            .Concat(counts.SelectMany(c => Enumerable.Repeat("click FormSend." + c.button, c.clicks)))
            .Append("click FormSend.sendButtonReefscape").ToArray());

        // coralScoredL3Plus is never clicked, so its field is sent as 0; the other counts match
        // the table above in its order.
        Assert.Equal(new[] { "/formResponse", "entry.663659226 = Kiwis", "entry.889082453 = 9999", "entry.320898513 = Bolts",
            "entry.728505914 = 1234", "entry.1497856263 = 7", "entry.822424488 = Blue 3", "entry.1809463033 = Tank Drive",
            "entry.1453984560 = Right", "entry.306069999 = Yes", "entry.1789192453 = Deep Cage",
            "entry.1841036030 = Didnt Achived Mobility", "entry.144165642 = 1", "entry.1008360362 = 2", "entry.934160415 = 5",
            "entry.1150657142 = 6", "entry.2039124427 = 4", "entry.692841480 = 3", "entry.1111161427 = 0",
            "entry.1851298227 = 1", "entry.1554109905 = Defence", "entry.1015285560 = 2", "entry.744284072 = 3",
            "entry.654259238 = 7", "entry.1953811714 = 8", "entry.1500495953 = 10", "entry.1407952883 = 9",
            "entry.2085673757 = 11", "entry.1648586494 = 12", "entry.466724821 = Parked" }, form.Lines);
    }

    [Theory]
    [InlineData("sendButton")]
    [InlineData("sendButtonReefscape")]
    public void AFailedSendIsReported(string send)
    {
        string url;
        // The receiver is opened and stopped at once, leaving an address on a free port with
        // nothing listening, so the post fails to connect.
        using (var closed = new FormReceiver())
        {
            url = closed.url;
        }

        Play("FormSend", "call FormSend.saveCustomURL " + url + "formResponse", "click FormSend.createCustom", "click FormSend." + send);

        // Exactly one line is printed, and it starts with the error prefix.
        Assert.StartsWith("Error : ", Assert.Single(Printed()));
    }

    [Fact]
    public void UsersOwnDetailsAreLoadedOnTheNextLaunch()
    {
        Play("FormSend", "call FormSend.saveUsersName Ada", "call FormSend.saveUsersTeam Kiwis", "call FormSend.saveUsersTeamNumber 9999");

        // loadData is expected to print the key it was given.
        Play("FormSend", "show FormSend.usersTeam", "show FormSend.usersTeamNumber", "call FormSend.loadData UsersName");

        Assert.Equal(new[] { "FormSend.usersTeam: Kiwis", "FormSend.usersTeamNumber: 9999", "UsersName" }, Printed());
        Assert.Equal("Ada", PlayerPrefs.GetString("UsersName"));
    }

    [Fact]
    public void ChangeHidesCurrentAndShowsDesiredEvenWhenBothAreOneObject()
    {
        Play("CanvasChanger", "call CanvasChanger.change", "show CanvasChanger.current", "show CanvasChanger.desired");
        // Built outside any Scene, so no Awake, Start or Update runs on it, and its fields stay as
        // the test sets them.
        var changer = (CanvasChanger)new GameObject("changer").AddComponent(typeof(CanvasChanger));
        changer.current = changer.desired = new GameObject("canvas");

        changer.change();

        Assert.Equal(new[] { "CanvasChanger.current: inactive", "CanvasChanger.desired: active" }, Printed());
        // With current and desired being one object, that object ends active, so change must hide
        // before it shows.
        Assert.True(changer.desired.activeSelf);
    }

    [Fact]
    public void ChangeSceneLoadsTheBuildIndex()
    {
        // The text 2 is converted to the method's parameter type before the call.
        Play("SceneChanger", "call SceneChanger.ChangeScene 2");

        Assert.Equal(new[] { "Loading scene 2" }, Printed());
    }

    [Fact]
    public void OpenURLOpensTheLink()
    {
        Play("LinkScript", "set LinkScript.URL https://example.org/", "call LinkScript.openURL");

        Assert.Equal(new[] { "Opening URL https://example.org/" }, Printed());
    }

    [Fact]
    public void ToggleSetsTheAnimatorParameter()
    {
        // The texts true and false become bool arguments; the animator shows as its parameters
        // with their values, e.g. "Open true".
        Play("ToggleSetAnimatorBoolean", "set ToggleSetAnimatorBoolean.booleanName Open", "call ToggleSetAnimatorBoolean.SetBoolean true",
            "show ToggleSetAnimatorBoolean.animator", "call ToggleSetAnimatorBoolean.SetBoolean false", "show ToggleSetAnimatorBoolean.animator");

        Assert.Equal(new[] { "ToggleSetAnimatorBoolean.animator: Open true", "ToggleSetAnimatorBoolean.animator: Open false" }, Printed());
    }
}
