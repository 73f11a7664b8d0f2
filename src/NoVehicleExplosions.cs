/*
 * Replaces vehicle damage handling with a Harmony prefix on EntityVehicle.ApplyDamage that returns
 * false on every path, so the game's own method never runs and health is clamped at 1 instead of
 * reaching zero.
 */
using HarmonyLib;
using System.Reflection;
using UnityEngine;

namespace SydeVia
{
    public class SydeVia : IModApi
    {
        public void InitMod(Mod _modInstance)
        {
            Harmony harmony = new Harmony(GetType().ToString());
            // PatchAll applies every Harmony-attributed class in this assembly, including the
            // prefix below.
            harmony.PatchAll(Assembly.GetExecutingAssembly());
        }
    }

    [HarmonyPatch(typeof(EntityVehicle))]
    public static class Patches_EntityVehicle
    {
        [HarmonyPrefix]
        [HarmonyPatch("ApplyDamage")]
        public static bool ApplyDamage(EntityVehicle __instance, ref int damage, float ___explodeHealth)
        {
            int h = __instance.Health;
            // A vehicle already at zero or less takes no further damage.
            if (h <= 0)
                return false;
            // Damage of 99999 or more counts as a one-shot hit.
            bool isOneShot = damage >= 99999;
            if (h == 1 || isOneShot)
            {
                if (SingletonMonoBehaviour<ConnectionManager>.Instance.IsServer)
                {
                    ___explodeHealth -= damage;
                    if (___explodeHealth <= 0f)
                    {
                        if (isOneShot || __instance.rand.RandomFloat < 0.2f)
                            return false;
                    }
                }
            }
            else
            {
                h -= damage;
                // Example: health 10 taking 15 damage gives -5, which is clamped to 1.
                if (h <= 1)
                {
                    h = 1;
                    ___explodeHealth = __instance.vehicle.GetMaxHealth() * 0.03f;
                }
                __instance.Health = h;
            }
            return false;
        }
    }
}
