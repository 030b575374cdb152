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


			float tmp = 0;
			float value = Random.Range (tmp, sum);
			for (int i = 0; i < weights.Length; i++) {
				float end = tmp + weights [i];
				if (value >= tmp && value < end) {
					
					return i + 1;
				}

				tmp += weights [i];

			}

			return 0;
		}
	}
}
