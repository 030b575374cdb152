/*
 * Checks that protocol messages survive the trip through ProtoRpcCmdHelperUtil in both directions:
 * a request object maps to its TProto_Cmd, and a response serialized to bytes decodes back to the
 * response type that command expects. Bytes produces real protobuf-net wire bytes, so decoding is
 * tested on what a connection would carry.
 */
using System.IO;
using net.telderix.gecaoshoulie.mgameproto;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.login;
using ProtoBuf;
using Xunit;

namespace Game.Tests
{
	/// <summary>The protocol layer: a message maps to its command, and a command's bytes come back as its type.</summary>
	public class ProtocolTests
	{
		static byte[] Bytes(object message)
		{
			using (MemoryStream stream = new MemoryStream())
			{
				// The non-generic serializer picks the contract from the message's runtime type,
				// so one helper can serialize any request or response passed in as object.
				Serializer.NonGeneric.Serialize(stream, message);
				return stream.ToArray();
			}
		}

		[Fact]
		public void RequestMapsToItsCommandAndResponseBytesComeBackAsItsType()
		{
			LogingetServerListProtoBufRequest request = new LogingetServerListProtoBufRequest();
			TProto_Cmd cmd = ProtoRpcCmdHelperUtil.getCmdFromRequest(request);
			Assert.Equal(TProto_Cmd.LOGIN_GETSERVERLIST, cmd);

			LogingetServerListProtoBufResponse response = new LogingetServerListProtoBufResponse();
			// Setting orgReqObj puts a nested message into the bytes, so the decode check also
			// shows that the nested request comes back.
			response.orgReqObj = request;
			object decoded = ProtoRpcCmdHelperUtil.getProtoBufResponseFrom(cmd, Bytes(response));
			Assert.IsType<LogingetServerListProtoBufResponse>(decoded);
			Assert.NotNull(((LogingetServerListProtoBufResponse)decoded).orgReqObj);
		}

		[Fact]
		public void EveryRegisteredCommandBuildsARequestThatMapsBackToIt()
		{
			// Each enum value is tried, and commands with no registered request (a
			// KeyNotFoundException or a null request) are skipped. Every other command must then
			// map back to itself and decode its own default response bytes to the same type.
			foreach (TProto_Cmd cmd in System.Enum.GetValues(typeof(TProto_Cmd)))
			{
				IExtensible request;
				try
				{
					request = ProtoRpcCmdHelperUtil.newProtoBufRPCRequest(cmd);
				}
				catch (System.Collections.Generic.KeyNotFoundException)
				{
					continue;
				}
				if (request == null)
				{
					continue;
				}
				Assert.Equal(cmd, ProtoRpcCmdHelperUtil.getCmdFromRequest(request));
				IExtensible response = ProtoRpcCmdHelperUtil.newProtoBufRPCResponse(cmd);
				Assert.NotNull(response);
				Assert.IsType(response.GetType(), ProtoRpcCmdHelperUtil.getProtoBufResponseFrom(cmd, Bytes(response)));
			}
		}

		[Fact]
		public void AnUnknownObjectIsNoCommand()
		{
			// Any object that is not a known request maps to COMMON_UNKNOWREQUEST rather than
			// throwing.
			Assert.Equal(TProto_Cmd.COMMON_UNKNOWREQUEST, ProtoRpcCmdHelperUtil.getCmdFromRequest(new object()));
		}
	}
}
