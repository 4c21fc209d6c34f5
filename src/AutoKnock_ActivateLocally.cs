/*
 * Harmony prefix that replaces the AutoKnock effect with its own stability hit and skips the
 * game's method.
 */
using HarmonyLib;
using UnityEngine;

namespace RaidMode
{
    [HarmonyPatch(typeof(AutoKnock), "ActivateLocally")]
    public class AutoKnock_ActivateLocally
    {
        public static bool Prefix(AutoKnock __instance, Character _affectedCharacter, object[] _infos, bool ___Down)
        {
            Vector3 attackHitPoint = (Vector3)_infos[1];
            // With ___Down the whole stability is taken; otherwise stability minus 49 is clamped
            // to 1–51, so 100 gives 51 and 30 gives 1.
            At.Invoke(_affectedCharacter, "StabilityHit", new object[] { ___Down ? _affectedCharacter.Stability : Mathf.Clamp(_affectedCharacter.Stability - 49f, 1f, 51f), Vector3.Angle(_affectedCharacter.transform.forward, -attackHitPoint), false, __instance.OwnerCharacter });

            // Returning false skips the original ActivateLocally.
            return false;
        }
    }
}
