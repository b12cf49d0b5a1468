/*
 * Shared settings for colliders: an axis, a centre and which side to keep; subclasses implement
 * Collide, moving the particle by reference.
 */
using UnityEngine;

public abstract class DynamicBoneColliderBase : MonoBehaviour
{
    public enum Direction
    {
        X, Y, Z
    }

    public Direction m_Direction;

    public Vector3 m_Center;

    public enum Bound
    {
        Outside,
        Inside
    }

    public Bound m_Bound;

    public abstract bool Collide(ref Vector3 particlePosition, float particleRadius);
}
