/*
 * Adds an "addpin" console command that runs AddPin.Run, created after each Terminal.Awake through
 * a Harmony postfix.
 */
using HarmonyLib;
using UnityEngine;

namespace HotPins
{
    class GameTerminal
    {
        [HarmonyPatch(typeof(Terminal), "Awake")]
        private class AddTerminalCommand
        {
            /// <summary>
            /// Harmony runs this after the patched Awake returns.
            /// </summary>
            static void Postfix()
            {
                new Terminal.ConsoleCommand("addpin", "create a pin", AddPin.Run);
            }
        }
    }
}
