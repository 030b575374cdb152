using UnityEngine;

/// <summary>
/// Ground-plane helpers for vectors. The fight works on the XZ plane: Y is height, and a 2D
/// vector (x, y) stands for the ground point (x, z).
/// </summary>
public static class VectorExtension
{
    /// <summary>
    /// The vector with its height dropped, for example (1, 5, 2) gives (1, 0, 2).
    /// </summary>
    public static Vector3 ZeroY(this Vector3 v)
    {
        v.y = 0f;
        return v;
    }

    /// <summary>
    /// The ground direction of the vector, unit length; zero when the vector is vertical or zero.
    /// </summary>
    public static Vector3 ZeroYNormal(this Vector3 v)
    {
        v.y = 0f;
        return v.normalized;
    }

    /// <summary>
    /// (x, y, z) to the ground vector (x, z).
    /// </summary>
    public static Vector2 ToXZ(this Vector3 v)
    {
        return new Vector2(v.x, v.z);
    }

    public static Vector2 ToVector2XZ(this Vector3 v)
    {
        return new Vector2(v.x, v.z);
    }

    /// <summary>
    /// The ground vector (x, z) back to (x, 0, z).
    /// </summary>
    public static Vector3 ToX0Z(this Vector2 v)
    {
        return new Vector3(v.x, 0f, v.y);
    }

    /// <summary>
    /// The vector's ground part (x, 0, z), as ZeroY.
    /// </summary>
    public static Vector3 XZOnly(this Vector3 v)
    {
        return new Vector3(v.x, 0f, v.z);
    }

    /// <summary>
    /// The turn on the ground from one direction to the other, in degrees within (-180, 180].
    /// Positive turns from +Z toward +X, as yaw does (0 faces +Z, 90 faces +X), so
    /// Vector3.forward.AnglePN180(Vector3.right) is 90.
    /// </summary>
    public static float AnglePN180(this Vector3 from, Vector3 to)
    {
        float angle = (Mathf.Atan2(to.x, to.z) - Mathf.Atan2(from.x, from.z)) * Mathf.Rad2Deg;
        while (180f < angle)
        {
            angle -= 360f;
        }
        while (angle <= -180f)
        {
            angle += 360f;
        }
        return angle;
    }
}
