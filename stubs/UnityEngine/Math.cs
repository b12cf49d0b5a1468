// A plain stand-in for the Unity engine's math, handing the work on to System.Numerics.
using System;
using System.Globalization;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 up => new Vector3(0, 1, 0);

        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
        public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);

        internal System.Numerics.Vector3 numerics => new System.Numerics.Vector3(x, y, z);

        public override string ToString() => string.Format(CultureInfo.InvariantCulture, "({0:F2}, {1:F2}, {2:F2})", x, y, z);
    }

    public struct Quaternion
    {
        System.Numerics.Quaternion numerics;

        // Degrees, turned about z, then x, then y.
        public static Quaternion Euler(float x, float y, float z) => new Quaternion
        {
            numerics = System.Numerics.Quaternion.CreateFromYawPitchRoll(y * MathF.PI / 180, x * MathF.PI / 180, z * MathF.PI / 180)
        };

        public static Vector3 operator *(Quaternion rotation, Vector3 point)
        {
            var turned = System.Numerics.Vector3.Transform(point.numerics, rotation.numerics);
            return new Vector3(turned.X, turned.Y, turned.Z);
        }
    }

    public struct Plane
    {
        System.Numerics.Plane numerics;

        public Plane(Vector3 inNormal, Vector3 inPoint)
        {
            var normal = System.Numerics.Vector3.Normalize(inNormal.numerics);
            numerics = new System.Numerics.Plane(normal, -System.Numerics.Vector3.Dot(normal, inPoint.numerics));
        }

        public float GetDistanceToPoint(Vector3 point) => System.Numerics.Plane.DotCoordinate(numerics, point.numerics);
    }

    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }

        public static Color yellow => new Color(1, 0.92f, 0.016f, 1);
        public static Color magenta => new Color(1, 0, 1, 1);

        public override string ToString() => string.Format(CultureInfo.InvariantCulture, "RGBA({0:F3}, {1:F3}, {2:F3}, {3:F3})", r, g, b, a);
    }

    // The console stands in for the scene view.
    public static class Gizmos
    {
        /// <summary>
        /// Starts as all zeros here, while Unity's Gizmos.color starts as white.
        /// </summary>
        public static Color color;

        public static void DrawLine(Vector3 from, Vector3 to) => Console.WriteLine($"DrawLine {from} {to} {color}");
    }
}
