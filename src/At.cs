/*
 * Calls a named method on an object by reflection, looking it up on the object's runtime type
 * through Harmony's AccessTools.
 */
using HarmonyLib;

namespace RaidMode
{
    public static class At
    {
        public static object Invoke(object instance, string method, object[] args) => AccessTools.Method(instance.GetType(), method).Invoke(instance, args);
    }
}
