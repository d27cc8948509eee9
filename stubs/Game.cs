// Plain stand-ins for the game, its engine and BepInEx, with only the members the plug-in uses.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;

        public override string ToString() => $"({x}, {y}, {z})";
    }

    public class Transform
    {
        public Vector3 position;
    }

    public class MonoBehaviour
    {
        public Transform transform = new Transform();

        public MonoBehaviour()
        {
            // This stub runs Awake from the constructor, but in Unity the engine calls Awake and a
            // MonoBehaviour is not created with new.
            GetType().GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);
        }
    }
}

namespace BepInEx
{
    public class BepInPlugin : Attribute
    {
        /// <summary>
        /// This stub discards its arguments, but BepInEx keeps the GUID, name and version.
        /// </summary>
        public BepInPlugin(string guid, string name, string version)
        {
        }
    }

    public class BaseUnityPlugin : UnityEngine.MonoBehaviour
    {
    }
}

public class Minimap : UnityEngine.MonoBehaviour
{
    private static Minimap m_instance;
    public List<PinData> m_pins = new List<PinData>();

    private void Awake()
    {
        m_instance = this;
    }

    public class PinData
    {
        public string m_name;
        public UnityEngine.Vector3 m_pos;
    }
}

public class Player : UnityEngine.MonoBehaviour
{
    public static bool m_spawnRemote;
    private bool m_owner = !m_spawnRemote;

    public bool IsOwner() => m_owner;

    private void Awake()
    {
    }
}

public class Terminal : UnityEngine.MonoBehaviour
{
    private static Dictionary<string, ConsoleEvent> commands = new Dictionary<string, ConsoleEvent>();

    private void Awake()
    {
    }

    public void TryRunCommand(string line)
    {
        var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (words.Length > 0 && commands.TryGetValue(words[0], out var action))
        {
            action(new ConsoleEventArgs { Args = words });
        }
    }

    public delegate void ConsoleEvent(ConsoleEventArgs args);

    public class ConsoleEventArgs
    {
        public string[] Args;
    }

    public class ConsoleCommand
    {
        public ConsoleCommand(string command, string description, ConsoleEvent action)
        {
            commands[command] = action;
        }
    }
}
