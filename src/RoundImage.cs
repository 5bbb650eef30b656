/*
 * Draws a UI image as a rectangle with quarter-circle corners and maps the sprite onto the same
 * shape. OnPopulateMesh lays out four corner arcs in unit space, going clockwise from bottom-left,
 * then fills the outline with one triangle fan. scale is the corner size as a fraction of the side
 * and segements is the number of steps per arc, so scale 1 gives a circle. Contains and
 * RayCrossing test a point against vertex outlines by counting ray crossings.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

[AddComponentMenu("UI/Circle Image")]
public class RoundImage : BaseImage
{
    [Range(0, 1)]
    public float scale = 1;
    [Range(2, 30)]
    public int segements = 2;

    private List<Vector3> innerVertices;
    private List<Vector3> outterVertices;

    private void Awake()
    {
        innerVertices = new List<Vector3>();
        outterVertices = new List<Vector3>();
    }


    protected override void OnPopulateMesh(VertexHelper vh)
    {
        vh.Clear();
        var rect = GetPixelAdjustedRect();
        var uv = overrideSprite != null ? UnityEngine.Sprites.DataUtility.GetOuterUV(overrideSprite) : Vector4.zero;
        Vector2 v = Vector2.zero;
        // Both axes use the width, so positions span a width-by-width square centred on the local
        // origin; with width 100, unit point (0.5, 0) lands at (0, -50).
        float innerRadius = rect.width;

        //for outer
        for (int index = 0; index < segements + 1; index++)
        {
            UIVertex origin = new UIVertex();
            origin.color = color;

            if (index == 0)
            {
                // uv0 spreads the same unit coordinates over the sprite's outer UV rect, so the
                // texture follows the outline; with no sprite every uv0 is zero.
                origin.uv0 = new Vector2(uv.x + scale / 2.0f * (uv.z - uv.x) * (1 - Mathf.Sin(index * 90 / segements)), uv.y + scale / 2.0f * (uv.w - uv.y) * (1 - Mathf.Cos(index * 90 / segements)));
                v = new Vector2(scale / 2 * (1 - Mathf.Sin(index * 90 / segements)), scale / 2 * (1 - Mathf.Cos(index * 90 / segements)));
            }
            else 
            {
                // The index 0 branch needs no conversion, since angle 0 gives Sin 0 and Cos 1 in
                // any unit; here the integer degrees index*90/segements become radians, so
                // segements 3 gives 30, 60 and 90.
                origin.uv0 = new Vector2(uv.x + scale / 2.0f * (uv.z - uv.x) * (1 - Mathf.Sin(Mathf.PI / (180f / (index * 90 / segements)))), uv.y + scale / 2.0f * (uv.w - uv.y) * (1 - Mathf.Cos(Mathf.PI / (180f / (index * 90 / segements)))));
                v = new Vector2(scale / 2 * (1 - Mathf.Sin(Mathf.PI / (180f / (index * 90 / segements)))), scale / 2 * (1 - Mathf.Cos(Mathf.PI / (180f / (index * 90 / segements)))));
            }

            origin.position = new Vector3(innerRadius * v.x - innerRadius / 2.0f, innerRadius * v.y - innerRadius / 2.0f);
            vh.AddVert(origin);
        }

        // Top-left arc: from (0, 1 - scale/2) at 0° to (scale/2, 1) at 90°.
        for (int index = 0; index < segements + 1; index++)
        {
            UIVertex origin = new UIVertex();
            origin.color = color;
            if (index == 0)
            { 
                origin.uv0 = new Vector2(uv.x + (uv.z - uv.x) * (scale / 2) * (1 - Mathf.Cos(index * 90 / segements)), uv.y + (uv.w - uv.y) * (1 - (scale / 2.0f) + (scale / 2.0f) * Mathf.Sin(index * 90 / segements)));
                v = new Vector2(scale / 2 - (scale / 2.0f) * Mathf.Cos(index * 90 / segements), 1 - (scale / 2.0f) + (scale / 2.0f) * Mathf.Sin(index * 90 / segements));
            }
            else 
            {
                origin.uv0 = new Vector2(uv.x + (uv.z - uv.x) * (scale / 2) * (1 - Mathf.Cos(Mathf.PI / (180f / (index * 90 / segements)))), uv.y + (uv.w - uv.y) * (1 - (scale / 2.0f) + (scale / 2.0f) * Mathf.Sin(Mathf.PI / (180f / (index * 90 / segements)))));
                v = new Vector2(scale / 2 * (1 - Mathf.Cos(Mathf.PI / (180f / (index * 90 / segements)))), 1 - (scale / 2.0f) + (scale / 2.0f) * Mathf.Sin(Mathf.PI / (180f / (index * 90 / segements))));
            }
            origin.position = new Vector3(innerRadius * v.x - innerRadius / 2.0f, innerRadius * v.y - innerRadius / 2.0f);
            vh.AddVert(origin);
        }


        // Top-right arc: from (1 - scale/2, 1) at 0° to (1, 1 - scale/2) at 90°.
        for (int index = 0; index < segements + 1; index++)
        {
            UIVertex origin = new UIVertex();
            origin.color = color;

            if (index == 0)
            {
                origin.uv0 = new Vector2(uv.x + (uv.z - uv.x) * (1 - (scale / 2.0f) + (scale / 2.0f) * Mathf.Sin(index * 90 / segements)), uv.y + (uv.w - uv.y) * (1 - scale / 2.0f + scale / 2.0f * Mathf.Cos(index * 90 / segements)));
                v = new Vector2(1f - (scale / 2.0f) + (scale / 2.0f) * Mathf.Sin(index * 90 / segements), 1 - scale / 2.0f + scale / 2.0f * Mathf.Cos(index * 90 / segements));
            }
            else
            {
                origin.uv0 = new Vector2(uv.x + (uv.z - uv.x) * (1 - (scale / 2.0f) + (scale / 2.0f) * Mathf.Sin(Mathf.PI / (180f / (index * 90 / segements)))), uv.y + (uv.w - uv.y) * (1 - scale / 2.0f + scale / 2.0f * Mathf.Cos(Mathf.PI / (180f / (index * 90 / segements)))));
                v = new Vector2(1f - (scale / 2.0f) + (scale / 2.0f) * Mathf.Sin(Mathf.PI / (180f / (index * 90 / segements))), 1 - scale / 2.0f + scale / 2.0f * Mathf.Cos(Mathf.PI / (180f / (index * 90 / segements))));
            }
            origin.position = new Vector3(innerRadius * v.x - innerRadius / 2.0f, innerRadius * v.y - innerRadius / 2.0f);
            vh.AddVert(origin);
        }

        // Bottom-right arc: from (1, scale/2) at 0° to (1 - scale/2, 0) at 90°, which sits next to
        // vertex 0 and closes the outline.
        for (int index = 0; index < segements + 1; index++)
        {
            UIVertex origin = new UIVertex();
            origin.color = color;
            if (index == 0)
            {
                origin.uv0 = new Vector2(uv.x + (uv.z - uv.x) * (1 - scale / 2.0f + scale / 2.0f*Mathf.Cos(index * 90 / segements)), uv.y + (uv.w - uv.y) * (scale / 2.0f - (scale / 2.0f) * Mathf.Sin(index * 90 / segements)));
                v = new Vector2(1f - (scale / 2.0f) + (scale / 2.0f) * Mathf.Cos(index * 90 / segements), scale / 2.0f - (scale / 2.0f) * Mathf.Sin(index * 90 / segements));
            }
            else 
            {
                origin.uv0 = new Vector2(uv.x + (uv.z - uv.x) * (1 - scale / 2.0f + scale / 2.0f * Mathf.Cos(Mathf.PI / (180f / (index * 90 / segements)))), uv.y + (uv.w - uv.y) * (scale / 2.0f - (scale / 2.0f) * Mathf.Sin(Mathf.PI / (180f / (index * 90 / segements)))));
                v = new Vector2(1f - (scale / 2.0f) + (scale / 2.0f) * Mathf.Cos(Mathf.PI / (180f / (index * 90 / segements))), scale / 2.0f - (scale / 2.0f) * Mathf.Sin(Mathf.PI / (180f / (index * 90 / segements))));
            }
            origin.position = new Vector3(innerRadius * v.x - innerRadius / 2.0f, innerRadius * v.y - innerRadius / 2.0f);
            vh.AddVert(origin);
        }

        // The bound works out to 4*segements + 2, so the fan from vertex 0 reaches the last
        // vertex; segements 2 gives 12 vertices and 10 triangles, the last one using vertex 11.
        // The outline is convex, so the fan does not overlap.
        for (int i = 0; i < (segements - 1) * 4 + 8 - 3 + 1; i++)
        {
            vh.AddTriangle(0, i + 1, i + 2);
        }
        
    }

    /// <summary>
    /// Reports a hit for every point passed in, so raycasts cover the whole rect, corners included.
    /// </summary>
    public override bool IsRaycastLocationValid(Vector2 screenPoint, Camera eventCamera)
    {
        return true;
    }

    /// <summary>
    /// One counter spans both outlines, so a point inside both crosses an even number of times and
    /// counts as outside.
    /// </summary>
    private bool Contains(Vector2 p, List<Vector3> outterVertices, List<Vector3> innerVertices)
    {
        // 使用射线相交算法. 使用水平方向射线。射线和边界相交0次或偶数次，则点在外面， 射线和边界相交奇数次，则点在里面
        int crossNumber = 0;
        RayCrossing(p, innerVertices, ref crossNumber);
        RayCrossing(p, outterVertices, ref crossNumber);
        return (crossNumber & 1) == 1;
    }

    private void RayCrossing(Vector2 p, List<Vector3> vertices, ref int crossNumber)
    {
        for (int i = 0, count = vertices.Count; i < count; i++)
        {
            Vector3 v1 = vertices[i];
            Vector3 v2 = vertices[(i + 1) % count];

            // 点的y坐标处于边的两个y值之间
            //  两种情况：
            //  1 边的起末端有一端y值大于点的p.y，且另一端小于p.y
            //  2 边的起末端y值等于p.y
            if (((v1.y <= p.y) && (v2.y > p.y)) || ((v1.y > p.y) && (v2.y <= p.y)))
            {
                // Computes the edge's x at height p.y and counts a crossing only when that x lies
                // to the right of p, which is the ray's direction.
                if (p.x < v1.x + (p.y - v1.y) / (v2.y - v1.y) * (v2.x - v1.x))
                {
                    crossNumber++;
                }
            }
        }
    }
}
