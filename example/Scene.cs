using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Does the engine's part: a scene of named objects that puts the scripts of src/ on objects, fills
/// their fields, runs their frames and passes on clicks, keys and collisions. One method a command.
/// </summary>
public class Scene
{
    static readonly CultureInfo Invariant = CultureInfo.InvariantCulture;

    readonly TextWriter output;
    readonly List<GameObject> objects = new List<GameObject>();
    readonly List<MonoBehaviour> scripts = new List<MonoBehaviour>();

    public Scene(TextWriter output)
    {
        this.output = output;
    }

    /// <summary>Runs one typed command.</summary>
    public void Run(string line)
    {
        string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0)
            return;
        string[] rest = words.Skip(1).ToArray();
        switch (words[0])
        {
            case "add" when rest.Length == 1:
                Add(rest[0]);
                break;
            case "set" when rest.Length >= 2:
                Set(rest[0], rest.Skip(1).ToArray());
                break;
            case "pref" when rest.Length == 1:
                Pref(rest[0]);
                break;
            case "pref" when rest.Length == 2 && int.TryParse(rest[1], out int value):
                Pref(rest[0], value);
                break;
            case "click" when rest.Length == 1:
                Click(rest[0]);
                break;
            case "key" when rest.Length == 1:
                Key(rest[0]);
                break;
            case "hit" when rest.Length == 1:
                Hit(rest[0]);
                break;
            case "frame" when rest.Length == 0:
                Frame();
                break;
            case "frame" when rest.Length == 1 && int.TryParse(rest[0], out int count):
                Frame(count);
                break;
            case "show" when rest.Length == 0:
                Show();
                break;
            default:
                output.WriteLine("unknown command: " + line.Trim());
                break;
        }
    }

    /// <summary>The scene's first object of that name, or null.</summary>
    public GameObject Find(string name)
    {
        return objects.FirstOrDefault(gameObject => gameObject.name == name);
    }

    /// <summary>
    /// Puts the script on a new object named after it, with a Renderer; fills each public field of type
    /// GameObject, Material or Component with the scene's object of the field's name; then Start and one frame.
    /// </summary>
    public void Add(string script)
    {
        Type type = typeof(menusub).Assembly.GetType(script);
        if (type == null || !type.IsSubclassOf(typeof(MonoBehaviour)))
        {
            output.WriteLine("unknown script: " + script);
            return;
        }
        GameObject gameObject = new GameObject(script);
        objects.Add(gameObject);
        gameObject.AddComponent<Renderer>();
        MonoBehaviour behaviour = (MonoBehaviour)ComponentOn(gameObject, type);
        scripts.Add(behaviour);
        foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public))
        {
            if (field.FieldType == typeof(GameObject))
                field.SetValue(behaviour, Shared(field.Name));
            else if (field.FieldType == typeof(Material))
                field.SetValue(behaviour, ((Renderer)ComponentOn(Shared(field.Name), typeof(Renderer))).material);
            else if (field.FieldType.IsSubclassOf(typeof(Component)))
                field.SetValue(behaviour, ComponentOn(Shared(field.Name), field.FieldType));
        }
        gameObject.SendMessage("Start");
        Frame();
    }

    /// <summary>Sets an int, float or Color field of a script in the scene, as the Inspector does.</summary>
    public void Set(string scriptDotField, params string[] values)
    {
        string[] names = scriptDotField.Split('.');
        MonoBehaviour script = scripts.FirstOrDefault(each => each.GetType().Name == names[0]);
        if (script == null || names.Length != 2)
        {
            output.WriteLine("unknown script: " + scriptDotField);
            return;
        }
        FieldInfo field = script.GetType().GetField(names[1], BindingFlags.Instance | BindingFlags.Public);
        float[] numbers = values.Select(text => float.TryParse(text, NumberStyles.Float, Invariant, out float number) ? number : float.NaN).ToArray();
        if (field == null)
            output.WriteLine("unknown field: " + scriptDotField);
        else if (field.FieldType == typeof(int) && values.Length == 1 && int.TryParse(values[0], out int whole))
            field.SetValue(script, whole);
        else if (field.FieldType == typeof(float) && values.Length == 1 && !float.IsNaN(numbers[0]))
            field.SetValue(script, numbers[0]);
        else if (field.FieldType == typeof(Color) && (values.Length == 3 || values.Length == 4) && !numbers.Any(float.IsNaN))
            field.SetValue(script, new Color(numbers[0], numbers[1], numbers[2], values.Length == 4 ? numbers[3] : 1));
        else
            output.WriteLine("cannot set " + scriptDotField + " to " + string.Join(" ", values));
    }

    /// <summary>Prints PlayerPrefs.GetInt(key), after setting it to the value when one is given.</summary>
    public void Pref(string key, int? value = null)
    {
        if (value.HasValue)
            PlayerPrefs.SetInt(key, value.Value);
        output.WriteLine(key + ": " + PlayerPrefs.GetInt(key));
    }

    /// <summary>Invokes the button's onClick while its object is active, then one frame.</summary>
    public void Click(string name)
    {
        GameObject gameObject = Find(name);
        Button button = gameObject == null ? null : gameObject.GetComponent<Button>();
        if (button == null)
            output.WriteLine("unknown button: " + name);
        else if (!gameObject.activeSelf)
            output.WriteLine("hidden button, not clicked: " + name);
        else
        {
            button.onClick.Invoke();
            Frame();
        }
    }

    /// <summary>One frame in which the key is pressed.</summary>
    public void Key(string key)
    {
        KeyCode code;
        if (!Enum.TryParse(key, out code) || !Enum.IsDefined(code))
        {
            output.WriteLine("unknown key: " + key);
            return;
        }
        Input.keyDown = code;
        Frame();
        Input.keyDown = null;
    }

    /// <summary>OnCollisionEnter to every script, from an object tagged so; then one frame.</summary>
    public void Hit(string tag)
    {
        Collision collision = new Collision(new GameObject(tag) { tag = tag });
        foreach (MonoBehaviour script in scripts.ToArray())
            script.gameObject.SendMessage("OnCollisionEnter", collision);
        Frame();
    }

    /// <summary>
    /// Frames of 1/60 s, each calling Update on every script. A level that a script has loaded replaces
    /// the scene at the end of its frame; PlayerPrefs stay.
    /// </summary>
    public void Frame(int count = 1)
    {
        for (int i = 0; i < count; i++)
        {
            Time.deltaTime = 1 / 60f;
            foreach (MonoBehaviour script in scripts.ToArray())
                script.gameObject.SendMessage("Update");
            if (Application.loadedLevelName != null)
            {
                output.WriteLine("level: " + Application.loadedLevelName);
                Application.loadedLevelName = null;
                objects.Clear();
                scripts.Clear();
            }
        }
    }

    /// <summary>One line an object: name, active or hidden, position, rotation, colour and text.</summary>
    public void Show()
    {
        foreach (GameObject gameObject in objects)
        {
            Transform transform = gameObject.transform;
            string line = gameObject.name + (gameObject.activeSelf ? " active" : " hidden")
                + " position " + Numbers(transform.position.x, transform.position.y, transform.position.z)
                + " rotation " + Numbers(transform.eulerAngles.x, transform.eulerAngles.y, transform.eulerAngles.z);
            Renderer renderer = gameObject.GetComponent<Renderer>();
            if (renderer != null)
                line += " colour " + Numbers(renderer.material.color.r, renderer.material.color.g, renderer.material.color.b, renderer.material.color.a);
            Text text = gameObject.GetComponent<Text>();
            if (text != null)
                line += " text \"" + text.text + "\"";
            output.WriteLine(line);
        }
    }

    /// <summary>The scene's object of that name, created on first use.</summary>
    GameObject Shared(string name)
    {
        GameObject gameObject = Find(name);
        if (gameObject == null)
        {
            gameObject = new GameObject(name);
            objects.Add(gameObject);
        }
        return gameObject;
    }

    /// <summary>The object's component of that type, added when it is missing.</summary>
    static Component ComponentOn(GameObject gameObject, Type type)
    {
        return (Component)(Generic("GetComponent", type).Invoke(gameObject, null)
            ?? Generic("AddComponent", type).Invoke(gameObject, null));
    }

    static MethodInfo Generic(string name, Type type)
    {
        return typeof(GameObject).GetMethod(name).MakeGenericMethod(type);
    }

    static string Numbers(params float[] values)
    {
        return "(" + string.Join(", ", values.Select(value => value.ToString("0.###", Invariant))) + ")";
    }
}
