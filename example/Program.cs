// Plays Unity's part for the room: builds the scene, starts the scripts, and reads one button
// name a line from standard input. After each press it prints what changed on screen.
using UnityEngine;
using UnityEngine.UI;

var scene = new Scene();
string line;
while ((line = Console.ReadLine()) != null)
{
    var button = line.Trim();
    if (button.Length == 0)
        continue;
    var before = Engine.Objects.ToDictionary(o => o, Look);
    if (!scene.Press(button))
    {
        Console.WriteLine($"no button is named {button}");
        continue;
    }
    var changed = false;
    foreach (var (piece, was) in before)
    {
        var now = Look(piece);
        changed |= now != was;
        if (now.Shown != was.Shown)
            Console.WriteLine($"{piece.name} {(now.Shown ? "shown" : "hidden")}");
        if (now.Sprite != was.Sprite)
            Console.WriteLine($"{piece.name} shows {now.Sprite}");
        if (now.Place != was.Place)
            Console.WriteLine($"{piece.name} moved to {now.Place}");
    }
    if (!changed)
        Console.WriteLine("nothing changed on screen");
}
PlayerPrefs.Save();

static (bool Shown, string Sprite, string Place) Look(GameObject piece) =>
    (piece.activeSelf, piece.GetComponent<Image>()?.sprite?.name, piece.transform.localPosition.ToString());
