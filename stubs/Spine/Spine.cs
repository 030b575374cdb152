// Stand-in for the Spine runtime: only the members that the project calls.
namespace Spine.Unity {}
