using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;

namespace Telderix.Net.KCP
{
	/// <summary>
	/// The fight's message channel to the battle server over UDP: each message goes out as one
	/// datagram, and each datagram received is handed whole to the receive callback, on the game
	/// loop (Update), in the order it came.
	/// </summary>
	public class KCPUdpSocket
	{
		private readonly Action<byte[]> onReceived;
		private UdpClient udpClient;
		private readonly Queue<byte[]> receivedQueue = new Queue<byte[]>();
		public long receivedUdpBytesLen = 0;
		public long sendedUdpBytesLen = 0;

		public KCPUdpSocket(Action<byte[]> onReceived)
		{
			this.onReceived = onReceived;
		}

		public void Connect(string ip, ushort port)
		{
			udpClient = new UdpClient();
			udpClient.Connect(ip, port);
			udpClient.BeginReceive(ReceiveCallback, udpClient);
		}

		private void ReceiveCallback(IAsyncResult ar)
		{
			UdpClient client = (UdpClient)ar.AsyncState;
			try
			{
				IPEndPoint remote = null;
				byte[] data = client.EndReceive(ar, ref remote);
				lock (receivedQueue)
				{
					receivedQueue.Enqueue(data);
					receivedUdpBytesLen += data.Length;
				}
				client.BeginReceive(ReceiveCallback, client);
			}
			catch (ObjectDisposedException)
			{
			}
			catch (SocketException)
			{
			}
		}

		public void Send(byte[] buffer)
		{
			if (udpClient == null || buffer == null)
			{
				return;
			}
			udpClient.Send(buffer, buffer.Length);
			sendedUdpBytesLen += buffer.Length;
		}

		/// <summary>Hands the messages received since the last call to the callback.</summary>
		public void Update()
		{
			while (true)
			{
				byte[] data;
				lock (receivedQueue)
				{
					if (receivedQueue.Count == 0)
					{
						return;
					}
					data = receivedQueue.Dequeue();
				}
				if (onReceived != null)
				{
					onReceived(data);
				}
			}
		}

		public void Close()
		{
			if (udpClient != null)
			{
				udpClient.Close();
				udpClient = null;
			}
		}
	}
}
