/*
 * On Awake, Harmony applies the patch classes in this assembly under the id "hotpins".
 */
using BepInEx;
using HarmonyLib;

namespace HotPins
{
    [BepInPlugin("hotpins", "HotPins", "1.0.0")]
    public class Plugin : BaseUnityPlugin
    {
        private void Awake()
        {
            new Harmony("hotpins").PatchAll();
        }
    }
}
