// Stand-in for Unity's GameObject and AssetBundle. A bundle here is plain text, one prefab name a
// line, not one built in the Unity editor.
using System;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public class GameObject
    {
        public string name;

        public GameObject(string name) => this.name = name;
    }

    public class AssetBundle
    {
        private GameObject[] prefabs;

        public static AssetBundle LoadFromStream(Stream stream) => new AssetBundle
        {
            prefabs = new StreamReader(stream).ReadToEnd()
                .Split('\n', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries)
                .Select(name => new GameObject(name)).ToArray()
        };

        // Matches the name without regard to case; null if no asset has it.
        public T LoadAsset<T>(string name) where T : class =>
            prefabs.FirstOrDefault(p => string.Equals(p.name, name, StringComparison.OrdinalIgnoreCase)) as T;
    }
}
