/*
 * Collects robot-scouting answers for two games from Unity UI buttons and text inputs, then posts
 * them as form fields to a web form endpoint. Start attaches the send, competition and game
 * listeners, then calls cresendoInputs and reefscapeInputs, which attach listeners that write each
 * question's string or counter field; the read and save methods at the end copy typed text into
 * the same fields. Update runs every frame and turns the chosen competition and game into one
 * selected endpoint in URL. It also refreshes the Cresendo labels and decides which begin button
 * is usable. When a send button is clicked, the current field values are passed to PostCresendo or
 * PostReefscape, which build the form and post it to URL.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.UI;
using TMPro;

/// <summary>
/// A single MonoBehaviour holds every UI reference, every answer and all sending logic; its public
/// fields are assigned in the Inspector, and the answer fields are the shared state that the button
/// listeners write and the send lambdas read.
/// </summary>
public class FormSend : MonoBehaviour
{
    /// <summary>
    /// Start hooks each send button to its game's post coroutine; each click starts a separate
    /// request, so two clicks post two responses.
    /// </summary>
    public Button sendButton;
    public Button sendButtonReefscape;

    /// <summary>
    /// Only Update shows, hides, enables or disables these; when a known competition is selected
    /// exactly one is active and interactable, and when nothing is selected neither can be clicked.
    /// </summary>
    public Button beginCresendoButton;
    public Button beginReefscapeButton;

    /// <summary>
    /// usersTeam and usersTeamNumber are loaded from PlayerPrefs in Start and changed by the save
    /// methods; teamName, teamNumber, matchNumber and additionalInfo describe the scouted robot and
    /// match and are filled by the read methods.
    /// </summary>
    public string usersName;
    public string usersTeam;
    public string usersTeamNumber;
    public string teamName;
    public string teamNumber;
    public string matchNumber;
    public string additionalInfo;

    /// <summary>
    /// Cresendo station buttons; each writes its label into allianceDriverstation, which Update
    /// then shows inside allianceDriverstationSelected.
    /// </summary>
    public Button Blue1;
    public Button Blue2;
    public Button Blue3;
    public Button Red1;
    public Button Red2;
    public Button Red3;

    public TextMeshProUGUI allianceDriverstationSelected;
    public string allianceDriverstation;

    /// <summary>
    /// Cresendo choice groups only write a string; unlike the Reefscape groups they never disable
    /// the picked button, so the bracketed value in each label refreshed by Update is the only sign
    /// of the current choice.
    /// </summary>
    public Button tank;
    public Button swerve;
    public Button macanum;
    public TextMeshProUGUI drivetrainSelected;
    public string drivetrain;

    public Button ampSideStart;
    public Button centerStart;
    public Button sourceStart;
    public Button randomStart;

    public TextMeshProUGUI startingPosSelected;
    public string startingPos;

    public Button autoNotesPlus;
    public Button autoNotesMinus;
    public TextMeshProUGUI autoNoteText;
    /// <summary>
    /// Each counter keeps an int for arithmetic and a string copy for posting; every listener that
    /// changes the int rewrites the string straight after, so the two agree once a button has been
    /// clicked.
    /// </summary>
    public int autoNotesValue;
    /// <summary>
    /// autoNotes and autoAttempts have no initializer, unlike the speaker and amp strings below, so
    /// they hold no value until one of their four buttons is clicked for the first time.
    /// </summary>
    public string autoNotes;
    public Button autoAttemptsPlus;
    public Button autoAttemptsMinus;
    public TextMeshProUGUI autoAttemptsText;
    public int autoAttemptsValue;
    public string autoAttempts;

    public Button leftStartingZone;
    public Button didntLeave;
    public TextMeshProUGUI leaveStartingZoneSelected;
    public string leaveStartingZone;

    public Button isDefence;
    public Button notDefence;
    public TextMeshProUGUI defenceSelected;
    public string defence;

    public Button speakerNotesPlus;
    public Button speakerNotesMinus;
    public TextMeshProUGUI speakerNoteText;
    public int speakerNotesValue;
    public Button speakerAttemptsPlus;
    public Button speakerAttemptsMinus;
    public TextMeshProUGUI speakerAttemptsText;
    public int speakerAttemptsValue;

    public Button ampNotesPlus;
    public Button ampNotesMinus;
    public TextMeshProUGUI ampNoteText;
    public int ampNotesValue;
    public Button ampAttemptsPlus;
    public Button ampAttemptsMinus;
    public TextMeshProUGUI ampAttemptsText;
    public int ampAttemptsValue;


    /// <summary>
    /// These start at "0" so an untouched speaker or amp counter still posts a count matching its
    /// int field, which also starts at 0.
    /// </summary>
    public string speakerNotes = "0";
    public string speakerAttempts = "0";
    public string ampNotes = "0";
    public string ampAttempts = "0";


    public Button climbed;
    public Button didntClimb;
    public TextMeshProUGUI climbSelected;
    public string climb;
    public Button didHarmony;
    public Button didntHarmony;
    public TextMeshProUGUI harmonySelected;
    public string harmony;
    /// <summary>
    /// whoHarmony is free text set by readWhoHarmony; no button writes it.
    /// </summary>
    public string whoHarmony;

    public Button didTrap;
    public Button didntTrap;
    public TextMeshProUGUI trapSelected;
    public string trap;
    public Button didSpotlight;
    public Button didntSpotlight;
    public TextMeshProUGUI spotlightSelected;
    public string spotlight;

    /// <summary>
    /// Reefscape copies of the scouted team, number and match; the read methods set them in the
    /// same call as the Cresendo fields, so one input fills both games.
    /// </summary>
    public string teamNameReefscape;
    public string teamNumberReefscape;
    public string matchNumberReefscape;

    /// <summary>
    /// Reefscape choice groups behave like radio buttons: the clicked button is made
    /// non-interactable, its siblings are re-enabled, and the chosen text goes into the matching
    /// string field.
    /// </summary>
    public Button Blue1Reefscape;
    public Button Blue2Reefscape;
    public Button Blue3Reefscape;
    public Button Red1Reefscape;
    public Button Red2Reefscape;
    public Button Red3Reefscape;
    public string allianceDriverstationReefscape;

    public Button tankReefscape;
    public Button swerveReefscape;
    public Button mecanumReefscape;
    public string drivetrainReefscape;

    public Button leftReefscape;
    public Button centerReefscape;
    public Button rightReefscape;
    public string startingPostionReefscape;

    public Button yesPreloadReefscape;
    public Button noPreloadReefscape;
    public string preloadedReefscape;
    public Button shallowCageReefscape;
    public Button deepCageReefscape;
    public string cageReefscape;
    public Button yesMobilityReefscape;
    public Button noMobilityReefscape;
    public string mobilityReefscape;

    /// <summary>
    /// Counters without the Tele suffix: the Plus listeners cap cleared algae at 3, processor and
    /// net at 9 and each coral level at 4, and every Minus listener stops at 0.
    /// </summary>
    public Button algaeClearedL2Plus;
    public Button algaeClearedL2Minus;
    public TextMeshProUGUI algaeClearedL2Display;
    public int amountClearedL2;
    public Button algaeClearedL3Plus;
    public Button algaeClearedL3Minus;
    public TextMeshProUGUI algaeClearedL3Display;
    public int amountClearedL3;

    public Button algaeProcessorPlus;
    public Button algaeProcessorMinus;
    public TextMeshProUGUI algaeProcessorDisplay;
    public int amountProcessor;
    public Button algaeNetPlus;
    public Button algaeNetMinus;
    public TextMeshProUGUI algaeNetDisplay;
    public int amountNet;

    public Button coralScoredL1Plus;
    public Button coralScoredL1Minus;
    public TextMeshProUGUI coralScoredL1Display;
    public int amountScoredL1;
    public Button coralScoredL2Plus;
    public Button coralScoredL2Minus;
    public TextMeshProUGUI coralScoredL2Display;
    public int amountScoredL2;
    public Button coralScoredL3Plus;
    public Button coralScoredL3Minus;
    public TextMeshProUGUI coralScoredL3Display;
    public int amountScoredL3;
    public Button coralScoredL4Plus;
    public Button coralScoredL4Minus;
    public TextMeshProUGUI coralScoredL4Display;
    public int amountScoredL4;

    public Button isDefenceReefscape;
    public Button isNotDefenceReefscape;
    public string defenceReefscape;

    /// <summary>
    /// Tele counters have their own fields and caps: cleared algae at 3, processor and net at 18,
    /// coral L1 at 128 and coral L2 to L4 at 12.
    /// </summary>
    public Button algaeClearedL2PlusTele;
    public Button algaeClearedL2MinusTele;
    public TextMeshProUGUI algaeClearedL2DisplayTele;
    public int amountClearedL2Tele;
    public Button algaeClearedL3PlusTele;
    public Button algaeClearedL3MinusTele;
    public TextMeshProUGUI algaeClearedL3DisplayTele;
    public int amountClearedL3Tele;

    public Button algaeProcessorPlusTele;
    public Button algaeProcessorMinusTele;
    public TextMeshProUGUI algaeProcessorDisplayTele;
    public int amountProcessorTele;
    public Button algaeNetPlusTele;
    public Button algaeNetMinusTele;
    public TextMeshProUGUI algaeNetDisplayTele;
    public int amountNetTele;

    public Button coralScoredL1PlusTele;
    public Button coralScoredL1MinusTele;
    public TextMeshProUGUI coralScoredL1DisplayTele;
    public int amountScoredL1Tele;
    public Button coralScoredL2PlusTele;
    public Button coralScoredL2MinusTele;
    public TextMeshProUGUI coralScoredL2DisplayTele;
    public int amountScoredL2Tele;
    public Button coralScoredL3PlusTele;
    public Button coralScoredL3MinusTele;
    public TextMeshProUGUI coralScoredL3DisplayTele;
    public int amountScoredL3Tele;
    public Button coralScoredL4PlusTele;
    public Button coralScoredL4MinusTele;
    public TextMeshProUGUI coralScoredL4DisplayTele;
    public int amountScoredL4Tele;

    /// <summary>
    /// String copies that PostReefscape sends; each starts at "0" and is rewritten whenever its
    /// counter changes, so an untouched counter posts "0".
    /// </summary>
    public string amountClearedL2Str = "0";
    public string amountClearedL3Str = "0";
    public string amountProcessorStr = "0";
    public string amountNetStr = "0";
    public string amountScoredL1Str = "0";
    public string amountScoredL2Str = "0";
    public string amountScoredL3Str = "0";
    public string amountScoredL4Str = "0";

    public string amountClearedL2StrTele = "0";
    public string amountClearedL3StrTele = "0";
    public string amountProcessorStrTele = "0";
    public string amountNetStrTele = "0";
    public string amountScoredL1StrTele = "0";
    public string amountScoredL2StrTele = "0";
    public string amountScoredL3StrTele = "0";
    public string amountScoredL4StrTele = "0";

    /// <summary>
    /// Four-way end-of-match group; clicking one disables it, re-enables the other three and stores
    /// its text in climbReefscape.
    /// </summary>
    public Button noClimbReefscape;
    public Button parkedReefscape;
    public Button shallowReefscape;
    public Button deepReefscape;
    public string climbReefscape;


    /// <summary>
    /// customURL is set by readCustomURL or saveCustomURL, or reloaded from PlayerPrefs when
    /// createCustom is clicked; Update copies it into URL every frame while the custom choice is
    /// active.
    /// </summary>
    public string customURL;

    /// <summary>
    /// One static endpoint per competition and game pair; Update copies the matching one into URL,
    /// so these are never posted to directly.
    /// </summary>
    public static string southernCross2024URL = "https://docs.google.com/forms/u/0/d/e/SC2024_FORM_ID/formResponse";
    public static string ddu2024URL = "https://docs.google.com/forms/u/0/d/e/DDU2024_FORM_ID/formResponse";
    public static string southernCross2025URL = "https://docs.google.com/forms/u/0/d/e/SC2025_FORM_ID/formResponse";
    public static string ddu2025URL = "https://docs.google.com/forms/u/0/d/e/DDU2025_FORM_ID/formResponse";

    /// <summary>
    /// URL is the endpoint both post coroutines read; Update rewrites it every frame and leaves it
    /// empty when no valid choice exists.
    /// </summary>
    public string URL;

    /// <summary>
    /// Selection flags: Update sets at most one to "Selected" from the two handlers and then
    /// branches on them. SC25 starts as "Selected", but the first Update recomputes every flag from
    /// compHandler and yearHandler, which start unset, so all flags clear until the user chooses.
    /// </summary>
    public string SC24 = "";
    public string DDU24 = "";
    public string SC25 = "Selected";
    public string DDU25 = "";
    public string Create = "";

    /// <summary>
    /// yearHandler comes from the game buttons and compHandler from the competition buttons or
    /// createCustom; a built-in endpoint needs both, the custom endpoint needs only compHandler.
    /// </summary>
    public string yearHandler;
    public TextMeshProUGUI yearSelected;
    public string compHandler;
    public TextMeshProUGUI compSelected;


    public Button southernCross;
    public Button duelDownUnder;
    public Button cresendo;
    public Button reefscape;

    /// <summary>
    /// createCustom switches to the custom endpoint and shows the stored address in
    /// customUrlDisplay.
    /// </summary>
    public Button createCustom;
    public TextMeshProUGUI customUrlDisplay;

    /// <summary>
    /// Loads the scout's saved team identity, then attaches every listener; no button does anything
    /// until this has run, and since AddListener adds rather than replaces, a second run would make
    /// each click fire twice.
    /// </summary>
    void Start()
    {
        // PlayerPrefs.GetString returns an empty string for a key that was never saved, so a first
        // run posts blank scout-team fields until saveUsersTeam and saveUsersTeamNumber are
        // called.
        usersTeam = PlayerPrefs.GetString("UsersTeam");
        usersTeamNumber = PlayerPrefs.GetString("UsersTeamNumber");




        // The lambda reads the fields when clicked, not when attached, so the post carries
        // whatever the inputs hold at that moment. All 22 arguments are strings passed by
        // position, so a swapped pair would still compile but file answers under the wrong
        // questions; keep this order matching PostCresendo's parameters.
        sendButton.onClick.AddListener(() =>
        {
            StartCoroutine(PostCresendo(usersTeam, usersTeamNumber, teamName, teamNumber, matchNumber, allianceDriverstation, drivetrain, startingPos, autoNotes, autoAttempts, leaveStartingZone, defence, speakerNotes, speakerAttempts, ampNotes, ampAttempts, climb, harmony, whoHarmony, trap, spotlight, additionalInfo));
        });

        // Same click-time snapshot for Reefscape; the 29 string arguments must stay in the same
        // order as PostReefscape's parameters, since the compiler cannot catch a swap between two
        // strings.
        sendButtonReefscape.onClick.AddListener(() =>
        {
            StartCoroutine(PostReefscape(usersTeam, usersTeamNumber, teamNameReefscape, teamNumberReefscape, matchNumberReefscape, allianceDriverstationReefscape, drivetrainReefscape, startingPostionReefscape, preloadedReefscape, cageReefscape, mobilityReefscape, amountClearedL2Str, amountClearedL3Str, amountProcessorStr, amountNetStr, amountScoredL1Str, amountScoredL2Str, amountScoredL3Str, amountScoredL4Str, defenceReefscape, amountClearedL2StrTele, amountClearedL3StrTele, amountProcessorStrTele, amountNetStrTele, amountScoredL1StrTele, amountScoredL2StrTele, amountScoredL3StrTele, amountScoredL4StrTele, climbReefscape));
        });



        // Competition and game buttons only record a choice; nothing on screen changes until the
        // next Update combines compHandler with yearHandler.
        southernCross.onClick.AddListener(() =>
        {
            compHandler = "SC";
        });
        duelDownUnder.onClick.AddListener(() =>
        {
            compHandler = "DDU";
        });
        cresendo.onClick.AddListener(() =>
        {
            yearHandler = "2024";
        });
        reefscape.onClick.AddListener(() =>
        {
            yearHandler = "2025";
        });

        // The custom choice ignores yearHandler. Reloading from PlayerPrefs here replaces any
        // customURL that readCustomURL set without saveCustomURL also storing it.
        createCustom.onClick.AddListener(() =>
        {
            compHandler = "CURL";
            customURL = PlayerPrefs.GetString("CustomURL");
            customUrlDisplay.text = customURL;
        });





        // Both games' inputs are wired regardless of which game is chosen, so every question
        // button is live from the first frame.
        cresendoInputs();
        reefscapeInputs();
    }


    /// <summary>
    /// Runs every frame: refreshes the Cresendo labels, derives one selection flag from the two
    /// handlers, then applies that flag to URL, both headings and the begin buttons.
    /// </summary>
    void Update()
    {
        // Each label shows its stored string in brackets, so an unanswered question displays as
        // empty brackets.
        allianceDriverstationSelected.text = "Alliance number (" + allianceDriverstation + ")";
        startingPosSelected.text = "Starting posiiton of the robot (" + startingPos + ")";
        drivetrainSelected.text = "Drivetrain (" + drivetrain + ")";
        leaveStartingZoneSelected.text = "Robot achived mobility points (" + leaveStartingZone + ")";
        climbSelected.text = "Did the robot climb? (" + climb + ")";
        harmonySelected.text = "Did the robot harmony? (" + harmony + ")";
        trapSelected.text = "Did the robot score a trap? (" + trap + ")";
        spotlightSelected.text = "Was the robot spotlighted? (" + spotlight + ")";
        defenceSelected.text = "Is the robot playing defence? (" + defence + ")";


        // Choosing the flag: clicking duelDownUnder and then reefscape leaves compHandler at "DDU"
        // and yearHandler at the value reefscape writes, so the fourth branch marks DDU25; the
        // next block then sets URL to ddu2025URL and shows the Reefscape begin button. Unset
        // handlers are null, which equals none of these literals, so they reach the final branch.
        if (compHandler == "SC" && yearHandler == "2024")
        {
            SC24 = "Selected";
            DDU24 = "";
            SC25 = "";
            DDU25 = "";
            Create = "";
        }
        else if (compHandler == "DDU" && yearHandler == "2024")
        {
            SC24 = "";
            DDU24 = "Selected";
            SC25 = "";
            DDU25 = "";
            Create = "";
        }
        else if (compHandler == "SC" && yearHandler == "2025")
        {
            SC24 = "";
            DDU24 = "";
            SC25 = "Selected";
            DDU25 = "";
            Create = "";
        }
        else if (compHandler == "DDU" && yearHandler == "2025")
        {
            SC24 = "";
            DDU24 = "";
            SC25 = "";
            DDU25 = "Selected";
            Create = "";
        } else if (compHandler == "CURL") {
            SC24 = "";
            DDU24 = "";
            SC25 = "";
            DDU25 = "";
            Create = "Selected";
        } else {
            SC24 = "";
            DDU24 = "";
            SC25 = "";
            DDU25 = "";
            Create = "";
        }


        // Each branch sets URL, both headings and both begin buttons together, so within a frame
        // the endpoint and what the screen offers always agree.
        if (SC24 == "Selected")
        {
            URL = southernCross2024URL;
            compSelected.text = "Select Competition (Southern Cross 2024)";
            yearSelected.text = "Select Game (Cresendo)";
            beginCresendoButton.gameObject.SetActive(true);
            beginReefscapeButton.gameObject.SetActive(false);
            beginCresendoButton.interactable = true;
            beginReefscapeButton.interactable = false;
        }
        else if (DDU24 == "Selected")
        {
            URL = ddu2024URL;
            compSelected.text = "Select Competition (Duel Down Under 2024)";
            yearSelected.text = "Select Game (Cresendo)";
            beginCresendoButton.gameObject.SetActive(true);
            beginReefscapeButton.gameObject.SetActive(false);
            beginCresendoButton.interactable = true;
            beginReefscapeButton.interactable = false;
        }
        else if (SC25 == "Selected")
        {
            URL = southernCross2025URL;
            compSelected.text = "Select Competition (Southern Cross 2025)";
            yearSelected.text = "Select Game (Reefscape)";
            beginCresendoButton.gameObject.SetActive(false);
            beginReefscapeButton.gameObject.SetActive(true);
            beginCresendoButton.interactable = false;
            beginReefscapeButton.interactable = true;
        }
        else if (DDU25 == "Selected")
        {
            URL = ddu2025URL;
            compSelected.text = "Select Competition (Duel Down Under 2025)";
            yearSelected.text = "Select Game (Reefscape)";
            beginCresendoButton.gameObject.SetActive(false);
            beginReefscapeButton.gameObject.SetActive(true);
            beginCresendoButton.interactable = false;
            beginReefscapeButton.interactable = true;
        } else if (Create == "Selected") {
            URL = customURL;
            compSelected.text = "Select Competition (Custom)";
            yearSelected.text = "Select Game (Custom)";
            beginCresendoButton.gameObject.SetActive(true);
            beginReefscapeButton.gameObject.SetActive(false);
            beginCresendoButton.interactable = true;
            beginReefscapeButton.interactable = false;
        } 
        else
        {
            URL = "";
            compSelected.text = "Select Competition ()";
            yearSelected.text = "Select Game ()";
            beginCresendoButton.interactable = false;
            beginReefscapeButton.interactable = false;
        }
    }


//NOTE: Cresendo Methods and stuff

    IEnumerator PostCresendo(string YourTeamName, string YourTeamNumber, string TeamName, string TeamNumber, string MatchNumber, string AllianceDriverstation, string Drivetrain, string StartingPos, string AutoNotes, string AutoShotAttempts, string LeftStartingZone, string Defence, string SpeakerNotes, string SpeakerNotesAttempts, string AmpNotes, string AmpNotesAttempts, string Climb, string Harmony, string WhoHarmony, string Trap, string Spotlight, string AdditionalInformation)
    {

        // Every answer goes under a fixed entry key, and that key is the only link between a value
        // and a question on the receiving form, so changing a key or the pairing of a value with a
        // key misfiles that answer.
        WWWForm form = new WWWForm();

        form.AddField("entry.94499822", YourTeamName);
        form.AddField("entry.1033857107", YourTeamNumber);
        form.AddField("entry.1126099846", TeamName);
        form.AddField("entry.826237377", TeamNumber);
        form.AddField("entry.603522174", MatchNumber);
        form.AddField("entry.1007983257", AllianceDriverstation);
        form.AddField("entry.1853635474", Drivetrain);
        form.AddField("entry.247480830", StartingPos);
        form.AddField("entry.541837834", AutoNotes);
        form.AddField("entry.1157618955", AutoShotAttempts);
        form.AddField("entry.584839697", LeftStartingZone);
        form.AddField("entry.29170454", Defence);
        form.AddField("entry.5082359", SpeakerNotes);
        form.AddField("entry.539726666", SpeakerNotesAttempts);
        form.AddField("entry.2028817161", AmpNotes);
        form.AddField("entry.862868763", AmpNotesAttempts);
        form.AddField("entry.1327267645", Climb);
        form.AddField("entry.244130243", Harmony);
        form.AddField("entry.306782775", WhoHarmony);
        form.AddField("entry.1543335407", Trap);
        form.AddField("entry.606028819", Spotlight);
        form.AddField("entry.1710045682", AdditionalInformation);

        using UnityWebRequest www = UnityWebRequest.Post(URL, form);
        // The request above reads the URL field, not a parameter; StartCoroutine runs the
        // coroutine up to its first yield immediately, so the endpoint is the one selected at the
        // moment of the click. Yielding the send pauses until the request completes, and the using
        // declaration disposes the request when the coroutine finishes.
        yield return www.SendWebRequest();
        // Only a failed result is acted on, by logging the request's error text; success is not
        // reported anywhere.
        if (www.result != UnityWebRequest.Result.Success)
        {
            Debug.Log("Error : " + www.error);
        }
    }

//NOTE: Reefscape Methods and stuff

    IEnumerator PostReefscape(string YourTeamName, string YourTeamNumber, string TeamName, string TeamNumber, string MatchNumber, string AllianceDriverstation, string Drivetrain, string StartingPos, string Preloaded, string Cage, string Mobility, string AlgaeClearedL2, string AlgaeClearedL3, string AmountScoredProcessor, string AmountScoredNet, string AmountScoredL1, string AmountScoredL2, string AmountScoredL3, string AmountScoredL4, string Defence, string AlgaeClearedL2Tele, string AlgaeClearedL3Tele, string AmountScoredProcessorTele, string AmountScoredNetTele, string AmountScoredL1Tele, string AmountScoredL2Tele, string AmountScoredL3Tele, string AmountScoredL4Tele, string Climb)
    {

        // Same construction as the Cresendo post with its own set of entry keys; counter answers
        // arrive as their string copies, so an untouched counter is sent as "0".
        WWWForm form = new WWWForm();

        form.AddField("entry.663659226", YourTeamName);
        form.AddField("entry.889082453", YourTeamNumber);
        form.AddField("entry.320898513", TeamName);
        form.AddField("entry.728505914", TeamNumber);
        form.AddField("entry.1497856263", MatchNumber);
        form.AddField("entry.822424488", AllianceDriverstation);
        form.AddField("entry.1809463033", Drivetrain);
        form.AddField("entry.1453984560", StartingPos);
        form.AddField("entry.306069999", Preloaded);
        form.AddField("entry.1789192453", Cage);
        form.AddField("entry.1841036030", Mobility);
        form.AddField("entry.144165642", AlgaeClearedL2);
        form.AddField("entry.1008360362", AlgaeClearedL3);
        form.AddField("entry.934160415", AmountScoredProcessor);
        form.AddField("entry.1150657142", AmountScoredNet);
        form.AddField("entry.2039124427", AmountScoredL1);
        form.AddField("entry.692841480", AmountScoredL2);
        form.AddField("entry.1111161427", AmountScoredL3);
        form.AddField("entry.1851298227", AmountScoredL4);
        form.AddField("entry.1554109905", Defence);
        form.AddField("entry.1015285560", AlgaeClearedL2Tele);
        form.AddField("entry.744284072", AlgaeClearedL3Tele);
        form.AddField("entry.654259238", AmountScoredProcessorTele);
        form.AddField("entry.1953811714", AmountScoredNetTele);
        form.AddField("entry.1500495953", AmountScoredL1Tele);
        form.AddField("entry.1407952883", AmountScoredL2Tele);
        form.AddField("entry.2085673757", AmountScoredL3Tele);
        form.AddField("entry.1648586494", AmountScoredL4Tele);
        form.AddField("entry.466724821", Climb);

        using UnityWebRequest www = UnityWebRequest.Post(URL, form);
        // Same one-shot send: URL is fixed when the click starts the coroutine, the yield waits
        // for completion, and only failures are logged.
        yield return www.SendWebRequest();
        if (www.result != UnityWebRequest.Result.Success)
        {
            Debug.Log("Error : " + www.error);
        }
    }



//NOTE: Cresendo Inputs

    public void cresendoInputs() {
        // Attaches every Cresendo listener; most only write a field and leave the label to Update,
        // while the counter listeners also rewrite their own text display.
        Blue1.onClick.AddListener(() =>
        {
            allianceDriverstation = "Blue 1";
        });
        Blue2.onClick.AddListener(() =>
        {
            allianceDriverstation = "Blue 2";
        });
        Blue3.onClick.AddListener(() =>
        {
            allianceDriverstation = "Blue 3";
        });
        Red1.onClick.AddListener(() =>
        {
            allianceDriverstation = "Red 1";
        });
        Red2.onClick.AddListener(() =>
        {
            allianceDriverstation = "Red 2";
        });
        Red3.onClick.AddListener(() =>
        {
            allianceDriverstation = "Red 3";
        });

        // The stored text is exactly what gets posted, so editing one of these literals changes
        // the submitted answer.
        tank.onClick.AddListener(() =>
        {
            drivetrain = "Tank Drive";
        });
        swerve.onClick.AddListener(() =>
        {
            drivetrain = "Swerve Drive";
        });
        macanum.onClick.AddListener(() =>
        {
            drivetrain = "Mecanum Drive";
        });

        // Four starting positions share one field; the last click wins.
        ampSideStart.onClick.AddListener(() =>
        {
            startingPos = "Amp Side";
        });
        centerStart.onClick.AddListener(() =>
        {
            startingPos = "Center";
        });
        sourceStart.onClick.AddListener(() =>
        {
            startingPos = "Source Side";
        });
        randomStart.onClick.AddListener(() =>
        {
            startingPos = "Random Position";
        });

        // A scored note also counts as an attempt, so Plus raises both counters and their
        // displays; this keeps autoAttemptsValue at or above autoNotesValue. Example: notes 1 and
        // attempts 3 become notes 2 and attempts 4.
        autoNotesPlus.onClick.AddListener(() =>
        {
            autoNotesValue++;
            autoNoteText.text = autoNotesValue.ToString();
            autoNotes = autoNotesValue.ToString();

            autoAttemptsValue++;
            autoAttemptsText.text = autoAttemptsValue.ToString();
            autoAttempts = autoAttemptsValue.ToString();
        });
        // Minus lowers only the note count and leaves attempts alone, so attempts still stay at or
        // above notes. At 0 the else branch rewrites "0", which also gives autoNotes a value, and
        // pulls any negative value, such as one set in the Inspector, back to 0.
        autoNotesMinus.onClick.AddListener(() =>
        {
            if (autoNotesValue > 0)
            {
                autoNotesValue--;
                autoNoteText.text = autoNotesValue.ToString();
                autoNotes = autoNotesValue.ToString();
            }
            else if (autoNotesValue <= 0)
            {
                autoNotesValue = 0;
                autoNotes = autoNotesValue.ToString();
            }
        });
        // Attempts can be raised on their own, without a note.
        autoAttemptsPlus.onClick.AddListener(() =>
        {
            autoAttemptsValue++;
            autoAttemptsText.text = autoAttemptsValue.ToString();
            autoAttempts = autoAttemptsValue.ToString();
        });
        // Attempts may only drop while above the note count. Example: notes 2 and attempts 3: one
        // click gives 2; a second click fails the first test, and the else branch sets attempts to
        // notes, leaving 2.
        autoAttemptsMinus.onClick.AddListener(() =>
        {
            if (autoAttemptsValue > 0 && autoAttemptsValue > autoNotesValue)
            {
                autoAttemptsValue--;
                autoAttemptsText.text = autoAttemptsValue.ToString();
                autoAttempts = autoAttemptsValue.ToString();
            }
            else if (autoAttemptsValue <= 0 || autoAttemptsValue <= autoNotesValue)
            {
                autoAttemptsValue = autoNotesValue;
                autoAttempts = autoAttemptsValue.ToString();
            }
        });

        // Mobility and defence are two-way choices stored as text; clicking the other button of a
        // pair overwrites the field.
        leftStartingZone.onClick.AddListener(() =>
        {
            leaveStartingZone = "Mobility Points";
        });
        didntLeave.onClick.AddListener(() =>
        {
            leaveStartingZone = "No Mobility Points";
        });

        isDefence.onClick.AddListener(() =>
        {
            defence = "Defensive";
        });
        notDefence.onClick.AddListener(() =>
        {
            defence = "Not Defensive";
        });

        // Speaker counters follow the auto rules: Plus on notes also adds an attempt, Minus on
        // notes leaves attempts alone, and attempts can never be lowered below notes.
        speakerNotesPlus.onClick.AddListener(() =>
        {
            speakerNotesValue++;
            speakerNoteText.text = speakerNotesValue.ToString();
            speakerNotes = speakerNotesValue.ToString();

            speakerAttemptsValue++;
            speakerAttemptsText.text = speakerAttemptsValue.ToString();
            speakerAttempts = speakerAttemptsValue.ToString();
        });
        speakerNotesMinus.onClick.AddListener(() =>
        {
            if (speakerNotesValue > 0)
            {
                speakerNotesValue--;
                speakerNoteText.text = speakerNotesValue.ToString();
                speakerNotes = speakerNotesValue.ToString();
            }
            else if (speakerNotesValue <= 0)
            {
                speakerNotesValue = 0;
                speakerNotes = speakerNotesValue.ToString();
            }
        });

        speakerAttemptsPlus.onClick.AddListener(() =>
        {
            speakerAttemptsValue++;
            speakerAttemptsText.text = speakerAttemptsValue.ToString();
            speakerAttempts = speakerAttemptsValue.ToString();
        });
        // Example: notes 0 and attempts 1: one click gives 0; later clicks fail the first test and
        // the else branch keeps attempts at 0.
        speakerAttemptsMinus.onClick.AddListener(() =>
        {
            if (speakerAttemptsValue > 0 && speakerAttemptsValue > speakerNotesValue)
            {
                speakerAttemptsValue--;
                speakerAttemptsText.text = speakerAttemptsValue.ToString();
                speakerAttempts = speakerAttemptsValue.ToString();
            }
            else if (speakerAttemptsValue <= 0 || speakerAttemptsValue <= speakerNotesValue)
            {
                speakerAttemptsValue = speakerNotesValue;
                speakerAttempts = speakerAttemptsValue.ToString();
            }
        });


        // Amp counters repeat the speaker logic with their own fields and displays.
        ampNotesPlus.onClick.AddListener(() =>
        {
            ampNotesValue++;
            ampNoteText.text = ampNotesValue.ToString();
            ampNotes = ampNotesValue.ToString();

            ampAttemptsValue++;
            ampAttemptsText.text = ampAttemptsValue.ToString();
            ampAttempts = ampAttemptsValue.ToString();
        });
        ampNotesMinus.onClick.AddListener(() =>
        {
            if (ampNotesValue > 0)
            {
                ampNotesValue--;
                ampNoteText.text = ampNotesValue.ToString();
                ampNotes = ampNotesValue.ToString();
            }
            else if (ampNotesValue <= 0)
            {
                ampNotesValue = 0;
                ampNotes = ampNotesValue.ToString();
            }
        });
        ampAttemptsPlus.onClick.AddListener(() =>
        {
            ampAttemptsValue++;
            ampAttemptsText.text = ampAttemptsValue.ToString();
            ampAttempts = ampAttemptsValue.ToString();
        });

        // Example: after two clicks of ampNotesPlus, notes and attempts are both 2, so this button
        // only rewrites "2" until more attempts are added.
        ampAttemptsMinus.onClick.AddListener(() =>
        {
            if (ampAttemptsValue > 0 && ampAttemptsValue > ampNotesValue)
            {
                ampAttemptsValue--;
                ampAttemptsText.text = ampAttemptsValue.ToString();
                ampAttempts = ampAttemptsValue.ToString();
            }
            else if (ampAttemptsValue <= 0 || ampAttemptsValue <= ampNotesValue)
            {
                ampAttemptsValue = ampNotesValue;
                ampAttempts = ampAttemptsValue.ToString();
            }
        });


        // Yes/No answers; each pair writes one field, and Update shows it in the matching label.
        climbed.onClick.AddListener(() =>
        {
            climb = "Yes";
        });
        didntClimb.onClick.AddListener(() =>
        {
            climb = "No";
        });

        didHarmony.onClick.AddListener(() =>
        {
            harmony = "Yes";
        });
        didntHarmony.onClick.AddListener(() =>
        {
            harmony = "No";
        });

        didTrap.onClick.AddListener(() =>
        {
            trap = "Yes";
        });
        didntTrap.onClick.AddListener(() =>
        {
            trap = "No";
        });

        didSpotlight.onClick.AddListener(() =>
        {
            spotlight = "Yes";
        });
        didntSpotlight.onClick.AddListener(() =>
        {
            spotlight = "No";
        });
    }



//NOTE: Reefscape Inputs

    public void reefscapeInputs() {
        // Station group: clicking Blue 1 disables its button and re-enables the other five, so
        // once any station is chosen exactly one station button is disabled and it marks the
        // stored choice.
        Blue1Reefscape.onClick.AddListener(() =>
        {
            Blue1Reefscape.interactable = false;
            Blue2Reefscape.interactable = true;
            Blue3Reefscape.interactable = true;
            Red1Reefscape.interactable = true;
            Red2Reefscape.interactable = true;
            Red3Reefscape.interactable = true;
            allianceDriverstationReefscape = "Blue 1";
        });
        Blue2Reefscape.onClick.AddListener(() =>
        {
            Blue1Reefscape.interactable = true;
            Blue2Reefscape.interactable = false;
            Blue3Reefscape.interactable = true;
            Red1Reefscape.interactable = true;
            Red2Reefscape.interactable = true;
            Red3Reefscape.interactable = true;
            allianceDriverstationReefscape = "Blue 2";
        });
        Blue3Reefscape.onClick.AddListener(() =>
        {
            Blue1Reefscape.interactable = true;
            Blue2Reefscape.interactable = true;
            Blue3Reefscape.interactable = false;
            Red1Reefscape.interactable = true;
            Red2Reefscape.interactable = true;
            Red3Reefscape.interactable = true;
            allianceDriverstationReefscape = "Blue 3";
        });
        Red1Reefscape.onClick.AddListener(() =>
        {
            Blue1Reefscape.interactable = true;
            Blue2Reefscape.interactable = true;
            Blue3Reefscape.interactable = true;
            Red1Reefscape.interactable = false;
            Red2Reefscape.interactable = true;
            Red3Reefscape.interactable = true;
            allianceDriverstationReefscape = "Red 1";
        });
        Red2Reefscape.onClick.AddListener(() =>
        {
            Blue1Reefscape.interactable = true;
            Blue2Reefscape.interactable = true;
            Blue3Reefscape.interactable = true;
            Red1Reefscape.interactable = true;
            Red2Reefscape.interactable = false;
            Red3Reefscape.interactable = true;
            allianceDriverstationReefscape = "Red 2";
        });
        Red3Reefscape.onClick.AddListener(() =>
        {
            Blue1Reefscape.interactable = true;
            Blue2Reefscape.interactable = true;
            Blue3Reefscape.interactable = true;
            Red1Reefscape.interactable = true;
            Red2Reefscape.interactable = true;
            Red3Reefscape.interactable = false;
            allianceDriverstationReefscape = "Red 3";
        });



        // Drivetrain group uses the same pattern: the clicked button disables itself and
        // re-enables the other two.
        tankReefscape.onClick.AddListener(() =>
        {
            tankReefscape.interactable = false;
            swerveReefscape.interactable = true;
            mecanumReefscape.interactable = true;
            drivetrainReefscape = "Tank Drive";
        });
        swerveReefscape.onClick.AddListener(() =>
        {
            tankReefscape.interactable = true;
            swerveReefscape.interactable = false;
            mecanumReefscape.interactable = true;
            drivetrainReefscape = "Swerve Drive";
        });
        mecanumReefscape.onClick.AddListener(() =>
        {
            tankReefscape.interactable = true;
            swerveReefscape.interactable = true;
            mecanumReefscape.interactable = false;
            drivetrainReefscape = "Mecanum Drive";
        });



        // Starting position group: left, center and right each disable themselves and re-enable
        // the other two.
        leftReefscape.onClick.AddListener(() =>
        {
            leftReefscape.interactable = false;
            centerReefscape.interactable = true;
            rightReefscape.interactable = true;
            startingPostionReefscape = "Left";
        });
        centerReefscape.onClick.AddListener(() =>
        {
            leftReefscape.interactable = true;
            centerReefscape.interactable = false;
            rightReefscape.interactable = true;
            startingPostionReefscape = "Center";
        });
        rightReefscape.onClick.AddListener(() =>
        {
            leftReefscape.interactable = true;
            centerReefscape.interactable = true;
            rightReefscape.interactable = false;
            startingPostionReefscape = "Right";
        });



        // Two-button groups toggle each other: the clicked one is disabled and its partner
        // re-enabled, so the same answer cannot be clicked twice in a row.
        yesPreloadReefscape.onClick.AddListener(() =>
        {
            yesPreloadReefscape.interactable = false;
            noPreloadReefscape.interactable = true;
            preloadedReefscape = "Yes";
        });
        noPreloadReefscape.onClick.AddListener(() =>
        {
            yesPreloadReefscape.interactable = true;
            noPreloadReefscape.interactable = false;
            preloadedReefscape = "No";
        });



        // Cage choice stores "Shallow Cage" or "Deep Cage" as the posted text.
        shallowCageReefscape.onClick.AddListener(() =>
        {
            shallowCageReefscape.interactable = false;
            deepCageReefscape.interactable = true;
            cageReefscape = "Shallow Cage";
        });
        deepCageReefscape.onClick.AddListener(() =>
        {
            shallowCageReefscape.interactable = true;
            deepCageReefscape.interactable = false;
            cageReefscape = "Deep Cage";
        });



        // Mobility pair; the stored strings are sent exactly as written.
        yesMobilityReefscape.onClick.AddListener(() =>
        {
            yesMobilityReefscape.interactable = false;
            noMobilityReefscape.interactable = true;
            mobilityReefscape = "Achived Mobility";
        });
        noMobilityReefscape.onClick.AddListener(() =>
        {
            yesMobilityReefscape.interactable = true;
            noMobilityReefscape.interactable = false;
            mobilityReefscape = "Didnt Achived Mobility";
        });





        // Capped counter: below 3 it rises and redraws its display; at 3 the else branch keeps 3
        // and rewrites the string without touching the display. Example: from 2, two clicks give 3
        // and then 3 again.
        algaeClearedL2Plus.onClick.AddListener(() =>
        {
            if (amountClearedL2 < 3)
            {
                amountClearedL2++;
                algaeClearedL2Display.text = amountClearedL2.ToString();
                amountClearedL2Str = amountClearedL2.ToString();
            }
            else if (amountClearedL2 >= 3)
            {
                amountClearedL2 = 3;
                amountClearedL2Str = amountClearedL2.ToString();
            }
        });
        // Minus is the matching floor: it stops at 0 and pulls any negative value back to 0
        // without redrawing the text.
        algaeClearedL2Minus.onClick.AddListener(() =>
        {
            if (amountClearedL2 > 0)
            {
                amountClearedL2--;
                algaeClearedL2Display.text = amountClearedL2.ToString();
                amountClearedL2Str = amountClearedL2.ToString();
            }
            else if (amountClearedL2 <= 0)
            {
                amountClearedL2 = 0;
                amountClearedL2Str = amountClearedL2.ToString();
            }
        });


        algaeClearedL3Plus.onClick.AddListener(() =>
        {
            if (amountClearedL3 < 3)
            {
                amountClearedL3++;
                algaeClearedL3Display.text = amountClearedL3.ToString();
                amountClearedL3Str = amountClearedL3.ToString();
            }
            else if (amountClearedL3 >= 3)
            {
                amountClearedL3 = 3;
                amountClearedL3Str = amountClearedL3.ToString();
            }
        });
        algaeClearedL3Minus.onClick.AddListener(() =>
        {
            if (amountClearedL3 > 0)
            {
                amountClearedL3--;
                algaeClearedL3Display.text = amountClearedL3.ToString();
                amountClearedL3Str = amountClearedL3.ToString();
            }
            else if (amountClearedL3 <= 0)
            {
                amountClearedL3 = 0;
                amountClearedL3Str = amountClearedL3.ToString();
            }
        });



        // Processor and net in this set stop at 9; otherwise they work like the cleared-algae
        // counters.
        algaeProcessorPlus.onClick.AddListener(() =>
        {
            if (amountProcessor < 9)
            {
                amountProcessor++;
                algaeProcessorDisplay.text = amountProcessor.ToString();
                amountProcessorStr = amountProcessor.ToString();
            }
            else if (amountProcessor >= 9)
            {
                amountProcessor = 9;
                amountProcessorStr = amountProcessor.ToString();
            }
        });
        algaeProcessorMinus.onClick.AddListener(() =>
        {
            if (amountProcessor > 0)
            {
                amountProcessor--;
                algaeProcessorDisplay.text = amountProcessor.ToString();
                amountProcessorStr = amountProcessor.ToString();
            }
            else if (amountProcessor <= 0)
            {
                amountProcessor = 0;
                amountProcessorStr = amountProcessor.ToString();
            }
        });



        algaeNetPlus.onClick.AddListener(() =>
        {
            if (amountNet < 9)
            {
                amountNet++;
                algaeNetDisplay.text = amountNet.ToString();
                amountNetStr = amountNet.ToString();
            }
            else if (amountNet >= 9)
            {
                amountNet = 9;
                amountNetStr = amountNet.ToString();
            }
        });
        algaeNetMinus.onClick.AddListener(() =>
        {
            if (amountNet > 0)
            {
                amountNet--;
                algaeNetDisplay.text = amountNet.ToString();
                amountNetStr = amountNet.ToString();
            }
            else if (amountNet <= 0)
            {
                amountNet = 0;
                amountNetStr = amountNet.ToString();
            }
        });



        // Coral counters without the Tele suffix stop at 4 per level, each of L1 through L4
        // tracked separately.
        coralScoredL1Plus.onClick.AddListener(() =>
        {
            if (amountScoredL1 < 4)
            {
                amountScoredL1++;
                coralScoredL1Display.text = amountScoredL1.ToString();
                amountScoredL1Str = amountScoredL1.ToString();
            }
            else if (amountScoredL1 >= 4)
            {
                amountScoredL1 = 4;
                amountScoredL1Str = amountScoredL1.ToString();
            }
        });
        coralScoredL1Minus.onClick.AddListener(() =>
        {
            if (amountScoredL1 > 0)
            {
                amountScoredL1--;
                coralScoredL1Display.text = amountScoredL1.ToString();
                amountScoredL1Str = amountScoredL1.ToString();
            }
            else if (amountScoredL1 <= 0)
            {
                amountScoredL1 = 0;
                amountScoredL1Str = amountScoredL1.ToString();
            }
        });


        coralScoredL2Plus.onClick.AddListener(() =>
        {
            if (amountScoredL2 < 4)
            {
                amountScoredL2++;
                coralScoredL2Display.text = amountScoredL2.ToString();
                amountScoredL2Str = amountScoredL2.ToString();
            }
            else if (amountScoredL2 >= 4)
            {
                amountScoredL2 = 4;
                amountScoredL2Str = amountScoredL2.ToString();
            }
        });
        coralScoredL2Minus.onClick.AddListener(() =>
        {
            if (amountScoredL2 > 0)
            {
                amountScoredL2--;
                coralScoredL2Display.text = amountScoredL2.ToString();
                amountScoredL2Str = amountScoredL2.ToString();
            }
            else if (amountScoredL2 <= 0)
            {
                amountScoredL2 = 0;
                amountScoredL2Str = amountScoredL2.ToString();
            }
        });


        coralScoredL3Plus.onClick.AddListener(() =>
        {
            if (amountScoredL3 < 4)
            {
                amountScoredL3++;
                coralScoredL3Display.text = amountScoredL3.ToString();
                amountScoredL3Str = amountScoredL3.ToString();
            }
            else if (amountScoredL3 >= 4)
            {
                amountScoredL3 = 4;
                amountScoredL3Str = amountScoredL3.ToString();
            }
        });
        coralScoredL3Minus.onClick.AddListener(() =>
        {
            if (amountScoredL3 > 0)
            {
                amountScoredL3--;
                coralScoredL3Display.text = amountScoredL3.ToString();
                amountScoredL3Str = amountScoredL3.ToString();
            }
            else if (amountScoredL3 <= 0)
            {
                amountScoredL3 = 0;
                amountScoredL3Str = amountScoredL3.ToString();
            }
        });


        coralScoredL4Plus.onClick.AddListener(() =>
        {
            if (amountScoredL4 < 4)
            {
                amountScoredL4++;
                coralScoredL4Display.text = amountScoredL4.ToString();
                amountScoredL4Str = amountScoredL4.ToString();
            }
            else if (amountScoredL4 >= 4)
            {
                amountScoredL4 = 4;
                amountScoredL4Str = amountScoredL4.ToString();
            }
        });
        coralScoredL4Minus.onClick.AddListener(() =>
        {
            if (amountScoredL4 > 0)
            {
                amountScoredL4--;
                coralScoredL4Display.text = amountScoredL4.ToString();
                amountScoredL4Str = amountScoredL4.ToString();
            }
            else if (amountScoredL4 <= 0)
            {
                amountScoredL4 = 0;
                amountScoredL4Str = amountScoredL4.ToString();
            }
        });



        // Defence pair stores "Defence" or "Not Defence" as the posted answer.
        isDefenceReefscape.onClick.AddListener(() =>
        {
            isDefenceReefscape.interactable = false;
            isNotDefenceReefscape.interactable = true;
            defenceReefscape = "Defence";
        });
        isNotDefenceReefscape.onClick.AddListener(() =>
        {
            isDefenceReefscape.interactable = true;
            isNotDefenceReefscape.interactable = false;
            defenceReefscape = "Not Defence";
        });







        // The Tele counters repeat the same clamp pattern with separate ints and strings, so
        // changing one set never alters the other.
        algaeClearedL2PlusTele.onClick.AddListener(() =>
        {
            if (amountClearedL2Tele < 3)
            {
                amountClearedL2Tele++;
                algaeClearedL2DisplayTele.text = amountClearedL2Tele.ToString();
                amountClearedL2StrTele = amountClearedL2Tele.ToString();
            }
            else if (amountClearedL2Tele >= 3)
            {
                amountClearedL2Tele = 3;
                amountClearedL2StrTele = amountClearedL2Tele.ToString();
            }
        });
        algaeClearedL2MinusTele.onClick.AddListener(() =>
        {
            if (amountClearedL2Tele > 0)
            {
                amountClearedL2Tele--;
                algaeClearedL2DisplayTele.text = amountClearedL2Tele.ToString();
                amountClearedL2StrTele = amountClearedL2Tele.ToString();
            }
            else if (amountClearedL2Tele <= 0)
            {
                amountClearedL2Tele = 0;
                amountClearedL2StrTele = amountClearedL2Tele.ToString();
            }
        });


        algaeClearedL3PlusTele.onClick.AddListener(() =>
        {
            if (amountClearedL3Tele < 3)
            {
                amountClearedL3Tele++;
                algaeClearedL3DisplayTele.text = amountClearedL3Tele.ToString();
                amountClearedL3StrTele = amountClearedL3Tele.ToString();
            }
            else if (amountClearedL3Tele >= 3)
            {
                amountClearedL3Tele = 3;
                amountClearedL3StrTele = amountClearedL3Tele.ToString();
            }
        });
        algaeClearedL3MinusTele.onClick.AddListener(() =>
        {
            if (amountClearedL3Tele > 0)
            {
                amountClearedL3Tele--;
                algaeClearedL3DisplayTele.text = amountClearedL3Tele.ToString();
                amountClearedL3StrTele = amountClearedL3Tele.ToString();
            }
            else if (amountClearedL3Tele <= 0)
            {
                amountClearedL3Tele = 0;
                amountClearedL3StrTele = amountClearedL3Tele.ToString();
            }
        });




        // Tele processor and net stop at 18, twice the cap of the matching counters without the
        // suffix.
        algaeProcessorPlusTele.onClick.AddListener(() =>
        {
            if (amountProcessorTele < 18)
            {
                amountProcessorTele++;
                algaeProcessorDisplayTele.text = amountProcessorTele.ToString();
                amountProcessorStrTele = amountProcessorTele.ToString();
            }
            else if (amountProcessorTele >= 18)
            {
                amountProcessorTele = 18;
                amountProcessorStrTele = amountProcessorTele.ToString();
            }
        });
        algaeProcessorMinusTele.onClick.AddListener(() =>
        {
            if (amountProcessorTele > 0)
            {
                amountProcessorTele--;
                algaeProcessorDisplayTele.text = amountProcessorTele.ToString();
                amountProcessorStrTele = amountProcessorTele.ToString();
            }
            else if (amountProcessorTele <= 0)
            {
                amountProcessorTele = 0;
                amountProcessorStrTele = amountProcessorTele.ToString();
            }
        });



        algaeNetPlusTele.onClick.AddListener(() =>
        {
            if (amountNetTele < 18)
            {
                amountNetTele++;
                algaeNetDisplayTele.text = amountNetTele.ToString();
                amountNetStrTele = amountNetTele.ToString();
            }
            else if (amountNetTele >= 18)
            {
                amountNetTele = 18;
                amountNetStrTele = amountNetTele.ToString();
            }
        });
        algaeNetMinusTele.onClick.AddListener(() =>
        {
            if (amountNetTele > 0)
            {
                amountNetTele--;
                algaeNetDisplayTele.text = amountNetTele.ToString();
                amountNetStrTele = amountNetTele.ToString();
            }
            else if (amountNetTele <= 0)
            {
                amountNetTele = 0;
                amountNetStrTele = amountNetTele.ToString();
            }
        });



        // L1 Tele has the widest range, 0 to 128; the other Tele coral levels stop at 12.
        coralScoredL1PlusTele.onClick.AddListener(() =>
        {
            if (amountScoredL1Tele < 128)
            {
                amountScoredL1Tele++;
                coralScoredL1DisplayTele.text = amountScoredL1Tele.ToString();
                amountScoredL1StrTele = amountScoredL1Tele.ToString();
            }
            else if (amountScoredL1Tele >= 128)
            {
                amountScoredL1Tele = 128;
                amountScoredL1StrTele = amountScoredL1Tele.ToString();
            }
        });
        coralScoredL1MinusTele.onClick.AddListener(() =>
        {
            if (amountScoredL1Tele > 0)
            {
                amountScoredL1Tele--;
                coralScoredL1DisplayTele.text = amountScoredL1Tele.ToString();
                amountScoredL1StrTele = amountScoredL1Tele.ToString();
            }
            else if (amountScoredL1Tele <= 0)
            {
                amountScoredL1Tele = 0;
                amountScoredL1StrTele = amountScoredL1Tele.ToString();
            }
        });


        // L2 Tele is capped at 12, like L3 and L4 Tele.
        coralScoredL2PlusTele.onClick.AddListener(() =>
        {
            if (amountScoredL2Tele < 12)
            {
                amountScoredL2Tele++;
                coralScoredL2DisplayTele.text = amountScoredL2Tele.ToString();
                amountScoredL2StrTele = amountScoredL2Tele.ToString();
            }
            else if (amountScoredL2Tele >= 12)
            {
                amountScoredL2Tele = 12;
                amountScoredL2StrTele = amountScoredL2Tele.ToString();
            }
        });
        coralScoredL2MinusTele.onClick.AddListener(() =>
        {
            if (amountScoredL2Tele > 0)
            {
                amountScoredL2Tele--;
                coralScoredL2DisplayTele.text = amountScoredL2Tele.ToString();
                amountScoredL2StrTele = amountScoredL2Tele.ToString();
            }
            else if (amountScoredL2Tele <= 0)
            {
                amountScoredL2Tele = 0;
                amountScoredL2StrTele = amountScoredL2Tele.ToString();
            }
        });


        coralScoredL3PlusTele.onClick.AddListener(() =>
        {
            if (amountScoredL3Tele < 12)
            {
                amountScoredL3Tele++;
                coralScoredL3DisplayTele.text = amountScoredL3Tele.ToString();
                amountScoredL3StrTele = amountScoredL3Tele.ToString();
            }
            else if (amountScoredL3Tele >= 12)
            {
                amountScoredL3Tele = 12;
                amountScoredL3StrTele = amountScoredL3Tele.ToString();
            }
        });
        coralScoredL3MinusTele.onClick.AddListener(() =>
        {
            if (amountScoredL3Tele > 0)
            {
                amountScoredL3Tele--;
                coralScoredL3DisplayTele.text = amountScoredL3Tele.ToString();
                amountScoredL3StrTele = amountScoredL3Tele.ToString();
            }
            else if (amountScoredL3Tele <= 0)
            {
                amountScoredL3Tele = 0;
                amountScoredL3StrTele = amountScoredL3Tele.ToString();
            }
        });


        coralScoredL4PlusTele.onClick.AddListener(() =>
        {
            if (amountScoredL4Tele < 12)
            {
                amountScoredL4Tele++;
                coralScoredL4DisplayTele.text = amountScoredL4Tele.ToString();
                amountScoredL4StrTele = amountScoredL4Tele.ToString();
            }
            else if (amountScoredL4Tele >= 12)
            {
                amountScoredL4Tele = 12;
                amountScoredL4StrTele = amountScoredL4Tele.ToString();
            }
        });
        coralScoredL4MinusTele.onClick.AddListener(() =>
        {
            if (amountScoredL4Tele > 0)
            {
                amountScoredL4Tele--;
                coralScoredL4DisplayTele.text = amountScoredL4Tele.ToString();
                amountScoredL4StrTele = amountScoredL4Tele.ToString();
            }
            else if (amountScoredL4Tele <= 0)
            {
                amountScoredL4Tele = 0;
                amountScoredL4StrTele = amountScoredL4Tele.ToString();
            }
        });



        // Four-way climb group: the chosen option is disabled, the other three re-enabled, and its
        // text is what PostReefscape sends as the climb answer.
        noClimbReefscape.onClick.AddListener(() =>
        {
            noClimbReefscape.interactable = false;
            parkedReefscape.interactable = true;
            shallowReefscape.interactable = true;
            deepReefscape.interactable = true;
            climbReefscape = "No Climb or Park";
        });
        parkedReefscape.onClick.AddListener(() =>
        {
            noClimbReefscape.interactable = true;
            parkedReefscape.interactable = false;
            shallowReefscape.interactable = true;
            deepReefscape.interactable = true;
            climbReefscape = "Parked";
        });
        shallowReefscape.onClick.AddListener(() =>
        {
            noClimbReefscape.interactable = true;
            parkedReefscape.interactable = true;
            shallowReefscape.interactable = false;
            deepReefscape.interactable = true;
            climbReefscape = "Shallow Climb";
        });
        deepReefscape.onClick.AddListener(() =>
        {
            noClimbReefscape.interactable = true;
            parkedReefscape.interactable = true;
            shallowReefscape.interactable = true;
            deepReefscape.interactable = false;
            climbReefscape = "Deep Climb";
        });
    }


    /// <summary>
    /// Each save method sets the field for the running session and writes it to PlayerPrefs,
    /// calling Save so the value is on disk before the app can close.
    /// </summary>
    public void saveUsersName(string name)
    {
        usersName = name;
        PlayerPrefs.SetString("UsersName", usersName);
        PlayerPrefs.Save();
    }
    /// <summary>
    /// usersTeam is sent as the scout's own team in both posts; saving it here also lets Start load
    /// it on the next launch.
    /// </summary>
    public void saveUsersTeam(string team)
    {
        usersTeam = team;
        PlayerPrefs.SetString("UsersTeam", usersTeam);
        PlayerPrefs.Save();
    }
    /// <summary>
    /// Same pattern for the team number, read back in Start under "UsersTeamNumber".
    /// </summary>
    public void saveUsersTeamNumber(string teamNumber)
    {
        usersTeamNumber = teamNumber;
        PlayerPrefs.SetString("UsersTeamNumber", usersTeamNumber);
        PlayerPrefs.Save();
    }


    /// <summary>
    /// Stores the custom endpoint under the key createCustom reads back into customURL.
    /// </summary>
    public void saveCustomURL(string CustomURL)
    {
        customURL = CustomURL;
        PlayerPrefs.SetString("CustomURL", customURL);
        PlayerPrefs.Save();
    }

    

    public void loadData(string data)
    {
        Debug.Log(data);
        PlayerPrefs.GetString(data);
    }



    /// <summary>
    /// Each read method sets the Cresendo field and its Reefscape copy in one call, so a single
    /// text box feeds both games.
    /// </summary>
    public void readTeamName(string s)
    {
        teamName = s;
        teamNameReefscape = s;
    }
    public void readTeamNumber(string s)
    {
        teamNumber = s;
        teamNumberReefscape = s;
    }
    public void readMatchNumber(string s)
    {
        matchNumber = s;
        matchNumberReefscape = s;
    }
    /// <summary>
    /// whoHarmony and additionalInfo are only sent by PostCresendo, so these setters have no
    /// Reefscape copy.
    /// </summary>
    public void readWhoHarmony(string s)
    {
        whoHarmony = s;
    }
    public void readAddtionalInfo(string s)
    {
        additionalInfo = s;
    }


    /// <summary>
    /// Sets customURL for this session only; Update copies it into URL while the custom choice is
    /// active, but the next click of createCustom reloads the saved value over it.
    /// </summary>
    public void readCustomURL(string s)
    {
        customURL = s;
    }
}
