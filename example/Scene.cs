using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The room as Unity's scene holds it: one object for each script, named as the scripts'
/// GameObject.Find calls look them up, with an AudioSource; a hidden placeholder with an Image
/// for each GameObject the scripts name, a blank sprite for each Sprite slot and a named clip for
/// each sound. Press turns a button's name into the call its UI button makes.
/// </summary>
public class Scene
{
    const BindingFlags Declared = BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly;

    public readonly MoveManager Move;
    public readonly ItemManager Items;
    public readonly ButtonPassManager Pass;
    readonly MonoBehaviour[] scripts;

    public Scene()
    {
        Engine.NewScene();
        Move = Manager<MoveManager>("MoveManager");
        Items = Manager<ItemManager>("ItemManager");
        Pass = Manager<ButtonPassManager>("ButtonPassManager");
        scripts = new MonoBehaviour[] { Move, Items, Pass };
        foreach (var script in scripts)
        {
            Fill(script);
            FirstFaces(script);
        }
        Engine.StartAll();
        Engine.Frame();
    }

    /// <summary>Calls each script's button of that name, then runs frames until no Invoke is pending.</summary>
    public bool Press(string button)
    {
        var pressed = false;
        foreach (var script in scripts)
        {
            var method = script.GetType().GetMethod(button, Declared, Type.EmptyTypes);
            method?.Invoke(script, null);
            pressed |= method != null;
        }
        if (pressed)
            Settle();
        return pressed;
    }

    /// <summary>Runs frames until no Invoke is pending, and one more so that Update shows what the last one did.</summary>
    public void Settle()
    {
        while (Engine.InvokePending)
            Engine.Frame();
        Engine.Frame();
    }

    static T Manager<T>(string name) where T : MonoBehaviour, new()
    {
        var manager = new GameObject(name);
        manager.AddComponent<AudioSource>();
        return manager.AddComponent<T>();
    }

    static GameObject Placeholder(string name)
    {
        var placeholder = new GameObject(name);
        placeholder.AddComponent<Image>();
        placeholder.SetActive(false);
        return placeholder;
    }

    static void Fill(MonoBehaviour script)
    {
        foreach (var field in script.GetType().GetFields(Declared))
        {
            if (field.FieldType == typeof(GameObject))
                field.SetValue(script, Placeholder(field.Name));
            else if (field.FieldType == typeof(AudioClip))
                field.SetValue(script, new AudioClip(field.Name));
            else if (field.GetValue(script) is GameObject[] objects)
                for (var i = 0; i < objects.Length; i++)
                    objects[i] = Placeholder($"{field.Name}[{i}]");
            else if (field.GetValue(script) is Sprite[] sprites)
                for (var i = 0; i < sprites.Length; i++)
                    sprites[i] = new Sprite($"{field.Name}[{i}]");
        }
    }

    /// <summary>
    /// Each piece X_Go starts on face [0] of its sprites: X_Sp, or for the slots of an array,
    /// X{n}_Sp or X_{n}_Sp (Wine_Go[0] on Wine1_Sp, Iroiro1_Go[0] on Iroiro1_1_Sp).
    /// </summary>
    static void FirstFaces(MonoBehaviour script)
    {
        foreach (var field in script.GetType().GetFields(Declared).Where(f => f.Name.EndsWith("_Go")))
        {
            var stem = field.Name[..^3];
            var pieces = field.GetValue(script) as GameObject[] ?? new[] { (GameObject)field.GetValue(script) };
            for (var i = 0; i < pieces.Length; i++)
            {
                var faces = new[] { $"{stem}_Sp", $"{stem}{i + 1}_Sp", $"{stem}_{i + 1}_Sp" }
                    .Select(name => script.GetType().GetField(name)?.GetValue(script) as Sprite[])
                    .FirstOrDefault(sprites => sprites != null);
                if (faces != null)
                    pieces[i].GetComponent<Image>().sprite = faces[0];
            }
        }
    }
}
