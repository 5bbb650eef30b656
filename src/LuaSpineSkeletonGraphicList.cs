/*
 * Plays a serialized list of Spine animations one after another on track 0 of a SkeletonGraphic.
 * Awake hooks the Spine Complete event. Each completion advances index and plays the next entry,
 * and playback stops once index passes the end of ListGraphicListDatas. With isAcitiveRestart set,
 * enabling the object resets index to 0 and starts the sequence over.
 */
using System;
using System.Collections.Generic;
using Spine;
using Spine.Unity;
using UnityEngine;


[Serializable]
public class LuaSpineSkeletonGraphicList : MonoBehaviour
{
    public SkeletonGraphic usespine;
    /// <summary>
    /// Position in ListGraphicListDatas of the entry now playing; it only moves forward until
    /// OnEnable resets it.
    /// </summary>
    private int index = 0;
    public List<GraphicListData> ListGraphicListDatas = new List<GraphicListData>();
    private List<string> animationNameList = new List<string>();
    private UnityEngine.Coroutine _coroutine;
    public bool isAcitiveRestart;

    [Serializable]
    public class GraphicListData
    {
        public string animationName;
        public bool isLoop = false;
    }

    // Use this for initialization
    void Awake()
    {
        usespine = GetComponent<SkeletonGraphic>();
        if (usespine != null && usespine.AnimationState != null)
        {
            usespine.AnimationState.Start += StartCallBackToLua;
            usespine.AnimationState.Complete += OnCompleteEvent;
            foreach (var animation in usespine.Skeleton.Data.Animations)
            {
                animationNameList.Add(animation.Name);
                Debug.LogError("AnimationName:" +animation.Name);
            }
        }
    }

    void StartCallBackToLua(TrackEntry trackEntry)
    {
      
    }

    /// <summary>
    /// A looping entry also raises Complete at the end of its first pass, so the sequence moves on
    /// after one loop.
    /// </summary>
    void OnCompleteEvent(TrackEntry trackEntry)
    {
        index++;
        PlayAnimation(index);
    }

    public string[] GetAnimationNameList()
    {
        return animationNameList.ToArray();
    }

    public void PlayAnimation(int entryIndex)
    {
        // An index past the end plays nothing, which ends the sequence; index keeps its value
        // until OnEnable resets it.
        if (entryIndex >= ListGraphicListDatas.Count)
        {
            return;
        }
        GraphicListData data = ListGraphicListDatas[entryIndex];
        if (usespine != null && usespine.AnimationState != null&&data!=null)
        {
            usespine.AnimationState.SetAnimation(0, data.animationName, data.isLoop);
        }
    }


    void OnEnable()
    {
        if (_coroutine != null)
        {
            StopCoroutine(_coroutine);
        }
        if (isAcitiveRestart)
        {
            index = 0;
            PlayAnimation(index);
        }
    }
    void OnDestroy()
    {
        if (usespine != null && usespine.AnimationState != null)
        {
            usespine.AnimationState.Start -= StartCallBackToLua;
            usespine.AnimationState.Complete -= OnCompleteEvent;
        }
    }
}
