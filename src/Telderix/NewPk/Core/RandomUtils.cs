/*
 * Produces repeatable random numbers from a shared seed list instead of a system generator. Every
 * RandomKey keeps its own cursor into that list, which wraps to the start, so the same seeds and
 * the same sequence of calls per key give the same results. ResetRandomSeed must run before a
 * fight to clear cursors and results and put in the two starting seeds, and AddRandomSeed appends
 * more. Public Range calls also write a line to the forced log file when it is enabled, except for
 * the NpcAI and Sound keys.
 */
using Telderix.NewPk.View;
using net.telderix.common;
using net.telderix.common.util;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.utils;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

namespace Telderix.NewPk.Core
{
    public class RandomUtils
    {
		/// <summary>
		/// Multiplier applied to hit chances in IsHitRand; values of 1 or less leave chances
		/// unchanged.
		/// </summary>
		public static long gailvBeishu = 1;

		/// <summary>
		/// Capacities of 15000 only reserve space; the lists can grow past them.
		/// </summary>
		private static List<int> randomSeedList = new List<int>(15000);
		/// <summary>
		/// Every value produced by RangeInternal is appended here, for DumpLastRandomInfo.
		/// </summary>
		private static List<float> randomResultList = new List<float>(15000);
		private static Dictionary<RandomKey, int> randomIndexes = new Dictionary<RandomKey, int>();

        /// <summary>
        /// Clears cursors as well as seeds, so every key starts again at index 0 of the new list.
        /// </summary>
        public static void ResetRandomSeed()
        {
			if (PkLogicManager.isLog2FileForceEnable) PkLogicManager.Log2FileForce("RandomUtils.重置随机数种子表");
			randomSeedList.Clear();
			randomResultList.Clear();
			randomIndexes.Clear();
			RandomUtils.randomSeedList.Add(2499);
			RandomUtils.randomSeedList.Add(1893);
        }

		public static void AddRandomSeed(int seed)
		{
			RandomUtils.randomSeedList.Add(seed);
		}

		/// <summary>
		/// Reports both counts and at most the last 10 seeds and 10 results, for comparing two runs
		/// at a given frame.
		/// </summary>
		public static string DumpLastRandomInfo(int frameIndex)
		{
			StringBuilder sb = new StringBuilder(512);
			sb.Append("frameIndex=").Append(frameIndex).Append(",");
			sb.Append("randomSeedList.count=").Append(randomSeedList.Count).Append(",");
			List<int> randomSeedList4Log = randomSeedList;
			List<float> randomResultList4Log = randomResultList;
			if(randomSeedList4Log.Count > 10)
			{
				randomSeedList4Log = randomSeedList.GetRange(randomSeedList.Count - 10, 10);
			}
			if(randomResultList4Log.Count > 10)
			{
				randomResultList4Log = randomResultList.GetRange(randomResultList.Count - 10, 10);
			}
			sb.Append("randomSeedList=|").Append(StringUtil.ToString(randomSeedList4Log)).Append("|,");
			sb.Append("randomResultList.count=").Append(randomResultList.Count).Append(",");
			sb.Append("randomResultList=|").Append(StringUtil.ToString(randomResultList4Log)).Append("|,");

			return sb.ToString();
		}

		/// <summary>
		/// 取出一个随机下标
		/// 确保种子表永不溢出
		/// </summary>
		/// <param name="key"></param>
		/// <returns></returns>
		static private int PopupIndex(RandomKey key)
		{
			// A key seen for the first time starts at index 0.
			int index = 0;
			if (!randomIndexes.ContainsKey(key))
			{
				randomIndexes[key] = 0;
			}
			index = randomIndexes[key];

			//切换为下一个随机下标，指定key如果用不完randomSeedList的种子，那么从头开始使用。
			int nextIndex = index + 1;
			// The next cursor wraps against the current list length: with 3 seeds and cursor 2,
			// this call uses index 2 and the next one uses 0.
			if (randomSeedList.Count <= nextIndex)
			{
				nextIndex = 0;
			}
			randomIndexes[key] = nextIndex;
			return index;
		}

        /// <summary>
        /// 返回[min, max]的随机小数
        /// </summary>
        /// <param name="key">对这个key使用随机数，后续从种子表中取后续的随机种子，用于生成随机值。</param>
        static public float Range(float min, float max, RandomKey key)
        {
			// Logging happens after the draw, so the randIndex written is already the key's next
			// cursor.
			float result = RangeInternal(min, max, key);

			if (key != RandomKey.NpcAI && key != RandomKey.Sound && GecaoMonoBehaviourSingleton4UnityScene<PkSceneManager>.InstanceWithNotCreate != null && PkLogicManager.isLog2FileForceEnable)
			{
				PkLogicManager.Log2FileForce("RangeFloat(" + min + "," + max + "," + key + ")=" + result.ToString("F5") + "|at|frame=|" + LogicTime.GetCurrent().frameCount + 
					"|randIndex=" + (randomIndexes.ContainsKey(key) ? randomIndexes[key] : 0) + "|randomSeedList.Coun=" + randomSeedList.Count);
			}

			return result;
		}

