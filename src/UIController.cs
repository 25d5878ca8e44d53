/*
 * Routes button clicks to game actions: after StartGame subscribes Button_OnClicked to the static
 * Button.OnClicked event, each click's name is matched in a switch and forwarded to the manager,
 * player, sound controller, camera scroller or static YManager calls. The subscription lasts until
 * OnDisable removes it, so clicks before StartGame or after disabling are ignored.
 */
using UnityEngine;

public class UIController : MonoBehaviour
{
    /// <summary>
    /// Scene references set in the Inspector. A case that uses an unassigned one throws
    /// NullReferenceException when its button is clicked.
    /// </summary>
    [SerializeField]
    Mananger _mananger;
    [SerializeField]
    PlayerController _player;
    [SerializeField]
    SaundController _saund;
    [SerializeField]
    CameraScroll _cameraScroll;

    /// <summary>
    /// Subscribes to the static click event. Each call adds one more handler, so a second call
    /// without an OnDisable in between makes every click run the switch twice.
    /// </summary>
    public void StartGame()
    {
        Button.OnClicked += Button_OnClicked;
    }

    /// <summary>
    /// Matches the button name exactly and case-sensitively. A name without a case falls through,
    /// and nothing happens.
    /// </summary>
    void Button_OnClicked(string name)
    {
        switch (name)
        {
            case "Play":
                _mananger.ClickPlay();
                _saund.ButtonClick();
                break;
            case "Home":
                _mananger.HomeButton();
                YManager.InterstitialShow();
                _saund.ButtonClick();
                break;
            case "Info":
                _saund.ButtonClick();
                YManager.RateApp();
                break;
            // Plays the camera sound, then selects the fixed value 1000, and only then lets the
            // player and the manager react, in that order.
            case "Photo":
                _saund.Camera();
                _mananger.SelectionInstrument(1000);
                _player.Photo();
                _mananger.Photo();
                break;
            // Tip buttons only forward a scroll direction string to the camera scroller and play
            // no sound.
            case "TipLeft":
                _cameraScroll.TipDown("ScrollLeft");
                break;
            case "TipRight":
                _cameraScroll.TipDown("ScrollRight");
                break;
            // Player_0 starts the screenshot flow instead of a game. Player_1 to Player_5 pass
            // their digit to StartPlayGame.
            case "Player_0":
                _mananger.StartScreenChot();
                _saund.ButtonClick();
                break;
            case "Player_1":
                _mananger.StartPlayGame(1);
                _saund.ButtonClick();
                _saund.ChoesPlayer();
                break;
            case "Player_2":
                _mananger.StartPlayGame(2);
                _saund.ButtonClick();
                _saund.ChoesPlayer();
                break;
            case "Player_3":
                _mananger.StartPlayGame(3);
                _saund.ButtonClick();
                _saund.ChoesPlayer();
                break;
            case "Player_4":
                _mananger.StartPlayGame(4);
                _saund.ButtonClick();
                _saund.ChoesPlayer();
                break;
            case "Player_5":
                _mananger.StartPlayGame(5);
                _saund.ButtonClick();
                _saund.ChoesPlayer();
                break;
            // Up to HairGrow, the manager index and the sound index are equal. Shaver selects 7
            // with no sound, so from CurlerBig on the sound index is one lower; for example,
            // Straitener selects 10 and plays 9.
            case "Shampoo":
                _mananger.SelectionInstrument(0);
                _saund.ChoeseInstrument(0);
                break;
            case "Shower":
                _mananger.SelectionInstrument(1);
                _saund.ChoeseInstrument(1);
                break;
            case "Towel":
                _mananger.SelectionInstrument(2);
                _saund.ChoeseInstrument(2);
                break;
            case "Hairdryer":
                _mananger.SelectionInstrument(3);
                _saund.ChoeseInstrument(3);
                break;
            case "Comb":
                _mananger.SelectionInstrument(4);
                _saund.ChoeseInstrument(4);
                break;
            case "Scisors":
                _mananger.SelectionInstrument(5);
                _saund.ChoeseInstrument(5);
                break;
            case "HairGrow":
                _mananger.SelectionInstrument(6);
                _saund.ChoeseInstrument(6);
                break;
            case "Shaver":
                _mananger.SelectionInstrument(7);
                break;
            case "CurlerBig":
                _mananger.SelectionInstrument(8);
                _saund.ChoeseInstrument(7);
                break;
            case "CurlerSmall":
                _mananger.SelectionInstrument(9);
                _saund.ChoeseInstrument(8);
                break;
            case "Straitener":
                _mananger.SelectionInstrument(10);
                _saund.ChoeseInstrument(9);
                break;
            // Thumb n selects instrument n + 11, so Thumb0 to Thumb9 cover 11 to 20, and all of
            // them share sound 10.
            case "Thumb0":
                _mananger.SelectionInstrument(11);
                _saund.ChoeseInstrument(10);
                break;
            case "Thumb1":
                _mananger.SelectionInstrument(12);
                _saund.ChoeseInstrument(10);
                break;
            case "Thumb2":
                _mananger.SelectionInstrument(13);
                _saund.ChoeseInstrument(10);
                break;
            case "Thumb3":
                _mananger.SelectionInstrument(14);
                _saund.ChoeseInstrument(10);
                break;
            case "Thumb4":
                _mananger.SelectionInstrument(15);
                _saund.ChoeseInstrument(10);
                break;
            case "Thumb5":
                _mananger.SelectionInstrument(16);
                _saund.ChoeseInstrument(10);
                break;
            case "Thumb6":
                _mananger.SelectionInstrument(17);
                _saund.ChoeseInstrument(10);
                break;
            case "Thumb7":
                _mananger.SelectionInstrument(18);
                _saund.ChoeseInstrument(10);
                break;
            case "Thumb8":
                _mananger.SelectionInstrument(19);
                _saund.ChoeseInstrument(10);
                break;
            case "Thumb9":
                _mananger.SelectionInstrument(20);
                _saund.ChoeseInstrument(10);
                break;
            // Ends the screenshot flow before the interstitial is shown and the camera sound
            // plays.
            case "btCamera":
                _mananger.StopScreenchot();
                YManager.InterstitialShow();
                _saund.Camera();
                break;
            // Quit calls only YManager, so it needs none of the serialized references.
            case "Quit":
                YManager.AppTryExit();
                break;
        }
    }

    /// <summary>
    /// Removes the handler that StartGame added. Because Button.OnClicked is static, leaving the
    /// handler in place would keep clicks calling into this component after it is disabled.
    /// </summary>
    private void OnDisable()
    {
        Button.OnClicked -= Button_OnClicked;
    }
}
