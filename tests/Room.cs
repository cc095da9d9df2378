using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The stand-in for Unity is static: one room at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Room
{
    /// <summary>A new start of the room, from a saved game that holds only these keys, each set to 1.</summary>
    public static Scene Start(params string[] saved)
    {
        PlayerPrefs.DeleteAll();
        foreach (var key in saved)
            PlayerPrefs.SetInt(key, 1);
        return new Scene();
    }

    public static void Press(this Scene room, params string[] buttons)
    {
        foreach (var button in buttons)
            Assert.True(room.Press(button), button);
    }

    public static void Frames(int count)
    {
        for (var i = 0; i < count; i++)
            Engine.Frame();
    }

    public static string At(this GameObject piece) => piece.transform.localPosition.ToString();

    public static string Face(this GameObject piece) => piece.GetComponent<Image>().sprite?.name;

    /// <summary>What the speaker plays while the action runs.</summary>
    public static string Heard(Action action)
    {
        var console = Console.Out;
        var heard = new StringWriter();
        Console.SetOut(heard);
        try
        {
            action();
        }
        finally
        {
            Console.SetOut(console);
        }
        return heard.ToString();
    }
}
