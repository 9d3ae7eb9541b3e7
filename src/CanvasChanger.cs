/*
 * Switches visibility from the current object to the desired one when change is called.
 */
using UnityEngine;
using UnityEngine.UI;

public class CanvasChanger : MonoBehaviour
{

    public GameObject current;
    public GameObject desired;

    public void change()
    {
        // Hiding first means an object assigned to both fields ends up active.
        current.SetActive(false);
        desired.SetActive(true);
    }
}
