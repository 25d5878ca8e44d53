/*
 * Passes the given name straight to the camera's Animator as a trigger.
 */
using UnityEngine;

public class CameraScroll : MonoBehaviour
{
    [SerializeField]
    Animator _animator;

    public void TipDown(string name)
    {
        _animator.SetTrigger(name);
    }
}
