// Plays the Unity engine's part on the stand-in in stubs/: builds the scene, then runs the player loop on commands from standard input.
using UnityEngine;
var orby = new GameObject("orby");
orby.AddComponent<Rigidbody2D>();
orby.AddComponent<orby_old>();
new GameObject("orby_spot");
var helper = new GameObject("helper").AddComponent<GUIText>();
var menu = new GameObject("menu");
menu.AddComponent<JSUseExample>();
menu.AddComponent<PlayService>();
new GameObject("exit").AddComponent<_exitGame>();
GameObject.Broadcast("Start");
while (!Application.quit && Console.ReadLine()?.Split(' ') is { } command)
{
    if (command[0] == "drag")
    {
        // A drag first points the mouse at orby so OnMouseDown fires on it, then moves the pointer
        // to the given x and y for the drag and release; all three happen before any frame runs.
        Input.mousePosition = orby.transform.position;
        orby.SendMessage("OnMouseDown");
        Input.mousePosition = new(float.Parse(command[1]), float.Parse(command[2]), 0);
        orby.SendMessage("OnMouseDrag");
        orby.SendMessage("OnMouseUp");
    }
    if (command[0] == "click")
    {
        // GUI.Button returns true for this name only during the first frame's OnGUI, because
        // clicked is cleared after that frame.
        GUI.clicked = command[1];
        GameObject.Find(command[1])?.SendMessage("OnClick");
    }
    // At the stub's 0.02 step, 1000 frames give each command twenty simulated seconds.
    for (var frame = 0; frame < 1000; frame++)
    {
        foreach (var message in new[] { "Update", "OnGUI", "FixedUpdate" }) GameObject.Broadcast(message);
        GUI.clicked = null;
    }
    // TrimEnd drops the trailing space when the helper text is empty or null.
    Console.WriteLine($"{orby.transform.position.x:0.##} {orby.transform.position.y:0.##} {helper.text}".TrimEnd());
}
GameObject.Broadcast("OnApplicationQuit");
