/*
 * Fixed feature ids, 10001 to 10005, that are matched against FeatureIdentity.id in
 * PkFightGuideManager lookups.
 */
namespace Telderix.FightGuide
{
    public static class FeatureMapping
    {
		public static int skill1FeatureId = 10001;
		public static int skill2FeatureId = 10002;
		public static int skill3FeatureId = 10003;
		public static int shanbiFeatureId = 10004;
		public static int aiFeatureId = 10005;
    }
}
