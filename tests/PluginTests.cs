/*
 * Checks the plug-in through the loader: starting it logs and fills the static
 * Assets.MainAssetBundle, a second PopulateAssets keeps that bundle, registered suits get a body
 * whose model is G_RFIEID, and a suit put on with no bundle gets no model. The tests share static
 * state, so each sets or restores what it relies on.
 */
using System;
using System.IO;
using BepInEx.Bootstrap;
using Xunit;

namespace ModelReplacement.Tests
{
    // One class: the bundle and the suits are static, so its tests run one at a time.
    public class PluginTests
    {
        [Fact]
        public void PluginStartsLoadsTheBundleOnceAndLogs()
        {
            var console = Console.Out;
            var output = new StringWriter();
            Console.SetOut(output);
            // Cleared so that only the startup can load the bundle.
            Assets.MainAssetBundle = null;
            Chainloader.StartPlugin(typeof(Plugin));
            var bundle = Assets.MainAssetBundle;
            Assets.PopulateAssets();
            Console.SetOut(console);

            Assert.Same(bundle, Assets.MainAssetBundle);
            Assert.Contains("ModelReplacement.g_rfieId", output.ToString());
            Assert.Contains("Plugin com.jalvilio.g_rfieId is loaded!", output.ToString());
        }

        [Fact]
        public void SuitsGetTheirModel()
        {
            Chainloader.StartPlugin(typeof(Plugin));
            ModelReplacementAPI.RegisterSuitModelReplacement("twin", typeof(MRG_RFIEID_));

            var body = ModelReplacementAPI.PutOnSuit("g_rfieId");
            Assert.IsType<MRG_RFIEID>(body);
            Assert.Equal("G_RFIEID", body.replacementModel.name);
            Assert.Equal("G_RFIEID", ModelReplacementAPI.PutOnSuit("twin").replacementModel.name);
            // Unregistered names fail the dictionary lookup, so PutOnSuit returns null.
            Assert.Null(ModelReplacementAPI.PutOnSuit("Orange suit"));
        }

        [Fact]
        public void SuitGetsNoModelBeforeTheBundleIsLoaded()
        {
            Chainloader.StartPlugin(typeof(Plugin));
            var bundle = Assets.MainAssetBundle;
            Assets.MainAssetBundle = null;
            try
            {
                Assert.Null(ModelReplacementAPI.PutOnSuit("g_rfieId").replacementModel);
            }
            finally
            {
                // Restored so later tests see the loaded bundle.
                Assets.MainAssetBundle = bundle;
            }
        }
    }
}
