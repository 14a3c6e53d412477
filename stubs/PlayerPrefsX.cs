// Stand-in for PlayerPrefsX, a community script that no registry serves: bools and colours kept in
// PlayerPrefs, a bool as the int 1 or 0 and a colour as the string "r,g,b,a".
using System.Globalization;
using System.Linq;
using UnityEngine;

public static class PlayerPrefsX
{
    public static void SetBool(string name, bool value)
    {
        PlayerPrefs.SetInt(name, value ? 1 : 0);
    }

    public static bool GetBool(string name)
    {
        return PlayerPrefs.GetInt(name) == 1;
    }

    // Nothing stored gives the default Color.
    public static Color GetColor(string key)
    {
        string stored = PlayerPrefs.GetString(key);
        if (stored == "")
        {
            return new Color();
        }
        float[] c = stored.Split(',').Select(p => float.Parse(p, CultureInfo.InvariantCulture)).ToArray();
        return new Color(c[0], c[1], c[2], c[3]);
    }
}
