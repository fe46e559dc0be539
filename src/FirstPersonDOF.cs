/*
 * Depth-of-field option enums, several starting above zero, so zero matches no member.
 */
using System;

[Serializable]
public enum BokehDestination
{
	Background = 1,
	Foreground,
	BackgroundAndForeground
}

[Serializable]
public enum DofResolution
{
	/// <summary>
	/// Medium and Low follow as 3 and 4.
	/// </summary>
	High = 2,
	Medium,
	Low,
}

[Serializable]
public enum DofBlurriness
{
	Low = 1,
	High = 2,
	VeryHigh = 4,
}

[Serializable]
public enum Dof34QualitySetting
{
	OnlyBackground = 1,
	BackgroundAndForeground = 2
}
