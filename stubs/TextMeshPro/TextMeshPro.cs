// Stand-in for TextMesh Pro: only the members that the project calls.
namespace TMPro {}
