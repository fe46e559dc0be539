/*
 * Serializable list of anti-aliasing modes that a setting can choose between.
 */
using System;

[Serializable]
public enum AAMode
{
	FXAA2,
	FXAA3Console,
	FXAA1PresetA,
	FXAA1PresetB,
	NFAA,
	SSAA,
	DLAA
}
