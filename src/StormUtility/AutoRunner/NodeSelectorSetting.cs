using System.Collections.Generic;

namespace StormUtility.AutoRunner
{
    /// <summary>
    /// How likely AutoSimulateUI is to press each screen element. An element gets baseWeight
    /// unless its hierarchy path contains the path of entries in pathWeightList: then a negative
    /// entry excludes it, otherwise the largest matching weight is used. Subclasses fill both and
    /// carry a NodeSelectorSettingAttribute; the one with the highest Priority is used.
    /// </summary>
    public class NodeSelectorSetting
    {
        public int baseWeight = 1;

        public List<PathWeight> pathWeightList = new List<PathWeight>();

        /// <summary>
        /// The weight of the element at nodePath ("Window/Panel/Button"); 0 or less means it is
        /// never chosen.
        /// </summary>
        public int GetWeight(string nodePath)
        {
            bool matched = false;
            int weight = 0;
            for (int i = 0; i < pathWeightList.Count; i++)
            {
                PathWeight pathWeight = pathWeightList[i];
                if (string.IsNullOrEmpty(pathWeight.path) || !nodePath.Contains(pathWeight.path))
                {
                    continue;
                }
                if (pathWeight.weight < 0)
                {
                    return pathWeight.weight;
                }
                if (!matched || weight < pathWeight.weight)
                {
                    weight = pathWeight.weight;
                }
                matched = true;
            }
            return matched ? weight : baseWeight;
        }
    }
}