		/// <summary>
		/// 返回[min, max)的随机小数
		/// </summary>
		/// <param name="key">对这个key使用随机数，后续从种子表中取后续的随机种子，用于生成随机值。</param>
		static public float RangeInternal(float min, float max, RandomKey key)
        {
            // With fewer than two seeds, min is returned and the key's cursor does not move.
            if (randomSeedList.Count < 2)
            {
                if (BLDebug.isLogWarningEnabled) BLDebug.LogWarning("RangeInternal|" + min + "," + max + "|" + key + "尚无种子，因此返回" + min);
                return min;
            }

            int index = PopupIndex(key);
            // Returns min if a stored cursor is past the current list length.
            if (index >= randomSeedList.Count)
            {
                return min;
            }

			// The span max - min is scaled by the seed through WanfenbiUtil.MultiplyByWanfenbi and
			// added to min.
			float result = min + WanfenbiUtil.MultiplyByWanfenbi(max - min, randomSeedList[index]);
			randomResultList.Add(result);
			return result;
        }

        /// <summary>
        /// 返回[min, max)的随机整数
        /// </summary>
        /// <param name="key">对这个key使用随机数，后续从种子表中取后续的随机种子，用于生成随机值。</param>
        static public int Range(int min, int max, RandomKey key)
        {

			// Logged the same way as the float overload, apart from the message text.
			int result = RangeInternal(min, max, key);

			if (key != RandomKey.NpcAI && key != RandomKey.Sound && GecaoMonoBehaviourSingleton4UnityScene<PkSceneManager>.InstanceWithNotCreate != null && PkLogicManager.isLog2FileForceEnable)
			{
				PkLogicManager.Log2FileForce("RangeInt(" + min + "," + max + "," + key + ")=" + result + "|at|frame=|" + LogicTime.GetCurrent().frameCount +
					"|randIndex=" + (randomIndexes.ContainsKey(key) ? randomIndexes[key] : 0) + "|randomSeedList.Coun=" + randomSeedList.Count);
			}
			return result;
		}

		/// <summary>
		/// 返回[min, max)的随机整数
		/// </summary>
		/// <param name="key">对这个key使用随机数，后续从种子表中取后续的随机种子，用于生成随机值。</param>
		static public int RangeInternal(int min, int max, RandomKey key)
		{
			if (randomSeedList.Count < 2)
			{
				if (BLDebug.isLogWarningEnabled) BLDebug.LogWarning("尚无种子，因此返回" + min);
				return min;
			}

			int index = PopupIndex(key);
			
			// Same steps as the float version: fewer than two seeds returns min, and otherwise one
			// cursor step is used and the result is recorded.
			if (index < randomSeedList.Count)
			{
				int seed = randomSeedList[index];
				int result = min + WanfenbiUtil.MultiplyByWanfenbi(max - min, seed);
				randomResultList.Add(result);
				return result;
			}
			return min;
		}
		

        /// <summary>
        /// The draw inside goes through the public Range, so it is logged both there and here.
        /// </summary>
        static public int GetRandomByWeight(float weight01, float weight02, RandomKey key)
        {
			int index = GetRandomByWeightInternal(weight01, weight02, key);

			if (key != RandomKey.NpcAI && key != RandomKey.Sound && GecaoMonoBehaviourSingleton4UnityScene<PkSceneManager>.InstanceWithNotCreate != null && PkLogicManager.isLog2FileForceEnable)
			{
				PkLogicManager.Log2FileForce("GetRandomByWeightInternal(" + weight01 + "," + weight02 + "," + key + ")=" + index + "|at|frame=|" + LogicTime.GetCurrent().frameCount);
			}
			return index;
		}

		/// <summary>
		/// 以传入的权重为概率，返回1或2
		/// </summary>
		public static int GetRandomByWeightInternal(float weight01, float weight02, RandomKey key)
        {
            // The draw spans the sum of the weights, and a value up to and including weight01
            // returns 1. With weights 3 and 1, draws up to 3 give 1 and the rest give 2.
            float value = weight01 + weight02;

            float rand = Range(0.0f, value, key);
            if (rand <= weight01)
            {
                return 1;
            }
            return 2;
        }

        /// <summary>
        /// 是否命中
        /// </summary>
        /// <returns>命中为真，未命中为假</returns>
        /// <param name="wanfenbiGailv">概率为万分比
        /// 值越大被命中的概率越大
        /// </param>
        public static bool IsHitRand(long wanfenbiGailv, RandomKey key)
        {
			// Both branches take exactly one draw from the key, so the cursor advances the same
			// way whichever branch runs. With 2500 and a multiplier of 2, the call hits when the
			// draw is below 5000. Each call is logged at error level whenever error logging is
			// enabled.
			if (gailvBeishu > 1)
			{
				int random = Range(0, 10000, key);

				if (BLDebug.isLogErrorEnabled) BLDebug.LogError("IsHitRand|" + (random < wanfenbiGailv * gailvBeishu) + "for|" + random + "@" + key + "|wanfenbiGailv=" + wanfenbiGailv + "|gailvBeishu=" + gailvBeishu + "|命中范围为0-" + (wanfenbiGailv*gailvBeishu));

				return random < wanfenbiGailv * gailvBeishu;
			}
			else
			{
				int random = Range(0, 10000, key);

				if (BLDebug.isLogErrorEnabled) BLDebug.LogError("IsHitRand|" + (random < wanfenbiGailv) + "|for|" + random + "@" + key + "|wanfenbiGailv=" + wanfenbiGailv + "|命中范围为0-" + (wanfenbiGailv));

				return random < wanfenbiGailv;
			}
		}
    }
}
