// Stand-in for the JsonFx serializer bundled with the A* Pathfinding Project: only the members that the project calls.
namespace Pathfinding.Serialization.JsonFx {}
