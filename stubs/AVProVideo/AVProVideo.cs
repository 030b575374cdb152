// Stand-in for the AVPro Video player plug-in (RenderHeads): only the members that the project calls.
namespace RenderHeads.Media.AVProVideo {}
