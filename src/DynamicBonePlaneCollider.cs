/*
 * Keeps dynamic-bone particles on one side of an infinite plane and draws the plane's normal in
 * the editor. Collide and the gizmo build the same plane from the chosen local axis and the
 * transformed center.
 */
using UnityEngine;

[AddComponentMenu("Dynamic Bone/Dynamic Bone Plane Collider")]
public class DynamicBonePlaneCollider : DynamicBoneColliderBase
{
    void OnValidate()
    {
    }

    public override bool Collide(ref Vector3 particlePosition, float particleRadius)
    {
        // World-space normal taken from the chosen local axis; world up stays only if no case
        // matches.
        Vector3 dirVec = Vector3.up;
        switch (m_Direction)
        {
            case Direction.X   : dirVec = transform.right; break;
            case Direction.Y   : dirVec = transform.up; break;
            case Direction.Z   : dirVec = transform.forward; break;
        }
        Vector3 pos = transform.TransformPoint(m_Center);
        Plane plane = new Plane(dirVec, pos);
        float distance = plane.GetDistanceToPoint(particlePosition);
        // Outside keeps particles on the normal's positive side, and any other bound keeps them on
        // the negative side.
        if ((m_Bound == Bound.Outside && distance < 0f) || (m_Bound != Bound.Outside && distance > 0f))
        {
            // Moves the particle straight back onto the plane: a distance of -0.3 shifts it 0.3
            // along the normal, to distance 0.
            particlePosition -= dirVec * distance;
            return true;
        }

        return false;
    }
    void OnDrawGizmosSelected()
    {
        if (!enabled)
        {
            return;
        }

        if (m_Bound == Bound.Outside)
        {
            Gizmos.color = Color.yellow;
        }
        else
        {
            Gizmos.color = Color.magenta;
        }
        Vector3 dirVec = Vector3.up;
        switch (m_Direction)
        {
            case Direction.X   : dirVec = transform.right; break;
            case Direction.Y   : dirVec = transform.up; break;
            case Direction.Z   : dirVec = transform.forward; break;
        }
        Vector3 pos = transform.TransformPoint(m_Center);
        // Unit-length line from the center along the normal, showing which side is positive.
        Gizmos.DrawLine(pos, pos + dirVec);
    }
}
