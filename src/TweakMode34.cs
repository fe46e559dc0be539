/*
 * Serializable choice between basic and complex tweak modes.
 */
using System;

[Serializable]
public enum TweakMode34
{
	Basic,
	Complex
}
