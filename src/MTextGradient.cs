/*
 * Recolors a Text mesh with gradients. ModifyMesh runs a horizontal pass and then a vertical pass,
 * and each pass is driven by its own color list. Each pass splits the full x or y range of the
 * text's vertices into one equal band per color through CaculateDistribution, and each band has a
 * solid core whose width comes from its softness. With one or two vertical colors the existing
 * vertices are only recolored; with more, each glyph quad is rebuilt into stacked strips so every
 * color gets its own row of vertices. The reverse flags flip a list in place for one pass and flip
 * it back afterwards.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

[AddComponentMenu("UI/Effects/MTextGradient")]
[RequireComponent(typeof(Text))]
[ExecuteInEditMode]
public class MTextGradient : BaseMeshEffect
{
    /// <summary>
    /// Vertices per triangle. A glyph quad appears in the vertex stream as two triangles, so it
    /// takes six entries.
    /// </summary>
    private int fragmentUIVert = 3;
    /// <summary>
    /// Keys of each band's dictionary: band edges (from, end), solid core limits (min, max) and the
    /// band's midpoint (center).
    /// </summary>
    private string keyFrom = "from";
    private string keyMin = "min";
    private string keyCenter = "center";
    private string keyMax = "max";
    private string keyEnd = "end";

    [Tooltip("横向反向渲染")]
    public bool horizontalReverse;
    [Header("horizontal effect")]
    [Tooltip("横向网格渲然柔顺度")]
    [Range(0,1)]
    public float horizontalSoftness = 0.23f;
    [Tooltip("横向网格渲染色值列表")]
    public List<Color32> colorHorizontalList;

    [Tooltip("横向反向渲染")]
    public bool verticalReverse;
    [Header("vertical effect")]
    [Tooltip("纵向网格渲然柔顺度")]
    [Range(0, 1)]
    public float verticalSoftness = 0.23f;
    [Tooltip("纵向网格渲染色值列表")]
    public List<Color32> colorVerticalList;

    /// <summary>
    /// 生成渐变渲染模型
    /// </summary>
    /// <param name="min">起点</param>
    /// <param name="max">终点</param>
    /// <param name="average">段数</param>
    /// <param name="softness">柔顺度</param>
    /// <returns></returns>
    private Dictionary<int, Dictionary<string, float>> CaculateDistribution(float min, float max, uint average, float softness)
    {
        // A reversed range returns null, and softness is clamped to 0..1. Bands are equal in
        // width, and each core is softness times the band width, centred in its band. Example: min
        // 0, max 100, average 2, softness 0.2 gives oneLen 50 and distOffSet 5. Band 0 is from 0,
        // min 20, center 25, max 30, end 50. Band 1 is from 50, min 70, center 75, max 80, end
        // 100.
        if (min > max)
        {
            return null;
        }
        if (0 > softness)
        {
            softness = 0;
        }
        if (1 < softness)
        {
            softness = 1;
        }

        Dictionary<int, Dictionary<string, float>> result = new Dictionary<int, Dictionary<string, float>>();
        float totalLen = max - min;
        float oneLen = totalLen / average;

        float centerOffSet = oneLen / 2;
        // A larger softness widens the solid core and narrows the blend zone between cores. At 1
        // each core fills its band, so neighbouring cores touch; at 0 each core is only its centre
        // point.
        float distOffSet = oneLen * softness / 2;

        for (int i = 0; i < average; i++)
        {
            float from = min + i * oneLen;
            float center = min + centerOffSet + i * oneLen;
            float dmin = center - distOffSet;
            float dmax = center + distOffSet;
            float end = min + (i + 1) * oneLen;
            Dictionary<string, float> item = new Dictionary<string, float>();
            item.Add(keyFrom, from);
            item.Add(keyMin, dmin);
            item.Add(keyCenter, center);
            item.Add(keyMax, dmax);
            item.Add(keyEnd, end);
            result.Add(i, item);
        }
        return result;
    }
    /// <summary>
    /// Multiplies channel by channel. The shift divides by 256 rather than 255, so 255 times 255
    /// gives 65025 &gt;&gt; 8 = 254.
    /// </summary>
    Color32 MultiplyColor32(Color32 color1, Color32 color2)
    {
        return new Color32()
        {
            r = (byte)((color1.r * color2.r) >> 8),
            g = (byte)((color1.g * color2.g) >> 8),
            b = (byte)((color1.b * color2.b) >> 8),
            a = (byte)((color1.a * color2.a) >> 8)
        };
    }

    /// <summary>
    /// Blends every vertex attribute except color linearly. A pencentage of 1 returns uiVertex1's
    /// values, 0 returns uiVertex2's and 0.5 the midpoint. Color keeps its default value, so
    /// callers set it afterwards.
    /// </summary>
    UIVertex GenerateUIVertexByTwo(UIVertex uiVertex1, UIVertex uiVertex2, float pencentage)
    {
        return new UIVertex()
        {
            normal = uiVertex2.normal + (uiVertex1.normal - uiVertex2.normal) * pencentage,
            position = uiVertex2.position + (uiVertex1.position - uiVertex2.position) * pencentage,
            uv0 = uiVertex2.uv0 + (uiVertex1.uv0 - uiVertex2.uv0) * pencentage,
            uv1 = uiVertex2.uv1 + (uiVertex1.uv1 - uiVertex2.uv1) * pencentage,
            uv2 = uiVertex2.uv2 + (uiVertex1.uv2 - uiVertex2.uv2) * pencentage,
            uv3 = uiVertex2.uv3 + (uiVertex1.uv3 - uiVertex2.uv3) * pencentage,
            tangent = uiVertex2.tangent + (uiVertex1.tangent - uiVertex2.tangent) * pencentage,
        };
    }

    private void ModifyHorizontalMesh(VertexHelper vh)
    {
        // These checks return before the reversal below, so an early exit never leaves the list
        // reversed.
        if (null == colorHorizontalList || 0 >= colorHorizontalList.Count)
        {
            return;
        }
        int vertexCount = vh.currentVertCount;
        if (0 >= vertexCount)
        {
            return;
        }
        if (horizontalReverse)
        {
            colorHorizontalList.Reverse();
        }
        int partNum = colorHorizontalList.Count;
        List<UIVertex> uiVertexList = new List<UIVertex>();
        // The stream lists each quad as two triangles with repeated corners. It holds the same
        // positions as the indexed vertices and is used here only to find the x range of the whole
        // text.
        vh.GetUIVertexStream(uiVertexList);
        float min = uiVertexList[0].position.x;
        float max = uiVertexList[0].position.x;
        for (int i = 0; i < uiVertexList.Count; i++)
        {
            float value = uiVertexList[i].position.x;
            if (value > max)
            {
                max = value;
            }
            if (value < min)
            {
                min = value;
            }
        }
        float totalLen = max - min;
        // Bands span the whole text rather than each glyph, so every glyph's corners sample the
        // gradient at their own x and the colors run across the string.
        Dictionary<int, Dictionary<string, float>> data = CaculateDistribution(min, max, (uint)partNum, horizontalSoftness);
        UIVertex uiVertex = new UIVertex();
        for (int i = 0; i < vertexCount; i++)
        {
            vh.PopulateUIVertex(ref uiVertex, i);
            float value = uiVertex.position.x;
            // This is only a fallback, the band of the value (the last band for a value that float
            // rounding leaves just past the last band's end). The loop below overrides it with the
            // first band whose [from, end] holds the value, so a value on a shared edge goes to the
            // lower band.
            int startIndex = Mathf.Min(Mathf.FloorToInt((value - min) / (totalLen / partNum)), partNum - 1);
            // 在某一段最大最小范围内则直接使用所处索引
            for (int index = 0; index < data.Count; index++)
            {
                if (value >= data[index][keyFrom]
                    && value <= data[index][keyEnd])
                {
                    startIndex = index;
                    break;
                }
            }
            float currentMin = data[startIndex][keyMin];
            float currentMax = data[startIndex][keyMax];
            // 如果坐标值在段落之内 则直接赋值 否则 渐变色值
            if ((value >= currentMin && value < currentMax)
                || (0 == startIndex && value < currentMin)
                || (partNum - 1 == startIndex && value >= currentMax))
            {
                uiVertex.color = colorHorizontalList[startIndex];
            }
            else
            {
                // Blends from the end of the previous band's core to the start of this band's
                // core. With the example cores 20..30 and 70..80, x 60 in band 1 gives t = (60 -
                // 30) / (70 - 30) = 0.75.
                if (value < currentMin)
                {
                    Color32 orgColor = colorHorizontalList[startIndex - 1];
                    Color32 cartColor = colorHorizontalList[startIndex];
                    float orgColorKeyPoint = data[startIndex - 1][keyMax];
                    float cartColorKeyPoint = data[startIndex][keyMin];
                    uiVertex.color = Color32.Lerp(orgColor, cartColor, (value - orgColorKeyPoint) / (cartColorKeyPoint - orgColorKeyPoint));
                }
                else if (value >= currentMax)
                {
                    // Blends from the end of this band's core to the start of the next band's
                    // core. For example, x 40 in band 0 gives t = (40 - 30) / (70 - 30) = 0.25, so
                    // the first color dominates.
                    Color32 orgColor = colorHorizontalList[startIndex];
                    Color32 cartColor = colorHorizontalList[startIndex + 1];
                    float orgColorKeyPoint = data[startIndex][keyMax];
                    float cartColorKeyPoint = data[startIndex + 1][keyMin];
                    uiVertex.color = Color32.Lerp(orgColor, cartColor, (value - orgColorKeyPoint) / (cartColorKeyPoint - orgColorKeyPoint));
                }
            }

            vh.SetUIVertex(uiVertex, i);
        }
        // The list was reversed for this pass only; restoring it keeps every rebuild the same.
        if (horizontalReverse)
        {
            colorHorizontalList.Reverse();
        }
    }

    /// <summary>
    /// 垂直渐变分段小于等于二段
    /// </summary>
    /// <param name="vh"></param>
    private void ModifyVerticalMeshLessThanTwo(VertexHelper vh)
    {
        // Uses the same banding and blending as ModifyHorizontalMesh, applied to y.
        // ModifyVerticalMesh sends only lists of one or two colors here.
        if (null == colorVerticalList || 0 >= colorVerticalList.Count)
        {
            return;
        }
        int vertexCount = vh.currentVertCount;
        if (0 >= vertexCount)
        {
            return;
        }
        if (verticalReverse)
        {
            colorVerticalList.Reverse();
        }
        int partNum = colorVerticalList.Count;
        List<UIVertex> uiVertexList = new List<UIVertex>();
        vh.GetUIVertexStream(uiVertexList);
        float min = uiVertexList[0].position.y;
        float max = uiVertexList[0].position.y;
        for (int i = 0; i < uiVertexList.Count; i++)
        {
            float value = uiVertexList[i].position.y;
            if (value > max)
            {
                max = value;
            }
            if (value < min)
            {
                min = value;
            }
        }
        float totalLen = max - min;
        Dictionary<int, Dictionary<string, float>> data = CaculateDistribution(min, max, (uint)partNum, verticalSoftness);
        UIVertex uiVertex = new UIVertex();
        for (int i = 0; i < vertexCount; i++)
        {
            vh.PopulateUIVertex(ref uiVertex, i);
            float value = uiVertex.position.y;
            int startIndex = Mathf.Min(Mathf.FloorToInt((value - min) / (totalLen / partNum)), partNum - 1);
            // 在某一段最大最小范围内则直接使用所处索引
            for (int index = 0; index < data.Count; index++)
            {
                if (value >= data[index][keyFrom]
                    && value <= data[index][keyEnd])
                {
                    startIndex = index;
                    break;
                }
            }
            float currentMin = data[startIndex][keyMin];
            float currentMax = data[startIndex][keyMax];
            // 如果坐标值在段落之内 则直接赋值 否则 渐变色值
            if ((value >= currentMin && value < currentMax)
                || (0 == startIndex && value < currentMin)
                || (partNum - 1 == startIndex && value >= currentMax))
            {
                uiVertex.color = colorVerticalList[startIndex];
            }
            else
            {
                if (value < currentMin)
                {
                    Color32 orgColor = colorVerticalList[startIndex - 1];
                    Color32 cartColor = colorVerticalList[startIndex];
                    float orgColorKeyPoint = data[startIndex - 1][keyMax];
                    float cartColorKeyPoint = data[startIndex][keyMin];
                    uiVertex.color = Color32.Lerp(orgColor, cartColor, (value - orgColorKeyPoint) / (cartColorKeyPoint - orgColorKeyPoint));
                }
                else if (value >= currentMax)
                {
                    Color32 orgColor = colorVerticalList[startIndex];
                    Color32 cartColor = colorVerticalList[startIndex + 1];
                    float orgColorKeyPoint = data[startIndex][keyMax];
                    float cartColorKeyPoint = data[startIndex + 1][keyMin];
                    uiVertex.color = Color32.Lerp(orgColor, cartColor, (value - orgColorKeyPoint) / (cartColorKeyPoint - orgColorKeyPoint));
                }
            }

            vh.SetUIVertex(uiVertex, i);
        }
        if (verticalReverse)
        {
            colorVerticalList.Reverse();
        }
    }

    /// <summary>
    /// 垂直渐变分段大于二段
    /// </summary>
    /// <param name="vh"></param>
    private void ModifyVerticalMeshMoreThanTwo(VertexHelper vh)
    {
        // Rebuilds each glyph as partNum - 1 stacked strips, one for each gap between consecutive
        // colors. The extra rows are needed because a quad's interior can only interpolate between
        // the colors at its corners.
        if (null == colorVerticalList || 0 >= colorVerticalList.Count)
        {
            return;
        }
        int vertexCount = vh.currentVertCount;
        if (0 >= vertexCount)
        {
            return;
        }
        if (verticalReverse)
        {
            colorVerticalList.Reverse();
        }
        int partNum = colorVerticalList.Count;
        List<UIVertex> uiVertexList = new List<UIVertex>();
        vh.GetUIVertexStream(uiVertexList);
        // Clear drops the original vertices and indices, and everything is re-added from the
        // copied stream. The loop reads six entries per step, so the stream must hold a multiple
        // of six.
        vh.Clear();
        for (int i = 0; i < uiVertexList.Count;)
        {
            // vert1 and vert2 form the edge that takes the first color, and vert5 and vert4 form
            // the edge that takes the last. Interpolation later pairs vert1 with vert5 and vert2
            // with vert4.
            UIVertex vert1 = uiVertexList[i];
            vert1.color = colorVerticalList[0];
            UIVertex vert2 = uiVertexList[i + 1];
            vert2.color = colorVerticalList[0];
            UIVertex vert3 = uiVertexList[i + 2];
            vert3.color = colorVerticalList[partNum - 1];
            UIVertex vert4 = uiVertexList[i + 3];
            vert4.color = colorVerticalList[partNum - 1];
            UIVertex vert5 = uiVertexList[i + 4];
            vert5.color = colorVerticalList[partNum - 1];
            UIVertex vert6 = uiVertexList[i + 5];
            vert6.color = colorVerticalList[0];  
            List<UIVertex> createList = new List<UIVertex>();
            // Adds one pair of inner points for each middle color, evenly spaced between the two
            // edges, where t 1 is the first edge. Example: partNum 4 gives t = 2/3 for color 1 and
            // t = 1/3 for color 2. createList stores them in pairs: index 2k lies on the
            // vert1-vert5 line and 2k+1 on the vert2-vert4 line.
            for (int j = 0; j < partNum - 2; j++)
            {
                UIVertex vertCreate = GenerateUIVertexByTwo(vert1, vert5, ((float)partNum - j - 2) / (partNum - 1));
                vertCreate.color = colorVerticalList[j + 1];
                createList.Add(vertCreate);
                vertCreate = GenerateUIVertexByTwo(vert2, vert4, ((float)partNum - j - 2) / (partNum - 1));
                vertCreate.color = colorVerticalList[j + 1];
                createList.Add(vertCreate);
            }
            int createListCount = createList.Count;
            int createIndex = 0;
            // Emits six vertices, or two triangles, per strip. The first strip runs from
            // vert1/vert2 to the first inner pair, middle strips join neighbouring inner pairs,
            // and the last strip joins the final pair to vert4/vert5. With partNum 3 there is only
            // one inner pair, so the first and last strips share it.
            for (int j = 0; j < partNum - 1; j++)
            {
                if (j == 0)
                {
                    vh.AddVert(vert1);
                    vh.AddVert(vert2);
                    vh.AddVert(createList[createIndex + 1]);
                    vh.AddVert(createList[createIndex + 1]);
                    vh.AddVert(createList[createIndex]);
                    vh.AddVert(vert1);
                }
                else if (partNum - 2 == j)
                {
                    vh.AddVert(createList[createListCount - 2]);
                    vh.AddVert(createList[createListCount - 1]);
                    vh.AddVert(vert4);
                    vh.AddVert(vert4);
                    vh.AddVert(vert5);
                    vh.AddVert(createList[createListCount - 2]);
                }
                else
                {
                    vh.AddVert(createList[createIndex]);
                    vh.AddVert(createList[createIndex + 1]);
                    vh.AddVert(createList[createIndex + 3]);
                    vh.AddVert(createList[createIndex + 3]);
                    vh.AddVert(createList[createIndex + 2]);
                    vh.AddVert(createList[createIndex]);
                    // createIndex moves only in middle strips. The first strip already ends on
                    // pair 0, and each middle strip starts from the pair where the previous strip
                    // ended.
                    createIndex += 2;
                }
            }
            i += fragmentUIVert * 2;
        }

        // No vertices are shared, so every three consecutive vertices form one triangle. For
        // example, partNum 4 gives 18 vertices and 6 triangles per glyph.
        int glyphVertCount = (partNum - 1) * 2 * fragmentUIVert;
        for (int vertStart = 0; vertStart< vh.currentVertCount; vertStart += glyphVertCount)
        {
            for (int i = 0; i < glyphVertCount / fragmentUIVert; i++)
            {
                vh.AddTriangle(vertStart + fragmentUIVert * i, vertStart + fragmentUIVert * i + 1, vertStart + fragmentUIVert * i + 2);
            }
        }
        if (verticalReverse)
        {
            colorVerticalList.Reverse();
        }
    }

    private void ModifyVerticalMesh(VertexHelper vh)
    {
        // One or two colors need no extra geometry because a quad's existing corners can hold
        // them; more colors need the added rows.
        if (null == colorVerticalList || 0 >= colorVerticalList.Count)
        {
            return;
        }
        if (2 >= colorVerticalList.Count)
        {
            ModifyVerticalMeshLessThanTwo(vh);
        }
        else
        {
            ModifyVerticalMeshMoreThanTwo(vh);
        }
    }
    protected override void Start()
    {
        base.Start();
        // Lists the inspector leaves null become empty, and both passes treat an empty list as no
        // gradient.
        if (null == colorHorizontalList)
        {
            colorHorizontalList = new List<Color32>();
        }
        if (null == colorVerticalList)
        {
            colorVerticalList = new List<Color32>();
        }
    }

    public override void ModifyMesh(VertexHelper vh)
    {
        // The graphic calls every modifier on it, so a disabled one leaves the mesh alone.
        if (!IsActive())
        {
            return;
        }
        // Both passes assign colors outright rather than combining them. When both lists have
        // colors, the vertical pass sets the final vertex colors.
        ModifyHorizontalMesh(vh);
        ModifyVerticalMesh(vh);
    }
}
