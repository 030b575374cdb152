// Stand-in for the UMAPI library: only the members that the project calls.
namespace UMAPI {}
namespace UMAPI.UI {}
