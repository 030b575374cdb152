namespace net.telderix.gecaoshoulie.skills
{
    /// <summary>
    /// The animation state names of a fighter model: the names of SkillModelAction, in declaration
    /// order.
    /// </summary>
    public static class SkillModelActionUtil
    {
        public static readonly string[] allSkillModelActionNames = System.Enum.GetNames(typeof(SkillModelAction));
    }
}
