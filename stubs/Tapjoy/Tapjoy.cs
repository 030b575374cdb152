// Stand-in for the Tapjoy ad SDK: only the members that the project calls.
namespace Tapjoy {}
