/*
 * Draws one or more holes in a full-screen Image and lets taps through only inside them. Holes are
 * screen-pixel Vector4s in a list, each with a flag in a dictionary. A circle is stored as
 * (centerX, centerY, radius, 0). A rectangle is stored as (left, bottom, width, height), and its
 * given position is its top-left corner. Each RefreshMask overload converts world positions to
 * screen pixels, adds holes, then RefreshRender pushes count, list and shape to the material.
 * Awake must have run first, since it creates the collections and grabs the material.
 */
using Core;
using LitJson;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace Game
{
    [RequireComponent(typeof(Image))]
    [AddComponentMenu("UI/HollowOutMask")]
    public class HollowOutMask : MonoBehaviour, ICanvasRaycastFilter
    {
        /// <summary>
        /// Holds the holes in the order added; its entries are the keys looked up in
        /// maskCircleAvailableDic.
        /// </summary>
        List<Vector4> maskCirclePosList;
        /// <summary>
        /// Keyed by the hole vector itself. A hole whose flag is true is drawn but still blocks
        /// taps. Entries are dropped together with the holes (ClearHoles), so an identical hole
        /// listed twice at once keeps its first flag, and one added again later takes its new flag.
        /// </summary>
        Dictionary<Vector4, bool> maskCircleAvailableDic;
        Camera camera;
        Image img;
        Material material;

        /// <summary>
        /// Default circle radius in screen pixels, used when a given radius is zero or negative.
        /// </summary>
        static float radius = 230;

        /// <summary>
        /// Default rectangle width or height in pixels, used only when the given value is negative.
        /// </summary>
        static float rectLen = 180;

        /// <summary>
        /// Only one shape kind is held at a time, and every RefreshMask clears the holes when the
        /// kind changes.
        /// </summary>
        ENUM_MASK_TYPE maskType;

        public enum ENUM_MASK_TYPE
        {
            EMT_CIRCLE,     // 圆
            EMT_RECTANGLE   // 矩形
        }

        void Awake()
        {
            maskCirclePosList = new List<Vector4>();
            maskCircleAvailableDic = new Dictionary<Vector4, bool>();

            // World positions are projected through this camera until RefreshCamera replaces it.
            camera = Camera.main;

            maskType = ENUM_MASK_TYPE.EMT_CIRCLE;

            img = this.transform.GetComponent<Image>();
            material = img.material;

            //重置一下
            material.SetInt("_Shape", (int)maskType);

            List<Vector4> pointList = new List<Vector4>();
            // Ten zero vectors with a count of ten seed the shader arrays. Unity fixes a material
            // array property's length at its first set, so this reserves room for ten holes.
            for (int i = 0; i < 10; i++)
            {
                pointList.Add(Vector4.zero);
            }

            material.SetInt("_Points_Num", pointList.Count);
            material.SetVectorArray("_Points", pointList);
        }

        /// <summary>
        /// Both collections are cleared together so every listed hole keeps a dictionary entry for
        /// JudgeCanPass to read.
        /// </summary>
        void ClearHoles()
        {
            maskCirclePosList.Clear();
            maskCircleAvailableDic.Clear();
        }

        /// <summary>
        /// Must follow every change to the holes or shape, since the material otherwise keeps
        /// showing the previous holes.
        /// </summary>
        void RefreshRender()
        {
            material.SetInt("_Points_Num", maskCirclePosList.Count);
            material.SetVectorArray("_Points", maskCirclePosList);
            material.SetInt("_Shape", (int)maskType);
        }

        /// <summary>
        /// Returns the pointer position unchanged, since holes are already stored in the same
        /// screen pixels.
        /// </summary>
        Vector2 ConvertPointerToRenderPos(Vector2 pointerPos)
        {
            Vector2 rPos = new Vector2();
            rPos.x = pointerPos.x;
            rPos.y = pointerPos.y;
            return rPos;
        }

        /// <summary>
        /// Returns true when the point lies inside any hole whose flag is false. With no holes, or
        /// only flagged holes, it returns false and the tap is blocked.
        /// </summary>
        bool JudgeCanPass(Vector2 pointerPos)
        {
            if (maskCirclePosList == null || 0 >= maskCirclePosList.Count)
            {
                return false;
            }
            Vector2 renderPos = ConvertPointerToRenderPos(pointerPos);

            // 圆形遮罩 检测点击位置是否在可点击范围内
            if (maskType == ENUM_MASK_TYPE.EMT_CIRCLE)
            {
                // Example: hole (500,300,230,0) and a tap at (600,300) give a distance of 100,
                // which is within 230, so the tap passes.
                foreach (var maskCirclePos in maskCirclePosList)
                {
                    if (!maskCircleAvailableDic[maskCirclePos])
                    {
                        Vector2 pos = new Vector2(maskCirclePos.x, maskCirclePos.y);
                        //判断触点是否在圆内
                        if (Vector2.Distance(renderPos, pos) <= maskCirclePos.z)
                        {
                            return true;
                        }
                    }
                }
            }
            else if(maskType == ENUM_MASK_TYPE.EMT_RECTANGLE)
            {
                foreach (var maskCirclePos in maskCirclePosList)
                {
                    if (!maskCircleAvailableDic[maskCirclePos])
                    {
                        // Bounds are inclusive on all four edges, measured from the stored
                        // bottom-left corner.
                        if (
                            renderPos.x <= maskCirclePos.x + maskCirclePos.z
                            && renderPos.x >= maskCirclePos.x
                            && renderPos.y >= maskCirclePos.y
                            && renderPos.y <= maskCirclePos.y + maskCirclePos.w
                            )
                        {
                            return true;
                        }
                    }
                }
            }

            return false;
        }

        bool ICanvasRaycastFilter.IsRaycastLocationValid(Vector2 sp, Camera eventCamera)
        {
            // Returning false makes this Image not hit, so taps inside an open hole reach the UI
            // beneath.
            return !JudgeCanPass(sp);
        }

        /// <summary>
        /// 刷新相机
        /// </summary>
        /// <param name="cam"></param>
        public void RefreshCamera(Camera cam)
        {
            // Only later conversions use the new camera; holes already stored keep their old
            // screen positions.
            camera = cam;
        }

        /// <summary>
        /// 刷新遮罩
        /// </summary>
        /// <param name="worldPos"></param>
        public void RefreshMask(Vector3 worldPos, float r, bool mask, bool clear)
        {
            // Zero and negative radii both fall back to the default of 230.
            if (r <= 0)
                r = radius;
            if (clear)
                ClearHoles();

            // 重置 维护一种类型遮罩
            if (maskType != ENUM_MASK_TYPE.EMT_CIRCLE)
                ClearHoles();
            maskType = ENUM_MASK_TYPE.EMT_CIRCLE;

            // Going through viewport coordinates yields screen pixels, and the Vector2 drops the
            // depth.
            Vector2 screenPos = camera.ViewportToScreenPoint(camera.WorldToViewportPoint(worldPos));
            Vector4 maskCirclePos = new Vector4(screenPos.x, screenPos.y, r, 0);
            maskCirclePosList.Add(maskCirclePos);

            // A duplicate is still appended to the list and drawn again, but the dictionary keeps
            // its first flag.
            if (!maskCircleAvailableDic.ContainsKey(maskCirclePos))
            {
                maskCircleAvailableDic.Add(maskCirclePos, mask);
            }
            else
            {
                Debuger.LogError($"LOG FROM C# -----> HollowOutMask.RefreshMask() : 已经有相同的键，不能重复添加 {maskCirclePos}");
            }

            RefreshRender();
        }

        /// <summary>
        /// 刷新遮罩
        /// </summary>
        /// <param name="worldPos"></param>
        public void RefreshMask(Vector3 worldPos, float width, float height, bool mask, bool clear)
        {
            // Only negative sizes take the default, so a width or height of zero stays zero.
            if (0 > width)
                width = rectLen;
            if (0 > height)
                height = rectLen;
            if (clear)
                ClearHoles();

            // 重置 维护一种类型遮罩
            if (maskType != ENUM_MASK_TYPE.EMT_RECTANGLE)
                ClearHoles();
            maskType = ENUM_MASK_TYPE.EMT_RECTANGLE;

            Vector2 screenPos = camera.ViewportToScreenPoint(camera.WorldToViewportPoint(worldPos));
            // 如果是基于左下角点，所需要的
            Vector4 maskRectPos = new Vector4(screenPos.x, screenPos.y - height, width, height);
            maskCirclePosList.Add(maskRectPos);

            if (!maskCircleAvailableDic.ContainsKey(maskRectPos))
            {
                maskCircleAvailableDic.Add(maskRectPos, mask);
            }
            else
            {
                Debuger.LogError($"LOG FROM C# -----> HollowOutMask.RefreshMask() : 已经有相同的键，不能重复添加 {maskRectPos}");
            }

            RefreshRender();
        }

        /// <summary>
        /// 刷新遮罩 圆形 清理之前的遮罩区域
        /// </summary>
        /// <param name="worldPos"></param>
        public void RefreshMask(Vector3 worldPos, float r, bool mask)
        {
            // Always clears earlier holes first, so the circle becomes the only one.
            RefreshMask(worldPos, r, mask, true);
        }

        /// <summary>
        /// 刷新遮罩 矩形 清理之前的遮罩区域
        /// </summary>
        /// <param name="worldPos"></param>
        public void RefreshMask(Vector3 worldPos, float width, float height, bool mask)
        {
            // Always clears earlier holes first, so the rectangle becomes the only one.
            RefreshMask(worldPos, width, height, mask, true);
        }

        /// <summary>
        /// 刷新遮罩 json
        /// </summary>
        /// <param name="maskJsonData"></param>
        public void RefreshMask(JsonData maskJsonData, ENUM_MASK_TYPE maskType)
        {
            if (null == maskJsonData)
            {
                Debuger.LogError($"LOG FROM C# -----> HollowOutMask.RefreshMask() : Parameter illegal ! {maskJsonData}");
                return;
            }
            // 重置之前的遮罩区域
            if (this.maskType != maskType)
            {
                ClearHoles();
            }
            this.maskType = maskType;

            Vector2 screenPos;
            float x, y, z;
            float r = radius;
            float width = rectLen;
            float height = rectLen;
            bool bMask = false;
            // Each entry is read as an object with x, y, z world coordinates, r or width and
            // height, and mask.
            for (int i = 0; i < maskJsonData.Count; ++i)
            {
                try
                {
                    // A failed parse writes 0, so an unreadable coordinate becomes 0 rather than
                    // keeping the previous entry's value.
                    float.TryParse(maskJsonData[i]["x"].ToString(), out x);
                    float.TryParse(maskJsonData[i]["y"].ToString(), out y);
                    float.TryParse(maskJsonData[i]["z"].ToString(), out z);
                    screenPos = camera.ViewportToScreenPoint(camera.WorldToViewportPoint(new Vector3(x, y, z)));

                    // 圆
                    if (maskType == ENUM_MASK_TYPE.EMT_CIRCLE)
                    {
                        float.TryParse(maskJsonData[i]["r"].ToString(), out r);
                        // An unparsable radius reads as 0 and takes the default. An unparsable
                        // width or height also reads as 0 but stays 0.
                        if (0 >= r)
                            r = radius;
                    }
                    // 矩形
                    else if (maskType == ENUM_MASK_TYPE.EMT_RECTANGLE)
                    {
                        float.TryParse(maskJsonData[i]["width"].ToString(), out width);
                        if (0 > width)
                            width = rectLen;
                        float.TryParse(maskJsonData[i]["height"].ToString(), out height);
                        if (0 > height)
                            height = rectLen;
                    }

                    // An unparsable flag reads as false, so that hole lets taps through.
                    bool.TryParse(maskJsonData[i]["mask"].ToString(), out bMask);

                    Vector4 maskPos = new Vector4();
                    // 圆
                    if (maskType == ENUM_MASK_TYPE.EMT_CIRCLE)
                    {
                        maskPos = new Vector4(screenPos.x, screenPos.y, r, 0);
                    }
                    // 矩形
                    else if (maskType == ENUM_MASK_TYPE.EMT_RECTANGLE)
                    {
                        maskPos = new Vector4(screenPos.x, screenPos.y - height, width, height);
                    }
                    maskCirclePosList.Add(maskPos);
                    if (!maskCircleAvailableDic.ContainsKey(maskPos))
                    {
                        maskCircleAvailableDic.Add(maskPos, bMask);
                    }
                    else
                    {
                        Debuger.LogError($"LOG FROM C# -----> HollowOutMask.RefreshMask() : 已经有相同的键，不能重复添加 {maskPos}");
                    }
                }
                catch (System.Exception ex)
                {
                    // An entry with a missing key or a null value is logged and skipped; the
                    // remaining entries are still read.
                    Debuger.LogError($"LOG FROM C# -----> HollowOutMask.RefreshMask() : 解析json异常 {ex.Message}");
                }
            }

            RefreshRender();
        }

        /// <summary>
        /// 刷新遮罩 json
        /// </summary>
        /// <param name="maskJsonStr"></param>
        public void RefreshMask(string maskJsonStr, ENUM_MASK_TYPE maskType)
        {
            if (string.IsNullOrEmpty(maskJsonStr))
            {
                Debuger.LogError($"LOG FROM C# -----> HollowOutMask.RefreshMask() : Parameter illegal ! {maskJsonStr}");
                return;
            }
            JsonData maskJsonData = JsonMapper.ToObject(maskJsonStr);
            // The parsed data goes to the JsonData overload, which does the clearing and
            // appending.
            RefreshMask(maskJsonData, maskType);
        }

        /// <summary>
        /// 重置遮罩
        /// </summary>
        public void ResetMask()
        {
            // Restores the state Awake sets up: no holes, circle kind, and ten zero points in the
            // material.
            maskCirclePosList.Clear();
            maskCircleAvailableDic.Clear();

            maskType = ENUM_MASK_TYPE.EMT_CIRCLE;

            List<Vector4> pointList = new List<Vector4>();
            for (int i = 0; i < 10; i++)
            {
                pointList.Add(Vector4.zero);
            }

            material.SetInt("_Points_Num", pointList.Count);
            material.SetVectorArray("_Points", pointList);

            material.SetInt("_Shape", (int)maskType);
        }
    }
}
