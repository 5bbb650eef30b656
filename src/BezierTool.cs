using System.Collections.Generic;
using UnityEngine;
using Core;

public class BezierTool :Singleton<BezierTool>
{
    /// <summary>
    /// 获取当前路径点
    /// </summary>
    /// <param name="track">  已经配置好的路径点 </param>
    /// <param name="baseCount">  插值 </param>
    public List<Vector3> GetTrackPoint(Vector3[] track, int baseCount = 12)
    {
        List<Vector3> points = new List<Vector3>();
        Vector3[] controlPoints = PathControlPointGenerator(track);

        // Samples run from t=0 to t=1, both ends included, so the path starts on the first point
        // and ends on the last; 4 points with baseCount 12 give 49 points.
        int TNum = track.Length * baseCount;
        for (int i=0 ; i<= TNum ; i++)
        {
            float t = (float)i / TNum;
            points.Add(Interp(controlPoints, t));
        }
        return points;
    }

    /// <summary>
    /// 阶段添加点数
    /// </summary>
    public Vector3[] PathControlPointGenerator(Vector3[] path)
    {

        int offset = 2;
        Vector3[] controlPoints = new Vector3[path.Length + offset];
        System.Array.Copy(path, 0, controlPoints, 1, path.Length);

        // A phantom point mirrored past each end lets the curve reach the first and last real
        // points; this needs at least two points.
        controlPoints[0] = controlPoints[1] + (controlPoints[1] - controlPoints[2]);
    
        controlPoints[controlPoints.Length - 1] = controlPoints[controlPoints.Length - 2] + (controlPoints[controlPoints.Length - 2] - controlPoints[controlPoints.Length - 3]);

        // When the path starts and ends on the same point, the phantoms wrap to the neighbours so
        // the closed loop stays smooth.
        if (controlPoints[1] == controlPoints[controlPoints.Length - 2])
        {
            controlPoints[0] = controlPoints[controlPoints.Length - 3];
            controlPoints[controlPoints.Length - 1] = controlPoints[2];
        }

        return controlPoints;
    }

    public Vector3 Interp(Vector3[] pos, float t)
    {
        int numSections = pos.Length - 3;
        // Clamping keeps t=1 on the last section; 3 path points give 5 controls and 2 sections, so
        // t=0.75 lands in section 1 with u=0.5.
        int currPt = Mathf.Min(Mathf.FloorToInt(t * numSections), numSections -1);
        float u = t * numSections - currPt;
        Vector3 a = pos[currPt];
        Vector3 b = pos[currPt + 1];
        Vector3 c = pos[currPt + 2];
        Vector3 d = pos[currPt + 3];
        // Catmull-Rom form: the curve passes through b at u=0 and c at u=1.
        return 0.5f * (
            (-a + 3 * b - 3 * c + d) * (u * u *u)
            + (2*a - 5 * b + 4*c - d) * (u * u)
            + (-a + c) * u
            +2 * b
        );
    }
}
