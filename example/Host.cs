// The host's commands, one a line: what a player's engine, its screen, its tilt sensor and its
// physics would deliver to the scripts. Program reads them from standard input; tests call Execute.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Host
{
    /// <summary>
    /// Numbers in commands are read the same way whatever the machine's locale, so "0.5" never
    /// parses as five.
    /// </summary>
    static readonly CultureInfo invariant = CultureInfo.InvariantCulture;
    // The purchase (sat) and the dance trial (danssayisi, nowtime): only the game's own code writes them.
    static readonly string[] gameOwn = { "sat", "danssayisi", "nowtime" };

    // Like a Unity player, loads scene 0 first.
    public static void Start()
    {
        // The loader is set before the first load, so that scene 0 is built by Scenes.Build.
        Engine.loader = Scenes.Build;
        SceneManager.LoadScene(0);
    }

    public static void Execute(string line)
    {
        // Everything after '#' is a note, and a blank or note-only line does nothing.
        line = line.Split('#')[0].Trim();
        if (line == "")
        {
            return;
        }
        // The line is split at the first space only, so "tilt 0.5 0.2 -1" keeps "0.5 0.2 -1" whole
        // in rest.
        string[] words = line.Split(' ', 2);
        string rest = words.Length > 1 ? words[1].Trim() : "";
        switch (words[0])
        {
            case "pref":
                // The split is at the first '=', so "a=b=c" gives key "a" and value "b=c". A line
                // with no '=' throws.
                string key = rest.Substring(0, rest.IndexOf('=')), value = rest.Substring(rest.IndexOf('=') + 1);
                // These keys can only change through the game's own calls or the store's Pay.
                if (gameOwn.Contains(key))
                {
                    Engine.Print("pref " + key + ": the game keeps this value, left as it is");
                }
                else if (int.TryParse(value, NumberStyles.Integer, invariant, out int whole))
                {
                    PlayerPrefs.SetInt(key, whole);
                }
                else if (float.TryParse(value, NumberStyles.Float, invariant, out float real))
                {
                    PlayerPrefs.SetFloat(key, real);
                }
                else
                {
                    PlayerPrefs.SetString(key, value);
                }
                break;
            case "load":
                SceneManager.LoadScene(int.Parse(rest));
                break;
            case "call":
                Call(rest);
                break;
            case "wait":
                Engine.Run(float.Parse(rest, invariant));
                break;
            case "tilt":
                Input.acceleration = Vector(rest);
                break;
            case "move":
                Ball().transform.position = Vector(rest);
                break;
            case "touch":
                // Each command makes a new other object. The Collider is what OnTriggerEnter
                // receives.
                Ball().SendMessage("OnTriggerEnter", Other(rest).AddComponent<Collider>());
                break;
            case "particle":
                Ball().SendMessage("OnParticleCollision", Other(rest));
                break;
            case "bump":
                Ball().SendMessage("OnCollisionEnter", new Collision(Other(rest)));
                break;
            case "enter2d":
                // Rest names both the script whose object gets the message and the tag of the
                // other party, so "enter2d ExitHoleScript" uses one word for both.
                Engine.Find(Script(rest)).gameObject.SendMessage("OnTriggerEnter2D", Other(rest).AddComponent<Collider2D>());
                break;
            case "show":
                Show();
                break;
            default:
                Engine.Print("unknown command: " + line);
                break;
        }
    }

    // A UI button: TYPE.METHOD [ARG], the ARG an int or else a string.
    static void Call(string rest)
    {
        string[] words = rest.Split(' ', 2);
        string[] name = words[0].Split('.');
        Component target = Engine.Find(Script(name[0]));
        MethodInfo method = target.GetType().GetMethod(name[1]);
        // With no ARG, the method is invoked with no arguments, as in "call ses.tikla".
        object[] args = words.Length < 2 ? null : new object[] { int.TryParse(words[1], out int number) ? number : words[1] };
        method.Invoke(target, args);
    }

    static Type Script(string name)
    {
        // The lookup throws on an unknown name rather than giving null. It searches the scripts'
        // assembly for names without a namespace.
        return typeof(animal).Assembly.GetType(name, true);
    }

    static GameObject Ball()
    {
        return Engine.Find(typeof(BallControlScript)).gameObject;
    }

    // The other party of a trigger or collision: an object with that tag, not part of the scene.
    static GameObject Other(string tag)
    {
        GameObject other = new GameObject(tag) { tag = tag };
        // Dropped from Engine.objects so that Show and the scene's lookups never see it.
        Engine.objects.Remove(other);
        return other;
    }

    static Vector3 Vector(string text)
    {
        float[] v = text.Split(' ', StringSplitOptions.RemoveEmptyEntries).Select(n => float.Parse(n, invariant)).ToArray();
        return new Vector3(v[0], v[1], v[2]);
    }

    static string Number(float value)
    {
        // Up to three decimals with trailing zeros dropped: 0.4 gives "0.4" and 1 gives "1".
        return value.ToString("0.###", invariant);
    }

    public static void Show()
    {
        GameObject[] active = Engine.objects.Where(o => o.activeSelf).ToArray();
        Engine.Print("scene " + SceneManager.GetActiveScene().buildIndex);
        Engine.Print("active: " + string.Join(", ", active.Select(o => o.name)));
        foreach (GameObject o in active)
        {
            Graphic graphic = o.GetComponent<Graphic>();
            string text = o.GetComponent<Text>()?.text ?? o.GetComponent<TextMeshProUGUI>()?.text;
            if (!string.IsNullOrEmpty(text))
            {
                Engine.Print("text " + o.name + ": \"" + text + "\" " + graphic.color);
            }
            // The position is printed only when it differs from the origin, compared exactly.
            if (!o.transform.position.Equals(new Vector3()))
            {
                Engine.Print("position " + o.name + ": " + o.transform.position);
            }
            if (o.GetComponent<Renderer>() is Renderer renderer)
            {
                Engine.Print("renderer " + o.name + ": " + renderer.material.name + " " + renderer.material.color);
            }
            if (o.GetComponent<AudioSource>() is AudioSource audio)
            {
                Engine.Print("audio " + o.name + ": volume " + Number(audio.volume) + " mute " + audio.mute);
            }
            if (o.GetComponent<Camera>() is Camera camera)
            {
                Engine.Print("camera " + o.name + ": " + (camera.enabled ? "on" : "off"));
            }
            if (o.GetComponent<Slider>() is Slider slider)
            {
                Engine.Print("slider " + o.name + ": " + Number(slider.value));
            }
            if (o.GetComponent<SimpleHealthBar>() is SimpleHealthBar bar)
            {
                Engine.Print("health bar " + o.name + ": " + Number(bar.fill));
            }
        }
        // There is no ball in scenes 0 and 1.
        Component ball = Engine.Find(typeof(BallControlScript));
        if (ball != null)
        {
            Rigidbody body = ball.GetComponent<Rigidbody>();
            Engine.Print("ball: position " + ball.transform.position + " velocity " + body.velocity + " kinematic " + body.isKinematic + " visible " + ball.GetComponent<MeshRenderer>().enabled + " scale " + ball.transform.localScale);
        }
        Engine.Print("timeScale " + Number(Time.timeScale));
        foreach (var pref in PlayerPrefs.all)
        {
            // Prefs come out in ordinal key order, and floats go through Number so their output
            // stays stable.
            Engine.Print("pref " + pref.Key + "=" + (pref.Value is float f ? Number(f) : pref.Value));
        }
    }
}
