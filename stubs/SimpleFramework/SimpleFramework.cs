// Stand-in for the SimpleFramework Unity networking framework: only the members that the project calls.
namespace SimpleFramework.Network {}
