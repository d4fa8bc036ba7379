/*
 * Declares an internal StarBoard class with an empty constructor, plus the LeaderboardType enum.
 */
using System.Security.Cryptography;
using UnityEngine;

internal class StarBoard
{
    public StarBoard()
    {
		
    }
}

public enum LeaderboardType
    {
        Numeric,
        Timer
    }
