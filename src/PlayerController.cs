/*
 * Fires the Photo trigger on the player's Animator when asked.
 */
using UnityEngine;

public class PlayerController : MonoBehaviour
{
    [SerializeField]
    Animator _animator;

    public void Photo()
    {
        _animator.SetTrigger("Photo");
    }
}
