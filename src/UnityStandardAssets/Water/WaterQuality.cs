/*
 * Declares water quality levels with explicit values, from Low at 0 to High at 2.
 */
using UnityEngine;
using UnityEngine.Rendering;

namespace UnityStandardAssets.Water
{
    public enum WaterQuality
    {
        High = 2,
        Medium = 1,
        Low = 0,
    }
}
