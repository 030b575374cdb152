// Stand-in for the PoolManager plug-in (PathologicalGames): only the members that the project calls.
namespace PathologicalGames {}
