/*
 * Picks a random index in proportion to float weights by drawing between 0 and their sum and
 * finding the cumulative range that holds it; an empty array gives -1.
 */
using System;
using UnityEngine;
using Random = UnityEngine.Random;

namespace Telderix.Common
{
	public class RandomUtil
	{
		/// <summary>
		/// 概率权重
		/// </summary>
		/// <param name="weights"></param>
		/// <returns></returns>
		public static int GetHitWeight (float[] weights)
		{
			if (weights.Length == 0) {
				return -1;

			}

			float sum = 0;
			for (int j = 0; j < weights.Length; j++) {
				sum += weights [j];
			}


			float start = 0;
			float value = Random.Range (start, sum);
			for (int i = 0; i < weights.Length; i++) {
				float end = start + weights [i];
				if (value >= start && value < end) {
					
					// The index is 1-based: weights {1, 3} and a draw of 2.5 fall in the second
					// range, 1 to 4, giving 2.
					return i + 1;
				}

				start += weights [i];

			}

			// Reached when no range holds the draw, as with all-zero weights, where every range is
			// empty.
			return 0;
		}
	}
}
