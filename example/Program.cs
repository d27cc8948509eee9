// Plays the loader's and the game's part for the plug-in.
using System;
using UnityEngine;

new HotPins.Plugin();
var minimap = new Minimap();
new Player().transform.position = new Vector3 { x = float.Parse(args[0]), y = float.Parse(args[1]), z = float.Parse(args[2]) };
// Another player joins.
Player.m_spawnRemote = true;
new Player();
var terminal = new Terminal();
string line;
while ((line = Console.ReadLine()) != null)
{
    terminal.TryRunCommand(line);
}
foreach (var pin in minimap.m_pins)
{
    Console.WriteLine($"pin '{pin.m_name}' at {pin.m_pos}");
}
