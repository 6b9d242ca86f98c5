/*
 * A second body replacement that reads the same prefab with no null check, so the bundle must
 * already be loaded.
 */
using BepInEx;
using BepInEx.Logging;
using BepInEx.Bootstrap;
using HarmonyLib;
using UnityEngine;
using ModelReplacement;


namespace ModelReplacement
{
    public class MRG_RFIEID_ : BodyReplacementBase
    {

        protected override GameObject LoadAssetsAndReturnModel()
        {
            return Assets.MainAssetBundle.LoadAsset<GameObject>("g_rfieid");
        }

    }
}
