/*
 * Collects a user's name, email, team number and team name through four setters that save each
 * value to PlayerPrefs at once, then posts them to an online form. The Next button checks that all
 * four saved values are non-empty, swaps the current object for the desired one and starts the
 * post coroutine; a separate sign-up button swaps another pair of objects. Update rereads the
 * saved team number each frame and enables viewData as soon as any value is saved.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Networking;


public class SignUpScript : MonoBehaviour
{
    public GameObject openCurrent;
    public GameObject openDesired;

    public GameObject current;

    public GameObject desired;

    public Button viewData;

    public Button signUpButton;

    public string teamNumber;
    public string teamName;

    public static string URL = "https://docs.google.com/forms/u/0/d/e/YOUR_FORM_ID/formResponse";

    public string usersName;
    public string usersEmail;
    public string usersTeamNumber;
    public string usersTeamName;

    public Button next;

    void Awake()
    {
        // This only logs and changes no state.
        if(PlayerPrefs.GetString("UsersName")!="" || PlayerPrefs.GetString("UsersEmail") != "" || PlayerPrefs.GetString("UsersTeam") != "" || PlayerPrefs.GetString("UsersTeamNumber") != "")
        {
            Debug.Log("Signed Up");
        }
    }

    private void Start()
    {
        next.onClick.AddListener(() =>
        {
            // This checks the saved values rather than the fields, so entries saved in an earlier
            // session pass the test.
            if(PlayerPrefs.GetString("UsersName") =="" || PlayerPrefs.GetString("UsersEmail") == "" || PlayerPrefs.GetString("UsersTeam") == "" || PlayerPrefs.GetString("UsersTeamNumber") == "")
            {
                Debug.Log("Error : A text box does not have a value");
                return;
            }

            current.SetActive(false);
            desired.SetActive(true);

            // Sends the saved values that were just checked, so they hold after a restart too; the
            // screen switch comes first and does not wait for the post.
            StartCoroutine(PostUsersInfo(PlayerPrefs.GetString("UsersName"), PlayerPrefs.GetString("UsersEmail"), PlayerPrefs.GetString("UsersTeamNumber"), PlayerPrefs.GetString("UsersTeam")));
        });

        signUpButton.onClick.AddListener(() =>
        {
            openCurrent.SetActive(false);
            openDesired.SetActive(true);
        });

    }

    // Update is called once per frame
    void Update()
    {
        teamNumber = PlayerPrefs.GetString("UsersTeamNumber");

        // One non-empty value is enough here, while Next needs all four.
        if(PlayerPrefs.GetString("UsersName") != "" || PlayerPrefs.GetString("UsersEmail") != "" || PlayerPrefs.GetString("UsersTeam") != "" || PlayerPrefs.GetString("UsersTeamNumber") != "")
        {
            viewData.interactable = true;
        }
        else
        {
            viewData.interactable = false;
        }

    }

    /// <summary>
    /// Each entry key must match a question ID on the online form. A failed post is logged.
    /// </summary>
    IEnumerator PostUsersInfo(string UsersName, string UsersEmail, string UsersTeamNumber, string UsersTeamName)
    {
        // Arguments arrive as name, email, team number, then team name, matching the order of the
        // call in Next.
        WWWForm form = new WWWForm();
        form.AddField("entry.94499822", UsersName);
        form.AddField("entry.1033857107", UsersEmail);
        form.AddField("entry.1126099846", UsersTeamNumber);
        form.AddField("entry.826237377", UsersTeamName);

        using UnityWebRequest www = UnityWebRequest.Post(URL, form);
        yield return www.SendWebRequest();
        // Any result other than Success, such as a connection or protocol error, is logged and the
        // coroutine ends.
        if (www.result != UnityWebRequest.Result.Success)
        {
            Debug.Log("Error : " + www.error);
        }
    }

    public void getUsersName(string s)
    {
        usersName = s;

        // Saving at once keeps the value across restarts and lets Next and Update see it.
        PlayerPrefs.SetString("UsersName", s);
        PlayerPrefs.Save();
    }
    public void getUsersEmail(string s)
    {
        usersEmail = s;

        PlayerPrefs.SetString("UsersEmail", s);
        PlayerPrefs.Save();
    }
    public void getUsersTeamNumber(string s)
    {
        usersTeamNumber = s;

        PlayerPrefs.SetString("UsersTeamNumber", s);
        PlayerPrefs.Save();
    }
    public void getUsersTeamName(string s)
    {
        usersTeamName = s;

        // Team name is saved under UsersTeam, the key that Next, Update and Awake read.
        PlayerPrefs.SetString("UsersTeam", s);
        PlayerPrefs.Save();
    }

}
