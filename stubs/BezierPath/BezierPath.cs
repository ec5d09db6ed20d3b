// Stand-in for the outside Bezier path asset the game names (a `BezierPath` component found on the
// tagged BezierCurve_* objects). It lives in stubs/ because it is an outside asset, not the game's
// own code. Own code written from the game's calls: points (Enemy_Swipe reads points.Count), GetPositionByT, GetPositionByDistance and
// GetTotalDistance (the last one is the project's addition to the asset).
//
// Layout chosen from the callers: `points` are the anchors the curve passes through, in the
// component's local space (results are in world space). A smooth Catmull-Rom curve joins them, so
// t = k lands exactly on points[k] (Boss_WormPart spawns at whole t 1..7 on the closed 8-point worm
// path, at the same places as its distance fractions k/8). `closed` joins the last point back to
// the first (the worm path wraps). Distances are arc lengths from a sampled table.
using System.Collections.Generic;
using UnityEngine;

public class BezierPath : MonoBehaviour
{
    public List<Vector3> points = new List<Vector3>();
    public bool closed;

    const int SamplesPerSegment = 32;

    Vector3[] _cachedWorld;
    bool _cachedClosed;
    float[] _sampleT;
    float[] _sampleDistance;

    int SegmentCount
    {
        get { return points.Count < 2 ? 0 : (closed ? points.Count : points.Count - 1); }
    }

    /// <summary>Position at curve parameter t: t = k is points[k], fractions lie between. Open
    /// paths clamp t to 0..Count-1, closed paths wrap it.</summary>
    public Vector3 GetPositionByT(float t)
    {
        Vector3[] world = WorldPoints();
        if (world.Length == 0)
            return transform.position;
        if (world.Length == 1)
            return world[0];
        return Evaluate(world, t);
    }

    /// <summary>Position at the given arc length from points[0]. Open paths clamp the distance to
    /// 0..GetTotalDistance(), closed paths wrap it.</summary>
    public Vector3 GetPositionByDistance(float distance)
    {
        Vector3[] world = WorldPoints();
        if (world.Length == 0)
            return transform.position;
        if (world.Length == 1)
            return world[0];

        float total = _sampleDistance[_sampleDistance.Length - 1];
        if (total <= 0f)
            return world[0];
        if (closed)
        {
            distance %= total;
            if (distance < 0f)
                distance += total;
        }
        else
            distance = Mathf.Clamp(distance, 0f, total);

        // Binary search for the sample interval holding this distance.
        int lo = 0, hi = _sampleDistance.Length - 1;
        while (hi - lo > 1)
        {
            int mid = (lo + hi) / 2;
            if (_sampleDistance[mid] <= distance)
                lo = mid;
            else
                hi = mid;
        }
        float span = _sampleDistance[hi] - _sampleDistance[lo];
        float k = span > 0f ? (distance - _sampleDistance[lo]) / span : 0f;
        return Evaluate(world, _sampleT[lo] + (_sampleT[hi] - _sampleT[lo]) * k);
    }

    /// <summary>Arc length of the whole path (back to points[0] when closed).</summary>
    public float GetTotalDistance()
    {
        Vector3[] world = WorldPoints();
        if (world.Length < 2)
            return 0f;
        return _sampleDistance[_sampleDistance.Length - 1];
    }

    // World-space anchors; the arc-length table is rebuilt whenever they (or `closed`) change.
    Vector3[] WorldPoints()
    {
        int n = points.Count;
        bool changed = _cachedWorld == null || _cachedWorld.Length != n || _cachedClosed != closed;
        Vector3[] world = changed ? new Vector3[n] : _cachedWorld;
        for (int i = 0; i < n; i++)
        {
            Vector3 w = transform.TransformPoint(points[i]);
            if (!changed && w != world[i])
            {
                world = (Vector3[])world.Clone();
                changed = true;
            }
            world[i] = w;
        }
        if (changed)
        {
            _cachedWorld = world;
            _cachedClosed = closed;
            BuildTable(world);
        }
        return _cachedWorld;
    }

    void BuildTable(Vector3[] world)
    {
        int segments = SegmentCount;
        int count = segments * SamplesPerSegment + 1;
        _sampleT = new float[count];
        _sampleDistance = new float[count];
        if (world.Length < 2)
            return;
        Vector3 previous = Evaluate(world, 0f);
        for (int i = 1; i < count; i++)
        {
            float t = (float)i / SamplesPerSegment;
            Vector3 p = Evaluate(world, t);
            _sampleT[i] = t;
            _sampleDistance[i] = _sampleDistance[i - 1] + (p - previous).magnitude;
            previous = p;
        }
    }

    Vector3 Evaluate(Vector3[] world, float t)
    {
        int n = world.Length;
        int segments = closed ? n : n - 1;
        if (closed)
        {
            t %= segments;
            if (t < 0f)
                t += segments;
        }
        else
            t = Mathf.Clamp(t, 0f, segments);

        int i = Mathf.Min((int)t, segments - 1);
        float u = t - i;
        Vector3 p1 = world[i];
        Vector3 p2 = world[(i + 1) % n];
        Vector3 p0, p3;
        if (closed)
        {
            p0 = world[(i - 1 + n) % n];
            p3 = world[(i + 2) % n];
        }
        else
        {
            // Open ends: the missing neighbour is the mirror of the inner one.
            p0 = i > 0 ? world[i - 1] : p1 * 2f - p2;
            p3 = i + 2 < n ? world[i + 2] : p2 * 2f - p1;
        }

        // Uniform Catmull-Rom spline through p1 (u = 0) and p2 (u = 1).
        float u2 = u * u, u3 = u2 * u;
        return 0.5f * ((2f * p1) + (p2 - p0) * u + (2f * p0 - 5f * p1 + 4f * p2 - p3) * u2 + (3f * p1 - p0 - 3f * p2 + p3) * u3);
    }
}
