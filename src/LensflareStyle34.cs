/*
 * Serializable choice among the ghosting, anamorphic and combined lens flare styles.
 */
using System;

[Serializable]
public enum LensflareStyle34
{
	Ghosting,
	Anamorphic,
	Combined,
}
