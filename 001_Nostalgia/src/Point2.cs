using System;
using UnityEngine;

namespace Nostalgia
{
	/// <summary>
	/// A cell position on the map in whole cells.
	/// </summary>
	[Serializable]
	public struct Point2 : IEquatable<Point2>
	{
		public int x;
		public int y;

		public static readonly Point2 zero = new Point2(0, 0);

		public Point2(int x, int y)
		{
			this.x = x;
			this.y = y;
		}

		/// <summary>
		/// Half-open like IsCellContains: x in [left, left + width), y in [top, top + height).
		/// </summary>
		public bool IsInsideRect(int left, int top, int width, int height)
		{
			return left <= x && x < left + width && top <= y && y < top + height;
		}

		public static Point2 operator +(Point2 a, Point2 b) { return new Point2(a.x + b.x, a.y + b.y); }
		public static Point2 operator -(Point2 a, Point2 b) { return new Point2(a.x - b.x, a.y - b.y); }
		public static Point2 operator -(Point2 a) { return new Point2(-a.x, -a.y); }

		/// <summary>
		/// Integer division, truncating toward zero.
		/// </summary>
		public static Point2 operator /(Point2 a, int d) { return new Point2(a.x / d, a.y / d); }

		public static bool operator ==(Point2 a, Point2 b) { return a.x == b.x && a.y == b.y; }
		public static bool operator !=(Point2 a, Point2 b) { return !(a == b); }

		public static implicit operator Vector2(Point2 p) { return new Vector2(p.x, p.y); }
		public static explicit operator Point2(Vector2 v) { return new Point2((int)v.x, (int)v.y); }

		public bool Equals(Point2 other) { return this == other; }
		public override bool Equals(object obj) { return obj is Point2 && this == (Point2)obj; }
		public override int GetHashCode() { return x * 73856093 ^ y * 19349663; }

		/// <summary>
		/// Written as the same position as a Vector2, so CellObject's automatic names match either way.
		/// </summary>
		public override string ToString()
		{
			return ((Vector2)this).ToString();
		}
	}
}
