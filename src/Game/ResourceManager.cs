using System.Collections.Generic;
using System.IO;
using Core;
using UnityEngine;

namespace Game
{
    /// <summary>
    /// Loads assets from the asset bundles under HotFixRes/m_root: an asset "dir/sub/Name.prefab" is in
    /// the bundle "dir/sub.ab", taken from persistent data (a hot update) before the package's copy.
    /// </summary>
    public class ResourceManager : Singleton<ResourceManager>
    {
        private const string BUNDLE_ROOT = "HotFixRes/m_root/";
        private readonly Dictionary<string, AssetBundle> mBundles = new Dictionary<string, AssetBundle>();
        private readonly List<string> mRoots = new List<string>();

        /// <summary>Finds the bundle folders; false when neither persistent data nor the package has one.</summary>
        public bool Initialize_Sync()
        {
            mRoots.Clear();
            foreach (string root in new[] { Application.persistentDataPath + "/" + BUNDLE_ROOT, FileUtils.getInstance().getStreamingAssetsPath() + BUNDLE_ROOT })
            {
                if (Directory.Exists(root))
                {
                    mRoots.Add(root);
                }
            }
            return mRoots.Count > 0;
        }

        /// <summary>Loads a prefab; throws FileNotFoundException when its bundle is missing.</summary>
        public GameObject LoadPrefab_Sync(string assetPath, string assetName)
        {
            AssetBundle bundle = LoadBundle(Path.GetDirectoryName(assetPath).Replace('\\', '/') + ".ab");
            return bundle.LoadAsset<GameObject>(assetName);
        }

        private AssetBundle LoadBundle(string bundleName)
        {
            AssetBundle bundle;
            if (mBundles.TryGetValue(bundleName, out bundle) && bundle != null)
            {
                return bundle;
            }
            foreach (string root in mRoots)
            {
                if (File.Exists(root + bundleName))
                {
                    bundle = AssetBundle.LoadFromFile(root + bundleName);
                    if (bundle != null)
                    {
                        mBundles[bundleName] = bundle;
                        return bundle;
                    }
                }
            }
            throw new FileNotFoundException("asset bundle not found: " + bundleName);
        }

        /// <summary>Unloads every bundle, so the next load reads the files again (after a hot update).</summary>
        public void ClearAll()
        {
            foreach (AssetBundle bundle in mBundles.Values)
            {
                if (bundle != null)
                {
                    bundle.Unload(false);
                }
            }
            mBundles.Clear();
        }
    }
}
