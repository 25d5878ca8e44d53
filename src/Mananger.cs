/*
 * Switches between the menu, player choice, salon and screenshot screens, and chooses which girl
 * and which instrument object is visible. ShowScreen sets all four screens on every call, so when
 * one of them is passed, exactly that one is left active. Each selector likewise activates only
 * the matching element of its array.
 */
using UnityEngine;

public class Mananger : MonoBehaviour
{
    [SerializeField]
    UIController _uiController;
    [SerializeField]
    GameObject _menu;
    [SerializeField]
    GameObject _playerChoice;
    [SerializeField]
    GameObject _salon;
    [SerializeField]
    GameObject _screenshot;
    // Player n stands at index n - 1; Player_0 has no girl of its own.
    [SerializeField]
    GameObject[] _players;
    [SerializeField]
    GameObject[] _instruments;

    void Start()
    {
        YManager.Create();
        // This runs after Create, so the plugin is already set up when the UI starts.
        _uiController.StartGame();
    }

    void ShowScreen(GameObject screen)
    {
        _menu.SetActive(screen == _menu);
        _playerChoice.SetActive(screen == _playerChoice);
        _salon.SetActive(screen == _salon);
        _screenshot.SetActive(screen == _screenshot);
    }

    public void ClickPlay()
    {
        ShowScreen(_playerChoice);
    }

    public void HomeButton()
    {
        ShowScreen(_menu);
    }

    public void StartPlayGame(int number)
    {
        // The number is 1-based: 3 shows _players[2]. A number past the array's length hides every
        // girl.
        for (int i = 0; i < _players.Length; i++)
            _players[i].SetActive(i == number - 1);
        ShowScreen(_salon);
    }

    public void SelectionInstrument(int index)
    {
        // An index outside the array hides every instrument.
        for (int i = 0; i < _instruments.Length; i++)
            _instruments[i].SetActive(i == index);
    }

    public void Photo()
    {
        ScreenCapture.CaptureScreenshot("Photo.png");
    }

    public void StartScreenChot()
    {
        ShowScreen(_screenshot);
    }

    public void StopScreenchot()
    {
        ScreenCapture.CaptureScreenshot("Photo.png");
        ShowScreen(_playerChoice);
    }
}
