/*
 * Keeps a static list of extra per-role data (owner flag, role id, current hp) that outlives any
 * one scene, and finds entries by a linear scan on owner flag and role id.
 */
using System.Collections.Generic;
/// <summary>
/// 所有场景数据，包括异步场景，可实现跨示例存储
/// </summary>
public class ExtraSceneData
{
    /// <summary>
    /// 场景中角色额外数据
    /// </summary>
    public static List<ExtraRoleData> extraRoleDatas = new List<ExtraRoleData>();
    
    /// <summary>
    /// Returns the first entry whose owner flag and role id both match, or null when none does, so
    /// later duplicates are never returned.
    /// </summary>
    public static ExtraRoleData TryGetExtraRoleData(bool isUser,int roleId)
    {
        for (int i = 0; i < ExtraSceneData.extraRoleDatas.Count; i++)
		{
            ExtraRoleData data = ExtraSceneData.extraRoleDatas[i];
            if (data.belongToUser == isUser && data.roleId == roleId)
            {
                return data;
            }
		}
        return null;
    }
}
public class ExtraRoleData
{
    /// <summary>
    /// 属于玩家
    /// </summary>
    public bool belongToUser;

    public int roleId;

    /// <summary>
    /// 当前血量
    /// </summary>
    public float hp;
}
