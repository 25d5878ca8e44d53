/*
 * Turns a click on its object into the static OnClicked event, carrying the object's name.
 */
using System;
using UnityEngine;

public class Button : MonoBehaviour
{
    public static event Action<string> OnClicked;

    void OnMouseDown()
    {
        OnClicked?.Invoke(name);
    }
}
