// The host's part: the loader starts the plug-in, then a player puts on each suit named.
using BepInEx.Bootstrap;
using ModelReplacement;

Chainloader.StartPlugin(typeof(Plugin));
foreach (var suit in args.Length > 0 ? args : new[] { "g_rfieId" })
{
    var body = ModelReplacementAPI.PutOnSuit(suit);
    System.Console.WriteLine(body == null ? $"{suit}: no replacement" : $"{suit}: {body.GetType().Name}, model {body.replacementModel?.name}");
}
