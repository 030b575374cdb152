// Stand-in for the game server's framing: the wire format of ProtoBufRPCTcpHelper. A frame is a
// 4-byte big-endian length that counts itself, then a protobuf MultiGameProtocalDataUnit (a
// SceneSyncData on SceneSyncTcpHelper's link to the scene-sync server, framed the same way).
using System;
using System.IO;
using System.IO.Compression;
using net.telderix.gecaoshoulie.mgameproto.common;

namespace GameServer
{
	public static class Frames
	{
		/// <summary>The frame for one package: length prefix (body + 4) then the body.</summary>
		public static byte[] Write(object package)
		{
			byte[] body = Serialize(package);
			int len = body.Length + 4;
			byte[] frame = new byte[len];
			frame[0] = (byte)(len >> 24);
			frame[1] = (byte)(len >> 16);
			frame[2] = (byte)(len >> 8);
			frame[3] = (byte)len;
			Buffer.BlockCopy(body, 0, frame, 4, body.Length);
			return frame;
		}

		/// <summary>
		/// Reads one frame from the stream: null at the end of the stream. A length below 4 cannot
		/// frame anything (the client drops the link then), so it ends the stream too.
		/// </summary>
		public static T Read<T>(Stream stream) where T : class
		{
			byte[] head = ReadExactly(stream, 4);
			if (head == null) return null;
			int len = (head[0] << 24) | (head[1] << 16) | (head[2] << 8) | head[3];
			if (len < 4) throw new InvalidDataException("frame length " + len);
			byte[] body = ReadExactly(stream, len - 4);
			if (body == null) return null;
			return Deserialize<T>(body);
		}

		static byte[] ReadExactly(Stream stream, int count)
		{
			byte[] buf = new byte[count];
			int read = 0;
			while (read < count)
			{
				int n = stream.Read(buf, read, count - read);
				if (n <= 0) return null;
				read += n;
			}
			return buf;
		}

		public static byte[] Serialize(object obj)
		{
			using (MemoryStream ms = new MemoryStream())
			{
				ProtoBuf.Serializer.NonGeneric.Serialize(ms, obj);
				return ms.ToArray();
			}
		}

		public static T Deserialize<T>(byte[] bytes)
		{
			using (MemoryStream ms = new MemoryStream(bytes ?? new byte[0]))
			{
				return ProtoBuf.Serializer.Deserialize<T>(ms);
			}
		}

		public static byte[] Gzip(byte[] data)
		{
			using (MemoryStream ms = new MemoryStream())
			{
				using (GZipStream gz = new GZipStream(ms, CompressionMode.Compress)) gz.Write(data, 0, data.Length);
				return ms.ToArray();
			}
		}

		public static byte[] Gunzip(byte[] data)
		{
			using (MemoryStream src = new MemoryStream(data))
			using (GZipStream gz = new GZipStream(src, CompressionMode.Decompress))
			using (MemoryStream dst = new MemoryStream())
			{
				gz.CopyTo(dst);
				return dst.ToArray();
			}
		}
	}
}
