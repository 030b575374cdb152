namespace StormUtility.AutoRunner
{
    /// <summary>
    /// One entry of a NodeSelectorSetting: screen elements whose hierarchy path contains path get
    /// weight (negative: never chosen).
    /// </summary>
    public class PathWeight
    {
        public string path;
        public int weight;
    }
}
