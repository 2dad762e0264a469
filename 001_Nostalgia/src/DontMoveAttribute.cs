/*
 * Class-only attribute, usable once per class, carrying one flag set through its constructor.
 */
using System;

namespace Nostalgia
{
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
	public class DontMoveAttribute : Attribute
	{
		public bool dontMoveGameObject;

		public DontMoveAttribute(bool dontMoveGameObject)
		{
			this.dontMoveGameObject = dontMoveGameObject;
		}
	}
}
