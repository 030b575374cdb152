// Stand-in for the old protobuf-csharp-port runtime (Google.ProtocolBuffers): only the members that the project calls.
namespace Google.ProtocolBuffers {}
