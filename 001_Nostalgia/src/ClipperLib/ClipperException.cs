/*
 * Exception type that carries only a message, passed straight to System.Exception.
 */
using System;

namespace Nostalgia.ClipperLib
{
	class ClipperException : Exception
	{
		public ClipperException(string description) : base(description) {}
	}
}
