// Stand-in for spine-unity's Spine.Unity.SkeletonGraphic (a skeleton shown as a UI graphic) and its
// SkeletonDataAsset (the exported skeleton JSON). On Awake the graphic reads its data asset and makes its
// Skeleton and AnimationState; every frame it moves the AnimationState on by Time.deltaTime times its
// timeScale, unless frozen. Nothing is drawn.
using Spine;
using UnityEngine;
using UnityEngine.UI;

namespace Spine.Unity
{
    public class SkeletonDataAsset : UnityEngine.Object
    {
        public TextAsset skeletonJSON;
        SkeletonData m_data;

        /// <summary>The skeleton data read from skeletonJSON (once); null without one.</summary>
        public SkeletonData GetSkeletonData(bool quiet)
        {
            if (m_data == null && skeletonJSON != null) m_data = SkeletonData.ReadJson(skeletonJSON.name, skeletonJSON.text);
            if (m_data == null && !quiet) Debug.LogError("Skeleton JSON file not set for SkeletonData asset: " + name);
            return m_data;
        }
    }

    public class SkeletonGraphic : MaskableGraphic
    {
        public SkeletonDataAsset skeletonDataAsset;
        public float timeScale = 1f;
        public bool freeze;

        public Skeleton Skeleton { get; private set; }
        public Spine.AnimationState AnimationState { get; private set; }
        public bool IsValid => Skeleton != null;

        protected virtual void Awake() => Initialize(false);

        /// <summary>Builds the skeleton and its animation state from the data asset; with overwrite, again even when built.</summary>
        public void Initialize(bool overwrite)
        {
            if (IsValid && !overwrite) return;
            SkeletonData data = skeletonDataAsset != null ? skeletonDataAsset.GetSkeletonData(false) : null;
            if (data == null) return;
            Skeleton = new Skeleton(data);
            AnimationState = new Spine.AnimationState(data);
        }

        protected virtual void Update()
        {
            if (freeze || AnimationState == null) return;
            AnimationState.Update(Time.deltaTime * timeScale);
        }
    }
}
