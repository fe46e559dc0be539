/*
 * Serializable choice between thin and thick edge detection.
 */
using System;

[Serializable]
public enum EdgeDetectMode
{
	Thin,
	Thick
}
