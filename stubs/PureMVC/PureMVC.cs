// Stand-in for the PureMVC framework: only the members that the project calls.
namespace PureMVC.Interfaces {}
namespace PureMVC.Patterns {}
