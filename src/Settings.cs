/*
 * Stores a country choice of AUS or WRD, picked with two buttons, and on Next swaps the setup
 * canvas for the signup canvas with the matching access object shown. The choice is written to
 * PlayerPrefs under CompCountry each frame, and Awake reads it back so a later launch skips setup
 * and opens signup directly.
 */
using UnityEngine;
using UnityEngine.UI;

public class Settings : MonoBehaviour
{
    public Button countryYes;
    public Button countryNo;

    public string countrySelected;

    public GameObject worldAccess;
    public GameObject australiaAccess;

    public GameObject setupCanvas;
    public GameObject signupCanvas;

    public Button next;

    public Material uiBase;

    private void Awake()
    {
        // GetString returns an empty string for a missing key, so only a previously stored choice
        // takes this branch.
        if(PlayerPrefs.GetString("CompCountry") != "")
        {
            countrySelected = PlayerPrefs.GetString("CompCountry");
            setupCanvas.SetActive(false);
            signupCanvas.SetActive(true);
        }
        else
        {
            Debug.Log("Country selected on awake");
        }
    }

    void Start()
    {
        countryYes.onClick.AddListener(() =>
        {
            // The chosen button is disabled and the other enabled, so the pair acts like a two-way
            // toggle.
            countryYes.interactable = false;
            countryNo.interactable = true;

            countrySelected = "AUS";
        });

        countryNo.onClick.AddListener(() =>
        {
            countryYes.interactable = true;
            countryNo.interactable = false;

            countrySelected = "WRD";
        });



        next.onClick.AddListener(() =>
        {
            // With nothing chosen, neither branch runs and the canvases stay as they are.
            if(countrySelected == "WRD")
            {
                setupCanvas.SetActive(false);
                signupCanvas.SetActive(true);

                worldAccess.SetActive(true);
                australiaAccess.SetActive(false);
            }
            else if(countrySelected == "AUS")
            {
                setupCanvas.SetActive(false);
                signupCanvas.SetActive(true);

                worldAccess.SetActive(false);
                australiaAccess.SetActive(true);
            }
            else
            {
                Debug.Log("Country not selected");
            }
        });
    }

    private void Update()
    {
        // Writes every frame; Awake loads a stored country first, so a later launch keeps it.
        PlayerPrefs.SetString("CompCountry", countrySelected);
        PlayerPrefs.Save();
    }
}
