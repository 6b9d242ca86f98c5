/*
 * Loads one embedded asset bundle into a shared static field so the body replacement classes can
 * read their prefab from it. PopulateAssets must run before any of them loads a model.
 */
using UnityEngine;
using System.Reflection;
using System;
using System.IO.Compression;
using BepInEx;

namespace ModelReplacement
{
    public static class Assets
    {
        public static string mainAssetBundleName = "g_rfieId";
        public static AssetBundle MainAssetBundle = null;

        /// <summary>
        /// Spaces become underscores so the name matches the prefix used for embedded resource
        /// names.
        /// </summary>
        private static string GetAssemblyName() => Assembly.GetExecutingAssembly().GetName().Name.Replace(" ", "_");

        public static void PopulateAssets()
        {
            // After the first load this check turns repeat calls into no-ops, and the bundle
            // already loaded is kept.
            if (MainAssetBundle == null)
            {
                Console.WriteLine(GetAssemblyName() + "." + mainAssetBundleName);
                using (var assetStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(GetAssemblyName() + "." + mainAssetBundleName))
                {
                    MainAssetBundle = AssetBundle.LoadFromStream(assetStream);
                }
            }
        }
    }
}
