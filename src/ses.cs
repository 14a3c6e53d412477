using UnityEngine;

public class ses : MonoBehaviour
{
    public bool _AlreadyClicked;

    public void tikla()
    {
        // Each call flips the value, so two calls restore it.
        _AlreadyClicked = !_AlreadyClicked;
    }
}
