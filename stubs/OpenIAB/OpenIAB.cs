// Stand-in for the OpenIAB in-app billing plug-in (OnePF): only the members that the project calls.
namespace OnePF {}
