/*
 * Builds the list of resource names needed to load a fight unit, looking it up by id and appending
 * its model name, effect names derived from that name, and sound names from the matching music
 * row. AppendResList4Model branches on npcleixingbiaozhi. Value 3 hands the same id to
 * AppendResList4Mecha, which reads the role table instead. Value 4 and every other value fill the
 * list inline, with different counts of effects and sounds. Both methods change the caller's list
 * in place and treat the model name already being present as the sign that the unit was added, so
 * calling them once per unit gathers a full preload list.
 */
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

/// <summary>
/// 战斗资源工具.
/// </summary>
public class FightResUtils
{

    /// <summary>
    /// 追加资源列表4模型.
    /// </summary>
    /// <param name="id">Identifier.</param>
    /// <param name="resList">Res list.</param>
    public static void AppendResList4Model(int id, List<string> resList)
    {
        // A missing row falls through to the error log below; the method then returns normally and
        // leaves resList untouched.
        TblfightNpcinfo4Proto modelRes = TblfightNpcinfo4ProtoArrayCsvHelper.GetById(id);
        if (modelRes != null)
        {
            //1.3新增机甲类型的判断
            if (modelRes.npcleixingbiaozhi == 3)
            {
                // The id is reused as a key into TblfightRoleinfo4Proto, so for this type the NPC
                // row only selects the branch and the role row supplies the asset name.
                AppendResList4Mecha(id, resList);
            }
            else if (modelRes.npcleixingbiaozhi == 4)
            {
                //塔防特殊处理
                if (!resList.Contains(modelRes.assetName))
                {
                    // Only the model name is checked for duplicates; once it is present the whole
                    // block is skipped, so a second call for the same asset adds nothing. The
                    // derived names are added without their own check.
                    resList.Add(modelRes.assetName);
                    // 特效
                    resList.Add("effect_" + modelRes.assetName + "_attack01");
                    // With assetName "t01" these lines yield "effect_t01_attack01" through
                    // "effect_t01_skill03", six effect names in all.
                    resList.Add("effect_" + modelRes.assetName + "_attack02");
                    resList.Add("effect_" + modelRes.assetName + "_attack03");
                    resList.Add("effect_" + modelRes.assetName + "_skill01");
                    resList.Add("effect_" + modelRes.assetName + "_skill02");
                    resList.Add("effect_" + modelRes.assetName + "_skill03");

                    // 音效
                    TmusicVolume4Proto music = TmusicVolume4ProtoArrayCsvHelper.GetBy(delegate (TmusicVolume4Proto item)
                    {
                        // The row GetBy returns for this predicate supplies the sound names; when
                        // it returns null, no sound names are added.
                        return item.assetName == modelRes.assetName;
                    });
                    if (music != null)
                    {
                        // This branch takes three attack sounds, against five in the other two
                        // branches.
                        resList.Add(music.attackMusic1);
                        resList.Add(music.attackMusic2);
                        resList.Add(music.attackMusic3);
                        resList.Add(music.gethitMusic);
                        resList.Add(music.skillMisic1);
                        resList.Add(music.skillMisic2);
                        resList.Add(music.skillMisic3);
                    }
                }//塔防特殊处理（结束）
            }
            else
            {
                if (!resList.Contains(modelRes.assetName))
                {
                    // The default branch adds a single attack effect, up to nine sound names, and
                    // finally the _gpuskinanimator name.
                    resList.Add(modelRes.assetName);
                    // 特效
                    resList.Add("effect_" + modelRes.assetName + "_attack01");

                    // 音效
                    TmusicVolume4Proto music = TmusicVolume4ProtoArrayCsvHelper.GetBy(delegate (TmusicVolume4Proto item)
                    {
                        return item.assetName == modelRes.assetName;
                    });
                    if (music != null)
                    {
                        resList.Add(music.attackMusic1);
                        resList.Add(music.attackMusic2);
                        resList.Add(music.attackMusic3);
                        resList.Add(music.attackMusic4);
                        resList.Add(music.attackMusic5);
                        resList.Add(music.gethitMusic);
                        resList.Add(music.skillMisic1);
                        resList.Add(music.skillMisic2);
                        resList.Add(music.skillMisic3);
                    }

                    // For assetName "n01" this adds "n01_gpuskinanimator"; it sits outside the
                    // music check, so it is added even when no music row matched.
                    resList.Add(modelRes.assetName + "_gpuskinanimator");
                }
            }
        }
        else
        {
            if (BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogError("AppendResList4Model|缺失模型信息TfightNpcinfo4Proto|id:" + id);
            }
        }
    }

    /// <summary>
    /// 追加资源列表4机甲.
    /// 机甲资源特殊别处理
    /// </summary>
    /// <param name="id">Identifier.</param>
    /// <param name="resList">Res list.</param>
    public static void AppendResList4Mecha(int id, List<string> resList)
    {
        // Reached directly or from the type-3 branch; if the id has no row in the role table, only
        // an error is logged.
        TblfightRoleinfo4Proto mechaInfo = TblfightRoleinfo4ProtoArrayCsvHelper.GetById(id);

        if (mechaInfo != null)
        {
            if (!resList.Contains(mechaInfo.assetName))
            {
                // This branch adds the most: five attack effects, three skill effects and nine
                // sound names, with no animator entry.
                resList.Add(mechaInfo.assetName);
                // 特效
                resList.Add("effect_" + mechaInfo.assetName + "_attack01");
                resList.Add("effect_" + mechaInfo.assetName + "_attack02");
                resList.Add("effect_" + mechaInfo.assetName + "_attack03");
                resList.Add("effect_" + mechaInfo.assetName + "_attack04");
                resList.Add("effect_" + mechaInfo.assetName + "_attack05");
                resList.Add("effect_" + mechaInfo.assetName + "_skill01");
                resList.Add("effect_" + mechaInfo.assetName + "_skill02");
                resList.Add("effect_" + mechaInfo.assetName + "_skill03");

                // 音效
                TmusicVolume4Proto music = TmusicVolume4ProtoArrayCsvHelper.GetBy(delegate (TmusicVolume4Proto item)
                {
                    return item.assetName == mechaInfo.assetName;
                });
                if (music != null)
                {
                    resList.Add(music.attackMusic1);
                    resList.Add(music.attackMusic2);
                    resList.Add(music.attackMusic3);
                    resList.Add(music.attackMusic4);
                    resList.Add(music.attackMusic5);
                    resList.Add(music.gethitMusic);
                    resList.Add(music.skillMisic1);
                    resList.Add(music.skillMisic2);
                    resList.Add(music.skillMisic3);
                }
            }
        }
        else
        {
            if (BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogError("AppendResList4Mecha|缺失模型信息TfightRoleinfo4Proto|id:" + id);
            }
        }
    }
}
