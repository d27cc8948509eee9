/*
 * Stores the game's minimap and its pin list when the minimap wakes, through a Harmony postfix,
 * and returns both by reference; before that, the instance is null and the list is an empty
 * placeholder.
 */
using System.Collections.Generic;
using HarmonyLib;
using UnityEngine;

namespace HotPins
{
    class GameMinimap
    {
        private static Minimap instance;

        public static ref Minimap GetInstance()
        {
            return ref GameMinimap.instance;
        }

        private static List<Minimap.PinData> pinList = new List<Minimap.PinData>();

        public static ref List<Minimap.PinData> GetPinList()
        {
            return ref GameMinimap.pinList;
        }

        [HarmonyPatch(typeof(Minimap), "Awake")]
        private class GetMinimapInstance
        {
            private static void Postfix(ref Minimap ___m_instance, ref List<Minimap.PinData> ___m_pins)
            {
                GameMinimap.instance = ___m_instance;
                // From here, the pin list shares one list object with the minimap's own pins.
                GameMinimap.pinList = ___m_pins;
            }
        }
    }
}
