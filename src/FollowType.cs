/*
 * Follow behaviours, each 3D style paired with a 2D one except SmoothDamping.
 */
using System;

[Serializable]
public enum FollowType
{
	Simple,
	Facing,
	SmoothFacing,
	SmoothDamping,
	Simple2D,
	Facing2D,
	SmoothFacing2D,
}
