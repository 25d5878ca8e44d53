/*
 * Plays one-shot sounds through a single AudioSource: the button click, the camera, the player
 * choice, and one instrument clip chosen by index.
 */
using UnityEngine;

public class SaundController : MonoBehaviour
{
    [SerializeField]
    AudioSource _audioSource;
    [SerializeField]
    AudioClip _buttonClick;
    [SerializeField]
    AudioClip _camera;
    [SerializeField]
    AudioClip _choesPlayer;
    // Eleven clips, 0 to 10, in the order UIController passes them.
    [SerializeField]
    AudioClip[] _instruments;

    public void ButtonClick()
    {
        _audioSource.PlayOneShot(_buttonClick);
    }

    public void Camera()
    {
        _audioSource.PlayOneShot(_camera);
    }

    public void ChoesPlayer()
    {
        _audioSource.PlayOneShot(_choesPlayer);
    }

    public void ChoeseInstrument(int index)
    {
        // The index goes straight into the array, so a value outside it throws
        // IndexOutOfRangeException.
        _audioSource.PlayOneShot(_instruments[index]);
    }
}
