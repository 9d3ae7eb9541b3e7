/*
 * Opens the URL field's string with the platform's default handler.
 */
using UnityEngine;

public class LinkScript : MonoBehaviour
{
    public string URL;
    public void openURL()
    {
        Application.OpenURL(URL);
    }


}
