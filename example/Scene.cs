// Plays Unity's part: builds one scene as Unity would load it, runs Awake, Start and Update, and
// passes on the user's clicks and input events.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class Scene
{
    /// <summary>
    /// Instance methods of any access, so private Awake, Start and Update are found too.
    /// </summary>
    const BindingFlags Events = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
    readonly List<MonoBehaviour> scripts = new List<MonoBehaviour>();

    // One object per named script, holding that script; each of its unset public fields of a Unity
    // object type gets its own new object named after the field, all active.
    public Scene(params string[] names)
    {
        // Scripts are matched by simple type name among all types of the Assembly-CSharp assembly.
        var types = Assembly.Load("Assembly-CSharp").GetTypes();
        foreach (var name in names)
        {
            var type = types.FirstOrDefault(t => t.Name == name) ?? throw new ArgumentException("No script named " + name);
            var script = (MonoBehaviour)new GameObject(name).AddComponent(type);
            foreach (var field in type.GetFields(BindingFlags.Instance | BindingFlags.Public))
            {
                // Only null public instance fields of a Unity object type are filled; initialized
                // values and plain fields such as strings stay as they are.
                if (typeof(UnityEngine.Object).IsAssignableFrom(field.FieldType) && field.GetValue(script) == null)
                {
                    field.SetValue(script, Create(field.FieldType, field.Name));
                }
            }
            scripts.Add(script);
        }
        // Every Awake runs before any Start, and building ends with one Update frame.
        Run("Awake");
        Run("Start");
        Run("Update");
    }

    /// <summary>
    /// A component type gets a new GameObject holding it, both named after the field; other types
    /// that are not GameObject need a parameterless constructor.
    /// </summary>
    static UnityEngine.Object Create(Type type, string name)
    {
        if (type == typeof(GameObject))
        {
            return new GameObject(name);
        }
        var made = typeof(Component).IsAssignableFrom(type)
            ? new GameObject(name).AddComponent(type)
            : (UnityEngine.Object)Activator.CreateInstance(type);
        made.name = name;
        return made;
    }

    // One frame: the named event on every script that has it.
    void Run(string method)
    {
        foreach (var script in scripts)
        {
            // Only parameterless overloads count, scripts lacking the method are skipped, and a
            // script's exception surfaces unwrapped.
            script.GetType().GetMethod(method, Events, Type.EmptyTypes)?.Invoke(script, BindingFlags.DoNotWrapExceptions, null, null, null);
        }
    }

    // One user action, "click|call|set|show Script.member [text]", then one frame.
    public void Do(string line)
    {
        // At most three parts, so the text keeps its spaces: "call FormSend.readAddtionalInfo Fast
        // cycles" gives "Fast cycles".
        var words = line.Trim().Split(' ', 3);
        var path = words.Length > 1 ? words[1].Split('.') : new string[0];
        // Needs exactly Script.member; the first script of that type is used.
        var script = path.Length == 2 ? scripts.FirstOrDefault(s => s.GetType().Name == path[0]) : null;
        if (script == null)
        {
            throw new ArgumentException("Not a script's member in this scene: " + line);
        }
        var text = words.Length > 2 ? words[2] : "";
        var field = script.GetType().GetField(path[1], BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public);
        // Every action but call needs a public field, static or instance.
        if (field == null && words[0] != "call")
        {
            throw new ArgumentException("No public field " + words[1]);
        }
        switch (words[0])
        {
            case "click":
                var button = (Button)field.GetValue(script);
                // Listeners run only for an interactable button whose own object is active.
                if (button.interactable && button.gameObject.activeSelf)
                {
                    button.onClick.Invoke();
                }
                else
                {
                    Console.WriteLine(words[1] + " takes no click: " + Show(button));
                }
                break;
            case "call":
                var method = script.GetType().GetMethod(path[1]) ?? throw new ArgumentException("No public method " + words[1]);
                // The whole text is converted to each parameter's type with the invariant culture:
                // "SetBoolean true" passes the bool true, and a parameterless method ignores the
                // text.
                var arguments = method.GetParameters().Select(p => Convert.ChangeType(text, p.ParameterType, CultureInfo.InvariantCulture)).ToArray();
                method.Invoke(script, BindingFlags.DoNotWrapExceptions, null, arguments, null);
                break;
            case "set":
                field.SetValue(script, Convert.ChangeType(text, field.FieldType, CultureInfo.InvariantCulture));
                break;
            case "show":
                Console.WriteLine(words[1] + ": " + Show(field.GetValue(script)));
                break;
            default:
                throw new ArgumentException("Unknown action: " + words[0]);
        }
        // Every action that does not throw, a refused click included, is followed by one frame.
        Run("Update");
    }

    /// <summary>
    /// A button shows as its object's state, then whether it is interactable, e.g. "active, not
    /// interactable"; null prints as nothing after the colon.
    /// </summary>
    static string Show(object value)
    {
        switch (value)
        {
            case Button button:
                return Show(button.gameObject) + ", " + (button.interactable ? "interactable" : "not interactable");
            case GameObject gameObject:
                return gameObject.activeSelf ? "active" : "inactive";
            case TextMeshProUGUI label:
                return label.text;
            default:
                return value?.ToString();
        }
    }
}
