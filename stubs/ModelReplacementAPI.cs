// Stand-in for the ModelReplacementAPI mod: it keeps which body replacement each suit gets, and
// gives a player who puts a suit on that replacement with its model.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace ModelReplacement
{
    public static class ModelReplacementAPI
    {
        private static readonly Dictionary<string, Type> suits = new Dictionary<string, Type>();

        public static void RegisterSuitModelReplacement(string suitNameToReplace, Type type) => suits[suitNameToReplace] = type;

        // A player puts the suit on: its body replacement with the model built, or null if none.
        public static BodyReplacementBase PutOnSuit(string suitName)
        {
            if (!suits.TryGetValue(suitName, out var type)) return null;
            var body = (BodyReplacementBase)Activator.CreateInstance(type);
            body.Awake();
            return body;
        }
    }

    public abstract class BodyReplacementBase
    {
        public GameObject replacementModel;

        internal void Awake() => replacementModel = LoadAssetsAndReturnModel();

        protected abstract GameObject LoadAssetsAndReturnModel();
    }
}
