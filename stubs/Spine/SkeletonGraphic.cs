// Stand-in for spine-unity's Spine.Unity.SkeletonGraphic (a skeleton shown as a UI graphic) and its
// SkeletonDataAsset (the exported skeleton JSON). On Awake, or when first read, the graphic reads its data
// asset and makes its Skeleton and AnimationState; every frame it moves the AnimationState on by
// Time.deltaTime times its timeScale, unless frozen. Nothing is drawn.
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

        Skeleton m_skeleton;
        Spine.AnimationState m_state;

        /// <summary>Built when first read, as spine-unity initialises on demand (before Awake too).</summary>
        public Skeleton Skeleton { get { Initialize(false); return m_skeleton; } }
        public Spine.AnimationState AnimationState { get { Initialize(false); return m_state; } }
        public bool IsValid => m_skeleton != null;

        protected virtual void Awake() => Initialize(false);

        /// <summary>Builds the skeleton and its animation state from the data asset; with overwrite, again even when built.</summary>
        public void Initialize(bool overwrite)
        {
            if (IsValid && !overwrite) return;
            SkeletonData data = skeletonDataAsset != null ? skeletonDataAsset.GetSkeletonData(false) : null;
            if (data == null) return;
            m_skeleton = new Skeleton(data);
            m_state = new Spine.AnimationState(data);
        }

        protected virtual void Update()
        {
            if (freeze || m_state == null) return;
            m_state.Update(Time.deltaTime * timeScale);
        }
    }
}
