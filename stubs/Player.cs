// Stand-in for the Unity player: calls Start, then Update for each frame.
using UnityEngine;

var character = new BasicController();
foreach (var checkbox in args)
{
    var field = typeof(BasicController).GetField(checkbox)!;
    field.SetValue(character, !(bool)field.GetValue(character)!);
}
character.SendMessage("Start");
while (Console.ReadLine() is string line)
{
    Input.frame = line.Split(' ');
    character.SendMessage("Update");
    Console.WriteLine(character.transform.eulerAngles.y);
}
