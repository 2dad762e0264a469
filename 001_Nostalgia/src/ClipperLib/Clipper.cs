/*
 * Lets callers clip polygons made of Unity Vector2 points using Clipper2's ClipperD. The enums
 * take their values straight from Clipper2's own enums, so casting passes each choice through
 * unchanged. AddPaths copies every point into a PathD. Execute runs the clip and copies the result
 * back into the caller's list as floats.
 */
using System.Collections.Generic;
using Clipper2Lib;
using UnityEngine;

namespace Nostalgia.ClipperLib
{
	public enum ClipType
	{
		ctUnion = Clipper2Lib.ClipType.Union,
	}

	public enum PolyType
	{
		ptSubject = PathType.Subject,
	}

	public enum PolyFillType
	{
		pftNonZero = FillRule.NonZero,
	}

	/// <summary>
	/// Polygon clipping for MapCollider, done by the Clipper2 package.
	/// </summary>
	class Clipper
	{
		// Decimal places kept; cell outlines lie on halves of a unit.
		const int kPrecision = 4;

		readonly ClipperD _Clipper = new ClipperD(kPrecision);

		public Clipper(int initOptions)
		{
		}

		public void AddPaths(List<List<Vector2>> paths, PolyType polyType, bool closed)
		{
			var pathsD = new PathsD();
			foreach (var path in paths)
			{
				var pathD = new PathD();
				foreach (var point in path)
				{
					pathD.Add(new PointD(point.x, point.y));
				}
				pathsD.Add(pathD);
			}
			// Clipper2 takes an "open" flag, so closed is negated here.
			_Clipper.AddPaths(pathsD, (PathType)polyType, !closed);
		}

		public bool Execute(ClipType clipType, List<List<Vector2>> solution, PolyFillType fillType)
		{
			var result = new PathsD();
			var done = _Clipper.Execute((Clipper2Lib.ClipType)clipType, (FillRule)fillType, result);
			// The caller's list is emptied before it is filled, so anything already in it is
			// dropped even when done is false.
			solution.Clear();
			foreach (var path in result)
			{
				solution.Add(path.ConvertAll(p => new Vector2((float)p.x, (float)p.y)));
			}
			return done;
		}

		public void Clear()
		{
			_Clipper.Clear();
		}
	}
}
