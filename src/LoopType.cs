/*
 * Serializable looping options: once, cycled, ping-pong, or several times.
 */
using System;

[Serializable]
public enum LoopType
{
	Once,
	Cycled,
	PingPong,
	SeveralTimes,
}
