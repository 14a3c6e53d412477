// Plays the host's part of the Unity player: builds each scene from the scripts in src/, fills
// every inspector field with a plain object named after the field, and adds the components that
// the scripts fetch with GetComponent. Scenes by build index: 0 menu, 1 dance, 2 ball.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

public static class Scenes
{
    /// <summary>
    /// An array field with one of these names gets that many elements; any other array is left
    /// unset. For example, "clip" gives clip[0] to clip[11].
    /// </summary>
    static readonly Dictionary<string, int> sizes = new Dictionary<string, int>
    {
        ["animals"] = 11, ["animation"] = 11, ["sira"] = 21, ["sesler"] = 9, ["clip"] = 12
    };

    /// <summary>
    /// Extra components, keyed by field name, for the objects made for a field. Every element of an
    /// array field gets them too.
    /// </summary>
    static readonly Dictionary<string, Type[]> parts = new Dictionary<string, Type[]>
    {
        ["animals"] = new[] { typeof(Animation), typeof(SkinnedMeshRenderer), typeof(renkdegis) },
        ["cmr"] = new[] { typeof(Animation) },
        ["puantext"] = new[] { typeof(Animation) },
        ["geneltext"] = new[] { typeof(Animator) },
        ["yerasil"] = new[] { typeof(MeshRenderer) },
        ["sess"] = new[] { typeof(ses) }
    };

    public static void Build(int index)
    {
        if (index == 0)
        {
            Add<menuicin>("menuicin");
            Add<LoadManager>("LoadManager");
            Add<Purchaser>("Purchaser");
            Add<ApplicationManager>("ApplicationManager");
            Add<ActiveStateToggler>("panel");
        }
        else if (index == 1)
        {
            // Runs after animal's fields are filled, so tamsurumcanvas already holds an object.
            Add<animal>("animal", a => Add<canicin>(a.tamsurumcanvas));
            Add<menuicin>("menuicin");
        }
        else if (index == 2)
        {
            Add<BallControlScript>("ball", ball =>
            {
                ball.gameObject.AddComponent<Rigidbody>();
                ball.gameObject.AddComponent<MeshRenderer>();
                // Tests take 1.36 as the ball's normal scale.
                ball.transform.localScale = new Vector3(1.36f, 1.36f, 1.36f);
                // The win screen starts hidden; nothing in the script hides it.
                ball.wincanvas.SetActive(false);
            });
            Add<DeathHoleScript>("DeathHoleScript");
            Add<ExitHoleScript>("ExitHoleScript");
            Add<menuicin>("menuicin");
        }
    }

    static void Add<T>(string name, Action<T> more = null) where T : MonoBehaviour
    {
        Add(new GameObject(name), more);
    }

    // As a scene is loaded, the fields are filled before the script's Awake.
    static void Add<T>(GameObject holder, Action<T> more = null) where T : MonoBehaviour
    {
        // Kept inactive so that Awake, which Attach asks for at once, waits until the fields are
        // set and more has run.
        holder.SetActive(false);
        T script = holder.AddComponent<T>();
        foreach (FieldInfo field in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            object value;
            if (field.FieldType.IsArray && sizes.TryGetValue(field.Name, out int size))
            {
                Type type = field.FieldType.GetElementType();
                Array array = Array.CreateInstance(type, size);
                for (int i = 0; i < size; i++)
                {
                    // Elements are named like "clip[5]", and those names appear in the sound
                    // lines.
                    array.SetValue(Make(type, field.Name + "[" + i + "]", field.Name), i);
                }
                value = array;
            }
            else
            {
                value = Make(field.FieldType, field.Name, field.Name);
            }
            // A null leaves the field as it is: value types, other types and unsized arrays.
            if (value != null)
            {
                field.SetValue(script, value);
            }
        }
        more?.Invoke(script);
        holder.SetActive(true);
    }

    static object Make(Type type, string name, string field)
    {
        if (type == typeof(string))
        {
            return "";
        }
        if (type == typeof(AudioClip))
        {
            return new AudioClip { name = name };
        }
        if (type == typeof(Material))
        {
            return new Material { name = name };
        }
        if (type != typeof(GameObject) && !typeof(Component).IsAssignableFrom(type))
        {
            return null;
        }
        GameObject made = new GameObject(name);
        foreach (Type part in parts.GetValueOrDefault(field, Type.EmptyTypes))
        {
            made.AddComponent(part);
        }
        // The parts are added first, then the field's own component type on the same object.
        return type == typeof(GameObject) ? made : made.AddComponent(type);
    }
}
