/*
 * Two colour-correction modes with explicit values: Simple is 0, Advanced is 1.
 */
using System;

[Serializable]
public enum ColorCorrectionMode
{
	Simple = 0,
	Advanced = 1,
}
