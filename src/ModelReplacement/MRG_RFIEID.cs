/*
 * Defines the body replacement that the plugin registers, whose model is the named prefab in the
 * shared asset bundle, and declares the attribute type that the assembly-level attributes above
 * refer to.
 */
using BepInEx;
using BepInEx.Logging;
using BepInEx.Bootstrap;
using HarmonyLib;
using System.Reflection;
using UnityEngine;
using System.Runtime.CompilerServices;
using System;
using Microsoft.CodeAnalysis;

[assembly: IgnoresAccessChecksTo("netstandard")]
[assembly: IgnoresAccessChecksTo("ModelReplacementAPI")]
[assembly: IgnoresAccessChecksTo("UnityEngine.CoreModule")]
[assembly: IgnoresAccessChecksTo("BepInEx")]
[assembly: IgnoresAccessChecksTo("0Harmony")]
[assembly: IgnoresAccessChecksTo("UnityEngine.AssetBundleModule")]


namespace System.Runtime.CompilerServices {
    /// <summary>
    /// The assembly attributes naming this type need it to exist in this assembly, and its
    /// constructor discards the name it is given.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    internal sealed class IgnoresAccessChecksToAttribute : Attribute {
        public IgnoresAccessChecksToAttribute(string assemblyName) { }
    }
}
namespace Microsoft.CodeAnalysis {
    internal sealed class EmbeddedAttribute : System.Attribute { }
}

namespace ModelReplacement {
    public class MRG_RFIEID : BodyReplacementBase {

        protected override GameObject LoadAssetsAndReturnModel() {
            // If PopulateAssets has not loaded the bundle, the null-conditional call returns null
            // instead of throwing.
            return Assets.MainAssetBundle?.LoadAsset<GameObject>("g_rfieid");
        }
    }
}
