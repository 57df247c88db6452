#pragma once

namespace Math
{
    /// <summary>
    /// A point (or a vector) of a plane, as the managed wrappers read it
    /// </summary>
    struct ComputationalPoint
    {
        double xcoord_;
        double ycoord_;
    };

    /// <summary>
    /// A vector of the space
    /// </summary>
    struct Vector3
    {
        double x, y, z;

        Vector3 operator+(const Vector3& v) const { return { x + v.x, y + v.y, z + v.z }; }
        Vector3 operator-(const Vector3& v) const { return { x - v.x, y - v.y, z - v.z }; }
        Vector3 operator*(double k) const { return { x * k, y * k, z * k }; }
        double Dot(const Vector3& v) const { return x * v.x + y * v.y + z * v.z; }
        Vector3 Cross(const Vector3& v) const { return { y * v.z - z * v.y, z * v.x - x * v.z, x * v.y - y * v.x }; }
    };
}
