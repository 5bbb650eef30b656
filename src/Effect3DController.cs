/*
 * Moves an effect along a curve built through one of four waypoint lists and draws that curve in
 * the Scene view. Play picks the list, and startMove gets the curve points from BezierTool, places
 * the effect on the first one and starts move. move walks the remaining points frame by frame and
 * then calls the callback. Because move consumes bezierPoints from the front, the gizmo line
 * shrinks as the effect travels.
 */
using Log;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Effect3DController : MonoBehaviour
{
    //中点
    [SerializeField]
    public List<Transform> mypaths = new List<Transform>();
    //左边玩家
    [SerializeField]
    public List<Transform> leftpaths = new List<Transform>();
    //右边玩家
    [SerializeField]
    public List<Transform> rightpaths = new List<Transform>();
    //上边
    [SerializeField]
    public List<Transform> toppaths = new List<Transform>();

    public bool isDirection = true; //是否朝向移动方向
    public float speed = 0.15f;     //移动速度
    public bool play = true;    //是否播放到界面
    public int bezierCount = 12;    //差值数量
    public Transform effect;    //播放的特效
    public AnimationCurve curve;
    private List<Vector3> bezierPoints = new List<Vector3>();
    public int pos;
    /// <summary>
    /// Counts OnDrawGizmos calls so that the curve is rebuilt only on every tenth call.
    /// </summary>
    int index;
    Coroutine moving;
    void Start()
    {

    }

    void OnEnable()
    {
        // Replays with the inspector-set pos and no callback on every enable.
        Play(pos, null);
    }

    /// <summary>
    /// 播放
    /// </summary>
    /// <param name="pos">  播放的位置 </param>
    /// <param name="callback">  播放结束回调 </param>
    public void Play(int pos, System.Action callback)
    {
        List<Vector3> Paths = new List<Vector3>();
        List<Transform> waypoints = null;
        // 0 picks mypaths, 1 leftpaths, 2 toppaths and 3 rightpaths; any other value logs an error
        // and plays nothing.
        if (pos == 0)
        {
            waypoints = mypaths;
        }
        else if (pos == 1)
        {
            waypoints = leftpaths;
        }
        else if (pos == 2)
        {
            waypoints = toppaths;
        }
        else if (pos == 3)
        {
            waypoints = rightpaths;
        }
        else
        {
            LogDebug.PrintError("播放位置错误");
            return;
        }
        for (int i = 0; i < waypoints.Count; i++)
        {
            Paths.Add(waypoints[i].position);
        }

        startMove(Paths, callback);
    }

    public void startMove(List<Vector3> Paths, System.Action callback)
    {
        bezierPoints.Clear();
        // With bezierCount 12 and 3 waypoints this gives 37 points (3 × 12 + 1).
        bezierPoints = BezierTool.Instance().GetTrackPoint(Paths.ToArray(), bezierCount);

        if (bezierPoints.Count > 0)
        {
            effect.position = bezierPoints[0];
            if (isDirection)
            {
                effect.LookAt(bezierPoints[1]);
            }

            // The effect already sits on the first point, so only the remaining points are queued
            // for move.
            bezierPoints.RemoveAt(0);

            //是否播放到界面
            if (play)
            {
                // A new play replaces the one still running (OnEnable's), which would otherwise
                // move the same effect along the same points too, at twice the speed.
                if (moving != null)
                    StopCoroutine(moving);
                moving = StartCoroutine(move(callback));
            }
        }
    }

    IEnumerator move(System.Action callback)
    {
        Vector3 target = bezierPoints[0];
        int i = 0;
        // max stays at the starting count, so i / max runs from 0 toward 1 and samples curve
        // across the whole trip.
        int max = bezierPoints.Count;
        while (bezierPoints.Count > 0)
        {
            target = bezierPoints[0];
            // The step per frame is speed × curve value × frame time; at 0.15, a curve value of 1
            // and 60 fps, that is 0.0025 units.
            effect.position = Vector3.MoveTowards(effect.position, target, speed * curve.Evaluate((float)i / max) * Time.deltaTime);
            //方向
            if (bezierPoints.Count > 1 && isDirection)
            {
                effect.LookAt(bezierPoints[1]);
            }
            // A point counts as reached within 0.001 units, and at most one point is dropped per
            // frame.
            if (Vector3.Distance(effect.position, target) < 0.001f)
            {
                bezierPoints.RemoveAt(0);
                i++;
            }

            yield return null;
        }

        if (callback != null)
            callback();
    }

    void OnDrawGizmos()
    {
        if (!play) 
        {
            // This runs only while play is off, and the rebuild uses a fixed 12 instead of
            // bezierCount.
            if (index++ % 10 == 0)
            {
                List<Vector3> Paths = new List<Vector3>();
                List<Transform> waypoints = null;
                if (pos == 0)
                {
                    waypoints = mypaths;
                }
                else if (pos == 1)
                {
                    waypoints = leftpaths;
                }
                else if (pos == 2)
                {
                    waypoints = toppaths;
                }
                else if (pos == 3)
                {
                    waypoints = rightpaths;
                }
                else
                {
                    LogDebug.PrintError("播放位置错误");
                    return;
                }
                for (int i = 0; i < waypoints.Count; i++)
                {
                    Paths.Add(waypoints[i].position);
                }
                bezierPoints.Clear();
                bezierPoints = BezierTool.Instance().GetTrackPoint(Paths.ToArray(), 12);
            }
        }

        //在Scene场景显示路径点 和 线
        Gizmos.color = Color.blue;
        for (int i = 0; i < bezierPoints.Count - 1; i++)
        {
            Gizmos.DrawLine(bezierPoints[i], bezierPoints[i + 1]);
        }
    }
}
