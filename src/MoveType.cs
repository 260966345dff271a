/*
 * Names two movement modes: by time or by speed.
 */
using System;

[Serializable]
public enum MoveType
{
    Time = 0,
    Speed = 1
}
