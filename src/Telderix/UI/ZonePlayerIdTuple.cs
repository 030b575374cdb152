/*
 * Pairs a zone id with a player id as an immutable value whose equality and hash both use the two
 * fields, so equal pairs match as keys in hashed collections.
 */
namespace Telderix.UI
{
    public struct ZonePlayerIdTuple : System.IEquatable<ZonePlayerIdTuple>
    {
        public readonly int zoneId;
        public readonly int playerId;

        public ZonePlayerIdTuple(int zoneId, int playerId)
        {
            this.zoneId = zoneId;
            this.playerId = playerId;
        }

        public static ZonePlayerIdTuple Create(int zoneId, int playerId)
        {
            return new ZonePlayerIdTuple(zoneId, playerId);
        }

        public override string ToString()
        {
            return string.Format("zoneId={0}|playerId={1})", zoneId, playerId);
        }

        public override int GetHashCode()
        {
            // For zoneId 1 and playerId 2 this gives 17*23+1 = 392, then 392*23+2 = 9018; large
            // ids wrap around in the default unchecked context.
            int hash = 17;
            hash = hash*23 + zoneId.GetHashCode();
            hash = hash*23 + playerId.GetHashCode();
            return hash;
        }

        public override bool Equals(object o)
        {
            // Null or any object that is not this struct compares unequal.
            if(o is ZonePlayerIdTuple)
            {
                ZonePlayerIdTuple other = (ZonePlayerIdTuple)o;

                return this == other;
            }
            return false;
        }

        public bool Equals(ZonePlayerIdTuple other)
        {
            return this == other;
        }

        /// <summary>
        /// Both Equals overloads and != delegate here, so a new field must be added both here and
        /// in GetHashCode.
        /// </summary>
        public static bool operator == (ZonePlayerIdTuple a, ZonePlayerIdTuple b)
        {
            return a.zoneId.Equals(b.zoneId) && a.playerId.Equals(b.playerId);
        }

        public static bool operator != (ZonePlayerIdTuple a, ZonePlayerIdTuple b)
        {
            return ! (a == b);
        }
    }
}
