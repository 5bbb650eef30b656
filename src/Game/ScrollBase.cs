using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace Game
{
    /// <summary>
    /// A ScrollRect on a root node that scrolls a row (or column) of equal children made from one
    /// template. The root's sizeDelta is the viewport; the children sit in a content node laid out one
    /// after another, and the content grows by one child size per child along the scroll axis.
    /// Subclasses measure the children (InitChildInfor), build the content (InitContainer) and size it
    /// (RefreshContainerSize) their own way.
    /// </summary>
    public class ScrollBase : ScrollRect
    {
        protected const string NAME_CONTAINER = "scroll_container";

        protected RectTransform m_rootRect;
        protected GameObject m_sonPrefab;
        protected Vector2 m_sonSize = Vector2.zero;
        protected bool m_isVertical;
        protected List<Transform> m_arrChild;
        protected RectTransform m_contentContainer;

        public bool Init(Transform parent, GameObject sonPrefab, bool isVertical)
        {
            if (null == parent || null == sonPrefab)
            {
                Log.LogDebug.PrintError("ScrollBase.Init: parent or son prefab is null!");
                return false;
            }

            m_rootRect = parent.GetComponent<RectTransform>();
            if (null == m_rootRect)
            {
                Log.LogDebug.PrintError("ScrollBase.Init: parent has no RectTransform!");
                return false;
            }

            m_sonPrefab = sonPrefab;
            m_isVertical = isVertical;
            horizontal = !isVertical;
            vertical = isVertical;

            // The container is sized from the child size, so the child is measured first.
            if (!InitChildInfor() || !InitContainer())
            {
                return false;
            }

            m_arrChild = new List<Transform>();
            RefreshContainerSize();
            return true;
        }

        protected virtual bool InitChildInfor()
        {
            RectTransform sonRect = m_sonPrefab.GetComponent<RectTransform>();
            if (null == sonRect)
            {
                Log.LogDebug.PrintError("ScrollBase: the son prefab has no RectTransform!");
                return false;
            }

            m_sonSize = sonRect.sizeDelta;
            return true;
        }

        protected virtual bool InitContainer()
        {
            // The content hangs from the root's top-left corner and grows right or down.
            GameObject goContainer = new GameObject(NAME_CONTAINER, typeof(RectTransform));
            m_contentContainer = goContainer.GetComponent<RectTransform>();
            m_contentContainer.SetParent(transform, false);
            m_contentContainer.anchorMin = m_contentContainer.anchorMax = m_contentContainer.pivot = Vector2.up;
            m_contentContainer.sizeDelta = m_rootRect.sizeDelta;

            HorizontalOrVerticalLayoutGroup layout;
            if (m_isVertical)
            {
                layout = goContainer.AddComponent<VerticalLayoutGroup>();
            }
            else
            {
                layout = goContainer.AddComponent<HorizontalLayoutGroup>();
            }
            layout.childAlignment = TextAnchor.UpperLeft;
            layout.spacing = 0;
            layout.childControlWidth = false;
            layout.childControlHeight = false;
            layout.childForceExpandWidth = false;
            layout.childForceExpandHeight = false;

            content = m_contentContainer;
            return true;
        }

        protected virtual void RefreshContainerSize()
        {
            Vector2 containerSize = m_rootRect.sizeDelta;
            int count = null == m_arrChild ? 0 : m_arrChild.Count;
            if (m_isVertical)
            {
                containerSize.y = count * m_sonSize.y;
            }
            else
            {
                containerSize.x = count * m_sonSize.x;
            }
            m_contentContainer.sizeDelta = containerSize;
        }

        /// <summary>
        /// Adds a copy of the son template as the last child (active or not, as asked) and returns it.
        /// </summary>
        public Transform AddChild(bool bActive)
        {
            GameObject goChild = GameObject.Instantiate(m_sonPrefab);
            Transform child = goChild.transform;
            child.SetParent(m_contentContainer);
            child.localScale = Vector3.one;
            child.localEulerAngles = Vector3.zero;
            child.SetAsLastSibling();
            goChild.GetComponent<RectTransform>().sizeDelta = m_sonSize;
            goChild.SetActive(bActive);

            m_arrChild.Add(child);
            RefreshContainerSize();
            return child;
        }

        /// <summary>
        /// Takes the child at index out of the view, destroying it or detaching it from the content.
        /// </summary>
        public bool RemoveChild(int index, bool bDestroy)
        {
            if (null == m_arrChild || index < 0 || index >= m_arrChild.Count)
            {
                Log.LogDebug.PrintError("ScrollBase.RemoveChild: index out of range!");
                return false;
            }

            Transform child = m_arrChild[index];
            m_arrChild.RemoveAt(index);
            if (bDestroy)
            {
                GameObject.Destroy(child.gameObject);
            }
            else
            {
                child.SetParent(null);
            }

            RefreshContainerSize();
            return true;
        }
    }
}
