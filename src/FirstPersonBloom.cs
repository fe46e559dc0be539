/*
 * Enums for the bloom blend mode and for turning HDR bloom on, off or automatic.
 */
using System;

[Serializable]
public enum BloomScreenBlendMode
{
	Screen,
	Add
}

[Serializable]
public enum HDRBloomMode
{
	Auto,
	On,
	Off
}
