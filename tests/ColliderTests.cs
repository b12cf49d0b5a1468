/*
 * Runs the plane collider on fresh GameObjects and checks three things: the returned flag, the
 * particle moved through ref, and the gizmo lines printed to the console.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;
using static DynamicBoneColliderBase;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ColliderTests
{
    static DynamicBonePlaneCollider Collider(Bound bound, Direction direction)
    {
        var collider = new GameObject().AddComponent<DynamicBonePlaneCollider>();
        collider.m_Bound = bound;
        collider.m_Direction = direction;
        return collider;
    }

    /// <summary>
    /// Four decimal places absorb float error from the quaternion turn.
    /// </summary>
    static void AssertNear(Vector3 expected, Vector3 actual)
    {
        Assert.Equal(expected.x, actual.x, 4);
        Assert.Equal(expected.y, actual.y, 4);
        Assert.Equal(expected.z, actual.z, 4);
    }

    /// <summary>
    /// Direction.Y with the default centre gives the plane y = 0. Outside keeps y at or above it
    /// and Inside keeps it at or below, while y = 0 stays put despite radius 1.
    /// </summary>
    [Theory]
    [InlineData(Bound.Outside, -0.5f, true, 0f)]
    [InlineData(Bound.Outside, 0.5f, false, 0.5f)]
    [InlineData(Bound.Inside, 0.5f, true, 0f)]
    [InlineData(Bound.Inside, -0.5f, false, -0.5f)]
    [InlineData(Bound.Outside, 0f, false, 0f)]
    [InlineData(Bound.Inside, 0f, false, 0f)]
    public void CollideKeepsParticleOnAllowedSide(Bound bound, float y, bool pushed, float expectedY)
    {
        var particle = new Vector3(2, y, 3);
        Assert.Equal(pushed, Collider(bound, Direction.Y).Collide(ref particle, 1f));
        AssertNear(new Vector3(2, expectedY, 3), particle);
    }

    [Fact]
    public void PlaneFollowsMovedCentreAndTurnedObject()
    {
        var collider = Collider(Bound.Outside, Direction.Z);
        collider.transform.position = new Vector3(0, 0, 5);
        collider.m_Center = new Vector3(0, 0, 1);
        var particle = new Vector3(1, 1, 0);
        // Position z = 5 plus centre z = 1 puts the plane at z = 6, so the particle at z = 0 is
        // pushed up to it.
        Assert.True(collider.Collide(ref particle, 0f));
        AssertNear(new Vector3(1, 1, 6), particle);

        // Turned a quarter about y, the forward axis points along x.
        collider.transform.rotation = Quaternion.Euler(0, 90, 0);
        // The centre now lands at (1, 0, 5), so the plane is x = 1 and x = -2 is pushed to 1.
        particle = new Vector3(-2, 1, 6);
        Assert.True(collider.Collide(ref particle, 0f));
        AssertNear(new Vector3(1, 1, 6), particle);
    }

    static string DrawGizmos(DynamicBonePlaneCollider collider)
    {
        var output = new StringWriter();
        // SetOut replaces the process-wide writer, which is why the assembly attribute switches
        // off parallel tests.
        Console.SetOut(output);
        collider.gameObject.SendMessage("OnDrawGizmosSelected");
        return output.ToString().Trim();
    }

    [Fact]
    public void GizmoDrawsNormalInBoundColourAndNothingWhenDisabled()
    {
        var collider = Collider(Bound.Outside, Direction.X);
        collider.m_Center = new Vector3(0, 1, 0);
        // The line runs from the centre one unit along X, yellow for Outside.
        Assert.Equal($"DrawLine {new Vector3(0, 1, 0)} {new Vector3(1, 1, 0)} {Color.yellow}", DrawGizmos(collider));
        collider.m_Bound = Bound.Inside;
        Assert.EndsWith(Color.magenta.ToString(), DrawGizmos(collider));
        collider.enabled = false;
        Assert.Empty(DrawGizmos(collider));
    }
}
