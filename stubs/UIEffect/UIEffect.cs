// Stand-in for the UIEffect / UIParticle extensions (Coffee.UIExtensions): only the members that the project calls.
namespace Coffee.UIExtensions {}
