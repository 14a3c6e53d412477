// Stand-in for SimpleHealthBar, an Asset Store script that no registry serves: it keeps the fill
// that a bar would draw, current / max kept within 0..1, for the host to show.
using System;
using UnityEngine;

public class SimpleHealthBar : MonoBehaviour
{
    public float fill;

    public void UpdateBar(float currentValue, float maxValue)
    {
        fill = Math.Clamp(currentValue / maxValue, 0f, 1f);
    }
}
