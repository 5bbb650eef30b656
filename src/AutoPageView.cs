using LuaInterface;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// 使用：将脚本挂载到ScrollView组件上，拖动翻页。
/// </summary>
public class AutoPageView : MonoBehaviour, IBeginDragHandler, IEndDragHandler
{
    /// <summary>
    /// Scroll positions are normalized. 0 is the first child and 1 is the last, and
    /// m_interHorizontal is the step between neighbouring children.
    /// </summary>
    private ScrollRect scrollRect;
    private int m_changeImgMinDis;
    /// <summary>
    /// The position the view eases toward after a drag or a turn. AvoidProblem keeps it within
    /// 0..1.
    /// </summary>
    private float m_targethorizontal;
    private bool m_isDrag;
    private bool m_isSliding;
    private float m_interHorizontal;
    private List<float> pages = new List<float>();
    private int currentPageIndex = -1;
    public int currentPage { get => currentPageIndex; }

    public int countPage { get => pages.Count; }

    /// <summary>
    /// 页面改变回调
    /// <para>返回：targerPageNub总页面数，currentPageIndex页面下标，0开始</para>
    /// </summary>
    public Action<int, int> OnPageChanged;//页面改变时回调函数
    /// <summary>
    /// Lerp speed per second. At 60 fps, each frame closes about 10/60, or one sixth, of the
    /// remaining gap.
    /// </summary>
    private float m_smooting = 10f; //平滑程度
    /// <summary>
    /// A swipe must cover this fraction of the shorter screen side to change page. On a 1080x1920
    /// screen that is 108 pixels.
    /// </summary>
    private float m_changeImgMinDisPercentage = 0.1f; //滑动速度多少切换下一张
    private bool m_isrelease = true;
    /// <summary>
    /// Once the view is within 0.01 of the target, it snaps exactly to the target and the slide
    /// ends.
    /// </summary>
    private float m_lerpHorizontal = 0.01f;
    private bool m_isFristIn = true;//第一次进入判断
    /// <summary>
    /// These are static, so SetToTurnPage affects every instance. A value of 2 makes UpdatePages
    /// count only the first two children.
    /// </summary>
    public static int m_especiallyIndex = 0; //特殊模式的标志更新player值 时间 1 2
    public static bool m_isTurn = false;
    private int m_activeObjNum = -1;
    private float m_pressDownPos; // 按下的x坐标
    private float m_pressUpPos;  // 抬起的x坐标
    void Start()
    {
        scrollRect = transform.GetComponent<ScrollRect>();
        //初始状态中，设置ScorllRect的组件，使其滑动页面在第一页
        scrollRect.horizontalNormalizedPosition = 0;
        if (Screen.width < Screen.height)
        {
            m_changeImgMinDis = (int)(Screen.width * m_changeImgMinDisPercentage);
        }
        else
        {
            m_changeImgMinDis = (int)(Screen.height * m_changeImgMinDisPercentage);
        }
      
    }
    void Update()
    {
        // Easing waits until UpdatePages has built more than one page.
        if (!m_isDrag && pages.Count > 1)
        {
            if (m_isSliding)
            {
                AvoidProblem();
                scrollRect.horizontalNormalizedPosition = Mathf.Lerp(scrollRect.horizontalNormalizedPosition, m_targethorizontal, Time.deltaTime * m_smooting);
                if (Mathf.Abs(scrollRect.horizontalNormalizedPosition - m_targethorizontal) < m_lerpHorizontal)
                {
                    scrollRect.horizontalNormalizedPosition = m_targethorizontal;
                    // The children are reordered before the indicator reads which child sits at
                    // the target index.
                    TargetObjMoveToMid();
                    UpDataNowIndicator();
                    m_isSliding = false;
                    m_isrelease = true;
                }
            }
        }
        // Pages are laid out on the first turn request or drag that finds shown children; later turns
        // reuse that layout, and a turn waits until there are pages.
        if (m_isTurn && !m_isDrag)
        {
              UpdatePages();
            if(m_activeObjNum<0)
            {
                return;
            }
            ToPage();
            UpDataNowIndicator();
        }

    }
    /// <summary>
    /// 拖动开始时候记录下位移量
    /// </summary>
    /// <param name="eventData"></param>
    public void OnBeginDrag(PointerEventData eventData)
    {
        m_isDrag = true;
        m_isSliding = false;
        m_pressDownPos = eventData.position.x;

    }
    /// <summary>
    /// 结束推拽找到最近的页面
    /// </summary>
    /// <param name="eventData"></param>
    public void OnEndDrag(PointerEventData eventData)
    {
        m_pressUpPos = eventData.position.x;
        m_isDrag = false;
        m_isrelease = true;
        UpdatePages();
        FindMinTarget();
        m_isSliding = true;
        UpDataNowIndicator();
    }
    /// <summary>
    /// 防止为外乱图片
    /// </summary>
    private void AvoidProblem()
    {
        if (m_targethorizontal > 1)
        {
            m_targethorizontal = 1;
        }
        if (m_targethorizontal < 0)
        {
            m_targethorizontal = 0;
        }
    }
    /// <summary>
    /// 找到要靠近的点
    /// </summary>
    public void FindMinTarget()
    {
        if(m_activeObjNum<=1)
        {
            return;
        }
        // Down minus up is positive when the finger moves left, which steps toward 1. A shorter
        // move leaves the target unchanged, so the view springs back.
        if (m_pressDownPos - m_pressUpPos > m_changeImgMinDis)
        {
            if (Mathf.Abs(m_targethorizontal - 1) < m_lerpHorizontal)
            {
                return;
            }
            m_targethorizontal += m_interHorizontal ;
        }
        if (m_pressDownPos - m_pressUpPos < -m_changeImgMinDis)
        {
            if (Mathf.Abs(m_targethorizontal - 0) < m_lerpHorizontal)
            {
                return;
            }
            m_targethorizontal -= m_interHorizontal ;
        }
    }
    /// <summary>
    /// 将靠近中央的图片变为中间的图片
    /// </summary>
    private void TargetObjMoveToMid()
    {
        // At the first edge, the last child moves to the front and the position shifts one step,
        // so the same image stays in view. The second branch mirrors this at the last edge, which
        // makes the pages loop.
        if (Math.Abs(m_targethorizontal - 0) <= m_lerpHorizontal)
        {
            GetActiveChild(m_activeObjNum).SetAsFirstSibling();
            scrollRect.horizontalNormalizedPosition = m_targethorizontal + m_interHorizontal;
            m_targethorizontal += m_interHorizontal;
         
        }
        if (Math.Abs(m_targethorizontal - 1) <= m_lerpHorizontal)
        {
            GetActiveChild(0).SetAsLastSibling();
            scrollRect.horizontalNormalizedPosition = m_targethorizontal - m_interHorizontal;
            m_targethorizontal -= m_interHorizontal;
        }
        
      
    }
    /// <summary>
    /// 更新当前为第几个
    /// </summary>
    private void UpDataNowIndicator()
    {
        if(m_activeObjNum<=0)
        {
            return;
        }
        AvoidProblem();
      
        // Rounds to the nearest child. With 4 children the step is 1/3, so a target of 0.66 gives
        // (int)(1.98+0.5) = 2.
        int index = (int)(m_targethorizontal / m_interHorizontal + 0.5f);
        string childName = GetActiveChild(index).name;
        // The page comes from the largest number m_activeObjNum+1..1 found in the child's name, so
        // children must carry their page number and "page10" is not read as 1. The page is that
        // number minus one; it is kept for currentPage and reported to OnPageChanged when it is set.
        for(int i=m_activeObjNum+1; i >= 1; i--)
        {
            if (childName.Contains(i.ToString()))
            {
                currentPageIndex = i - 1;
                OnPageChanged?.Invoke(pages.Count, i-1);
                return;
            }
        }
    }
    /// <summary>
    /// 根据孩子节点数量，初始化每页大小
    /// </summary>
    private void UpdatePages()
    {
        // Runs once per instance that finds shown children; later calls return immediately.
        if(m_isFristIn)
        {
            m_isFristIn = false;
        }
        else
        {
            return;
        }
        int childCount = 0;
        if(m_especiallyIndex==2)
        {
            childCount = 2;
        }
        else
        {
            childCount = scrollRect.content.childCount;
        }
        if (childCount <= 0)
        {
            m_isFristIn = true;
            return;
        }
      
        int activeCount = 0;
        for (int i = 0; i < childCount; i++)
        {
            if (scrollRect.content.GetChild(i).gameObject.activeSelf)
            {
                activeCount++;
            }

        }
        // Like pages and the layout, this counts only the active children.
        m_activeObjNum = activeCount - 1;
        if (activeCount == 0)
        { m_isFristIn = true; }
        else
        {
            pages.Clear();
            //比如有3个子节点，则分别位于0,1/2,1
            for (int i = 0; i < activeCount; i++)
            {
                float pagePosition = 0;

                if (activeCount != 1)
                {
                    // For example, three active children give 0, 0.5 and 1.
                    pagePosition = (float)i / (activeCount - 1);
                }
                pages.Add(pagePosition);
            }
            m_interHorizontal = 1 / (float)m_activeObjNum;
        }

    }
    /// <summary>
    /// The index-th active child of the content, as the layout places them.
    /// </summary>
    private Transform GetActiveChild(int index)
    {
        for (int i = 0; i < scrollRect.content.childCount; i++)
        {
            Transform child = scrollRect.content.GetChild(i);
            if (child.gameObject.activeSelf && index-- == 0)
            {
                return child;
            }
        }
        return null;
    }
    public void ToPage()
    {

        m_targethorizontal += m_interHorizontal;
        m_isSliding = true;
        // Clearing the flag means each turn request is used only once.
        m_isTurn = false;

    }
    public static void SetToTurnPage(int especiallyIndex,bool isTurn)
    {
        m_especiallyIndex = especiallyIndex;
        m_isTurn = isTurn;
    }

}
