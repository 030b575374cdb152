// Stand-in for the DragonBones runtime: only the members that the project calls.
namespace DragonBones {}
