using UnityEngine;

namespace net.telderix.common.util
{
    /// <summary>
    /// 万分比处理工具库，主要面向场景如
    /// 1.1攻击力万分比加成
    /// 1.2各种效果，掉率的万分比加成
    /// 2.1概率计算
    /// 2.2结果分值计算：如蛊毒扣血
    /// </summary>
    public static class WanfenbiUtil
    {
        /// <summary>
        /// Per-ten-thousand values: 10000 means 1.0, so 2500 converts to 0.25f.
        /// </summary>
        public static float WanfenbiLong2Float(long t)
        {
            return t / 10000f;
        }
        /// <summary>
        /// The cast truncates toward zero, so any fraction of a per-ten-thousand unit is dropped.
        /// </summary>
        public static long WanfenbiFloat2Long(float f)
        {
            return (long)(f * 10000);
        }
        public static float WanfenbiInt2Float(int t)
        {
            return t / 10000f;
        }
        public static long WanfenbiFloat2Int(float f)
        {
            return (int)(f * 10000);
        }

        /// <summary>
        /// 计算一个整数通过给定的万分比加成后，算出结果整数
        /// </summary>
        /// <param name="src"></param>
        /// <param name="wanfenbi"></param>
        /// <returns></returns>
        public static int MultiplyByWanfenbi(int src, long wanfenbi)
        {
            // wanfenbi is long, so src is widened to long and src * wanfenbi cannot overflow int.
            // The integer division truncates: 7 * 15000 / 10000 = 10.
            long ln = src * wanfenbi / 10000;
            return (int)ln;
        }

        /// <summary>
        /// 计算一个整数通过给定的万分比加成后，算出结果整数
        /// </summary>
        /// <param name="src"></param>
        /// <param name="wanfenbi"></param>
        /// <returns></returns>
        public static long MultiplyByWanfenbi(long src, long wanfenbi)
        {
            return src * wanfenbi / 10000;
        }
        public static float MultiplyByWanfenbi(float src, long wanfenbi)
        {
            // Float math keeps the fraction: 7f with 15000 gives 10.5f.
            return src * wanfenbi / 10000;
        }
        /// <summary>
        /// 计算一个整数通过给定的万分比加成后，算出结果整数.如原来数值是100，加成是20%，那么本方法传入2000，得出结果=120
        /// </summary>
        /// <param name="src"></param>
        /// <param name="wanfenbi"></param>
        /// <returns></returns>
        public static int MultiplyByWanfenbiJiacheng(int src, long wanfenbi)
        {
            // Adds 10000 so wanfenbi is a bonus on top of the base: 0 leaves src unchanged, -5000
            // halves it, and -10000 gives 0.
            return MultiplyByWanfenbi(src, 10000 + wanfenbi);
        }
        /// <summary>
        /// 计算一个整数通过给定的万分比加成后，算出结果整数.如原来数值是100，加成是20%，那么本方法传入2000，得出结果=120
        /// </summary>
        /// <param name="src"></param>
        /// <param name="wanfenbi"></param>
        /// <returns></returns>
        public static long MultiplyByWanfenbiJiacheng(long src, long wanfenbi)
        {
            return MultiplyByWanfenbi(src, 10000 + wanfenbi);
        }
        /// <summary>
        /// 计算一个数值通过给定的万分比加成后，算出结果.如原来数值是100，加成是20%，那么本方法传入2000，得出结果=120
        /// </summary>
        /// <param name="src"></param>
        /// <param name="wanfenbi"></param>
        /// <returns></returns>
        public static float MultiplyByWanfenbiJiacheng(float src, long wanfenbi)
        {
            return MultiplyByWanfenbi(src, 10000 + wanfenbi);
        }
    }


}
