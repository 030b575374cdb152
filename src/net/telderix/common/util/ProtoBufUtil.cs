/*
 * Converts protobuf-net objects to and from byte arrays and adds helpers for hex text and for
 * joining and slicing byte arrays. ProtoBufFromBytes wraps an internal deserializer: when that
 * throws, it logs the error and retries with a shared empty buffer, and a null buffer yields
 * default(T). ProtoBufToBytes serializes through a MemoryStream, and ProtoBufClone copies an
 * object by serializing it and deserializing the bytes. The internal deserializer writes timing
 * lines to the log file when BLDebug file logging is enabled.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ProtoBuf;
using ProtoBuf.Meta;
using UnityEngine;
using net.telderix.utils;


/// <summary>
/// ProtoBuf的辅助类
/// </summary>
namespace net.telderix.common.util
{
	public class ProtoBufUtil
	{

		/// <summary>
		/// 零长度字节,为了节省内存所以常量了
		/// </summary>
		private static byte[] EPTY_BUF = new byte[0];

		/// <summary>
		/// A null buffer returns default(T) without any error; input that fails to parse is logged
		/// together with the target type.
		/// </summary>
		public static T ProtoBufFromBytes<T>(byte[] buffer)
		{
			try
			{
				return ProtoBufFromBytesInternal<T>(buffer);
			}
			catch (Exception e)
			{
               		Debug.LogError("ProtoBufFromBytesInternal|出错|" + typeof(T) + "|"+ e);	
					Debug.LogException(e);
			}
			// Reached only after a failure; this retry sits outside the try, so an exception from
			// it reaches the caller.
			return ProtoBufFromBytesInternal<T>(EPTY_BUF);
		}
		
		/// <summary>
		/// 这里顶一个内部用的,原因是为了解压错误就给空对象,为了避免在解压的时候抛出异常再进来带来的异常嵌套所以加了个内部方法
		/// 从buffer中反序列化一个对象(使用ProtoBuf框架)
		/// </summary>
		/// <param name="buffer">含有序列化数据的buffer，buffer为null时返回默认值，buffer.length为0时返回一个空对象</param>
		/// <returns>反序列化后的对象，buffer为null时返回默认值</returns>
		private static T ProtoBufFromBytesInternal<T>(byte[] buffer)
		{
			// Each phase is timed in milliseconds from TimeUtil, and the log lines show the
			// differences.
			long start = TimeUtil.currentTimeMillis ();
			if (BLDebug.isLog2FileEnable)
			{
				BLDebug.Log2File("[PerformanceCounter Loading] - www加载完配置时间：|Time.realtimeSinceStartup:" + start + "|进入ProtoBufFromBytesInternal");
			}
			if(buffer == null)
			{
			    return default(T);
			}
			long end1 = TimeUtil.currentTimeMillis ();
			if (BLDebug.isLog2FileEnable)
			{
				BLDebug.Log2File("[PerformanceCounter Loading] - www加载完配置时间：|耗时:" + (end1 - start) + "|buffer长度不为空，ProtoBufFromBytesInternal进入解压操作|buffer长度：" + buffer.Length);
			}
			start  = TimeUtil.currentTimeMillis();

			T t = default(T);
				
			using (var memoryStream = new MemoryStream(buffer))
			{
				// An empty stream yields a new T with every field at its default, which is what
				// the failure path returns.
				t = Serializer.Deserialize<T>(memoryStream);
			}
			end1 = TimeUtil.currentTimeMillis();
			if (BLDebug.isLog2FileEnable)
			{
				BLDebug.Log2File("[PerformanceCounter Loading] - www加载完配置时间：|耗时:" + (end1 - start) + "|ProtoBufFromBytesInternal结束解压操作|类型"+ t.GetType ().Name +"|buffer长度：" + buffer.Length);
			}

			return t;
	}

		/// <summary>
		/// 序列化一个对象到buffer使用ProtoBuf框架
		/// </summary>
		/// <param name="t">想要序列化的对象</param>
		/// <returns>序列化后的buffer，t为null时返回null</returns>
		public static byte[] ProtoBufToBytes<T>(T t)
		{
			// Null maps to null, not an empty array, so passing the result to ProtoBufFromBytes
			// gives default(T) back.
			if (t == null)
			{
				return null;
			}
			
			using (var memoryStream = new MemoryStream())
			{
				Serializer.Serialize(memoryStream, t);				
				return memoryStream.ToArray();
			}
		}

		/// <summary>
		/// 二进制buffer转字符串,为了测试用
		/// </summary>
		/// <param name="ba">转换的字符buffer</param>
		/// <returns>转码成的字符串</returns>
		public static string bytes2Hex(byte[] ba)
		{
			// BitConverter writes "0A-FF" for {0x0A, 0xFF}; dropping the dashes leaves "0AFF", two
			// uppercase digits per byte.
			string reString = BitConverter.ToString(ba);
			return reString.Replace ("-", string.Empty);
		}
		
		/// <summary>
		/// 二进制buffer转字符串,为了测试用
		/// </summary>
		/// <param name="ba">转换的字符buffer</param>
		/// <param name="offset">buffer偏移量</param>
		/// <param name="length">buffer长度</param>
		/// <returns>转码成的字符串</returns>
		public static string bytes2Hex(byte[] ba, int offset, int length)
		{
			string reString = BitConverter.ToString(ba, offset, length);
			return reString.Replace ("-", string.Empty);
		}
		
		/// <summary>
		/// 字符串转二进制buffer,为了测试用
		/// </summary>
		/// <param name="input">转换的字符串</param>
		/// <returns>转码成的buffer</returns>
		public static byte[] hex2Bytes(string input)
		{
				// Null or empty input returns null, not an empty array.
				if (string.IsNullOrEmpty (input)) {
					return null;
				}
			
				// Odd lengths get a leading zero so the string splits into whole pairs: "ABC"
				// becomes "0ABC", giving {0x0A, 0xBC}.
				int remainder = input.Length % 2;
				if (remainder == 1) {
					input = "0" + input;
				}
				int i;
				List<byte> result = new List<byte>();
				for (i = 0; i< input.Length; i+=2 ) {
					string temp = input.Substring(i,2);
					byte value;
					bool success = Byte.TryParse(temp, System.Globalization.NumberStyles.HexNumber, null, out value);
					// Any pair that is not hex makes the whole call throw, with no partial result.
					if(!success)
					{
						throw new ArgumentOutOfRangeException();			
					}
					result.Add(value);
				}
				return result.ToArray();
		}
		
		/// <summary>
		/// 拼接buffer,相当与StringBuffer
		/// </summary>
		/// <param name="src">源buffer</param>
		/// <param name="dest">要拼接的buffer</param>
		/// <returns>拼接后的源buffer</returns>
		public static byte[] appendBytes(byte[] src, byte[] dest)
		{
			return appendBytes(src, dest, 0, dest == null ? 0 : dest.LongLength);
		}
		
		/// <summary>
		/// 拼接buffer,相当与StringBuffer
		/// </summary>
		/// <param name="src">源buffer</param>
		/// <param name="dest">要拼接的buffer</param>
		/// <param name="offset">要拼接的buffer偏移量</param>
		/// <param name="length">要拼接的长度</param>
		/// <returns>拼接后的源buffer</returns>
		public static byte[] appendBytes(byte[] src, byte[] dest, long offset, long length)
		{
			// Null inputs act as empty arrays; the result is a new array holding src and then
			// dest[offset, offset+length), e.g. src {1,2}, dest {7,8,9}, offset 1, length 2 gives
			// {1,2,8,9}.
			if (src == null) {
				src = new byte[0];
			}
			if (dest == null) {
				dest = new byte[0];
			}
			long newLength = (src.LongLength + length); 
			byte[] result = new byte[newLength];
			Array.Copy (src, 0, result, 0, src.LongLength);
			Array.Copy (dest, offset, result, src.LongLength, length);
			return result;
		}

        /// <summary>
        /// 获取buffer中的子buffer
        /// </summary>
        /// <param name="data">源buffer</param>
        /// <param name="index">开始位置</param>
        /// <param name="length">长度</param>
        /// <returns>子buffer</returns>
        public static byte[] SubArray(byte[] data, long index, long length)
		{
			// E.g. data {5,6,7,8}, index 1, length 2 gives the new array {6,7}; a range past the
			// end of data makes Array.Copy throw.
			byte[] dest = new byte[length];
			Array.Copy (data, index, dest, 0, length);
			return dest;
		}
		

		/// <summary>
		/// 复制一个proto,这里需要注意的是,如果类里使用了接口(interface)会复制报错.
		/// 目前解决的方法是指定序列化类型这样不会复制报错,参见StateBaseProto内的定义
		/// </summary>
		/// <param name="org">内容源proto</param>
		/// <returns>新的proto</returns>
		public static T ProtoBufClone<T>(T org)
		{
			// Only members protobuf-net serializes survive the round trip; a null org returns
			// default(T) without serializing.
			T target = default(T);
			if(org == null)
			{
			    return  target;
			}
			byte[] b = ProtoBufToBytes (org);
			using (var memoryStream = new MemoryStream(b))
			{
				target = Serializer.Deserialize<T>(memoryStream);
			}
			return  target;
 		}
	}
}
