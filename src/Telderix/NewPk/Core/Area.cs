using UnityEngine;

namespace Telderix.NewPk.Core
{
    /// <summary>
    /// A 2D shape in the attacker's local space, where +Y is the attack direction.
    /// </summary>
    public abstract class Area
    {
        public enum AreaType
        {
            Rectangle = 1,
            Annular,
        }
        
        public abstract Vector2 Range();

        /// <summary>
        /// borderOffset widens the shape, for example by the target's radius.
        /// </summary>
        public abstract bool Contains(Vector2 localPosition, float borderOffset);
        
        public abstract bool Contains(ConvexPolygon toTestPolygon);
    }
}
