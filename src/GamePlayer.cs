using HarmonyLib;
using UnityEngine;

namespace HotPins
{
    class GamePlayer
    {
        private static Player instance;

        public static Vector3 GetPosition()
        {
            // Throws if no local player has woken yet, since instance stays null until then.
            return GamePlayer.instance.transform.position;
        }

        [HarmonyPatch(typeof(Player), "Awake")]
        private class GetPlayerInstance
        {
            private static void Postfix(ref Player __instance)
            {
                // Each new local player replaces the last one stored.
                if (__instance.IsOwner())
                {
                    GamePlayer.instance = __instance;
                }
            }
        }
    }
}
