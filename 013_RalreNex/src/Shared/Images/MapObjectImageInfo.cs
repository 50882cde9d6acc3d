/*
 * Map object icon kinds as single bits, so several can combine; None is zero.
 */
using System;

namespace RalreNex.Shared.Images
{
	[Flags]
	[Serializable]
	public enum MapObjectImageInfo
	{
		None = 0,
		House = 1,
		Point = 2,
		Warning = 4,
		PoliceDep = 8,
		FireDep = 16,
		EmergencyDep = 32,
		PathPoint = 64
	}
}
