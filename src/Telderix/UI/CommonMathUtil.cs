/*
 * Maps an integer onto 0..1 in piecewise-linear stages, where each gap between consecutive
 * thresholds (assumed ascending) gets an equal share of the range.
 */
using UnityEngine;
using System.Collections.Generic;

namespace Telderix.UI
{
    public static class CommonMathUtil
    {
        public static float GetNormalizedValueByStages(int value, List<int> stages)
        {
            if (stages.Count < 2)
            {
                return 0;
            }

            if (value <= stages[0])
            {
                return 0;
            }

            if (value >= stages[stages.Count - 1])
            {
                return 1;
            }

            for (int i = 0; i < stages.Count-1; i++)
            {
                int smallerValue = stages[i];
                int biggerValue = stages[i + 1];
                if (value < biggerValue)
                {
                    // Example: stages [0,10,30] and value 20 skip i=0 and stop at i=1. That gives
                    // (10/20)/2 = 0.25, and adding 1/2 gives 0.75.
                    float result = ((float)(value - smallerValue)/(biggerValue - smallerValue))/(stages.Count - 1);
                    result += (float) i/(stages.Count - 1);
                    return result;
                }
            }

            return 0;
        }
    }
}
