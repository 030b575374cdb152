/*
 * Base for areas that hold local shapes and decide role containment.
 */
using System.Collections.Generic;

namespace Telderix.NewPk.Core
{
    public abstract class LogicArea
    {
        public List<Area> allAreas = new List<Area>(128);

        public abstract bool Contains( Role role);
    }
}
