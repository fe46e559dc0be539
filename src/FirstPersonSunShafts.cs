/*
 * Enums for sun-shaft blending and resolution, with explicit values starting at zero.
 */
using System;

[Serializable]
public enum ShaftsScreenBlendMode
{
	Screen = 0,
	Add = 1,
}

[Serializable]
public enum SunShaftsResolution
{
	Low = 0,
	Normal = 1,
	High = 2,
}
