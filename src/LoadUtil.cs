/*
 * Builds the list of bundle names to load for a monster or a player model. The list has three
 * parts, in this order. First come the effect prefab names from rows of the model-effect CSV table
 * whose modelName equals the asset name. Second, for monsters only, come the comma-separated
 * initEffect entries. Last come the default names "effect_<assetName>_<action>" that no table row
 * has taken over. The player method follows the same steps, logs each default name that a table
 * row replaces, and has no initEffect step.
 */
using System;
using System.Collections.Generic;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

public class LoadUtil
{

    // 填入所有指定的怪物要加载的ab名（包含了特效名字）的列表
    // 用这个接口进载入的东西都不会卸载
    // 先调用这个，每帧多少时间实例化就和ab载入速度无关了
    public static List<string> GetLoadListForMonster(TblfightNpcinfo4Proto fightNpcinfo4Proto)
    {
        // This is a List, not a set. A name that several rows list, or that appears both in a row
        // and in initEffect, appears more than once in the result.
        List<string> mabNamesNeedLoad = new List<string>();
        // The default names sit in a HashSet. Each matching table row can then remove its default
        // quickly, and only defaults no row covers reach the result.
        HashSet<string> sureEffectNamesFromEffects = new HashSet<string>();
        // 先构造默认每做一个模型必带出来的特效资源，省略一个模型默认表现记录导出到表里的麻烦
        sureEffectNamesFromEffects.Add("effect_" + fightNpcinfo4Proto.assetName + "_walk");
        sureEffectNamesFromEffects.Add("effect_" + fightNpcinfo4Proto.assetName + "_run");
        sureEffectNamesFromEffects.Add("effect_" + fightNpcinfo4Proto.assetName + "_attack01");
        sureEffectNamesFromEffects.Add("effect_" + fightNpcinfo4Proto.assetName + "_attack02");
        sureEffectNamesFromEffects.Add("effect_" + fightNpcinfo4Proto.assetName + "_attack03");
        sureEffectNamesFromEffects.Add("effect_" + fightNpcinfo4Proto.assetName + "_attack04");
        sureEffectNamesFromEffects.Add("effect_" + fightNpcinfo4Proto.assetName + "_attack05");
        sureEffectNamesFromEffects.Add("effect_" + fightNpcinfo4Proto.assetName + "_attack06");
        sureEffectNamesFromEffects.Add("effect_" + fightNpcinfo4Proto.assetName + "_dengchangzhanshi");
        sureEffectNamesFromEffects.Add("effect_" + fightNpcinfo4Proto.assetName + "_idle");
        sureEffectNamesFromEffects.Add("effect_" + fightNpcinfo4Proto.assetName + "_skill01");
        sureEffectNamesFromEffects.Add("effect_" + fightNpcinfo4Proto.assetName + "_skill02");
        sureEffectNamesFromEffects.Add("effect_" + fightNpcinfo4Proto.assetName + "_skill03");
        sureEffectNamesFromEffects.Add("effect_" + fightNpcinfo4Proto.assetName + "_skill04");
        sureEffectNamesFromEffects.Add("effect_" + fightNpcinfo4Proto.assetName + "_skill05");
        sureEffectNamesFromEffects.Add("effect_" + fightNpcinfo4Proto.assetName + "_fangun");
        sureEffectNamesFromEffects.Add("effect_" + fightNpcinfo4Proto.assetName + "_qingshouji");
        sureEffectNamesFromEffects.Add("effect_" + fightNpcinfo4Proto.assetName + "_zhongshouji");
        sureEffectNamesFromEffects.Add("effect_" + fightNpcinfo4Proto.assetName + "_beijifei");
        sureEffectNamesFromEffects.Add("effect_" + fightNpcinfo4Proto.assetName + "_beijitui");
        sureEffectNamesFromEffects.Add("effect_" + fightNpcinfo4Proto.assetName + "_xuanyun");
        sureEffectNamesFromEffects.Add("effect_" + fightNpcinfo4Proto.assetName + "_xuruo");
        sureEffectNamesFromEffects.Add("effect_" + fightNpcinfo4Proto.assetName + "_dead");
        sureEffectNamesFromEffects.Add("effect_" + fightNpcinfo4Proto.assetName + "_shengliqingzhu");
        sureEffectNamesFromEffects.Add("effect_" + fightNpcinfo4Proto.assetName + "_beijidao");
        sureEffectNamesFromEffects.Add("effect_" + fightNpcinfo4Proto.assetName + "_fukongyingzhi");
        // This is the last of 27 default action names. GetLoadListForPlayer repeats the same 27,
        // so any change to the set has to be made in both methods.
        sureEffectNamesFromEffects.Add("effect_" + fightNpcinfo4Proto.assetName + "_fukong");

        // 加载相应的动作特效
        List<TmodelEffectreqdetail4Proto> effectsOfModelName = TmodelEffectreqdetail4ProtoArrayCsvHelper.getTmodelEffectreqdetail4ProtoList(
            TmodelEffectreqdetail4ProtoArrayCsvHelper.loadTmodelEffectreqdetail4ProtoArrayFromCsvFile(),
            a => (a.modelName == fightNpcinfo4Proto.assetName));
        // Each call runs the CSV loader and filters it with an exact, case-sensitive == on
        // modelName. When no row matches, all 27 defaults stay in the set.
        foreach (TmodelEffectreqdetail4Proto TmodelEffectreqdetail4Proto in effectsOfModelName)
        {
            // Builds the same pattern as the defaults from the row. For example, modelName "wolf"
            // and actionName "run" give "effect_wolf_run", which matches a default.
            string efn = "effect_" + TmodelEffectreqdetail4Proto.modelName + "_" + TmodelEffectreqdetail4Proto.actionName;
            if (sureEffectNamesFromEffects.Contains(efn))
            {
                if (BLDebug.isLogWarningEnabled)
                {
                }
                // A row that covers an action supplies its own prefab names for it. The default
                // name for that action is dropped so it is not loaded as well.
                sureEffectNamesFromEffects.Remove(efn);
            }

            // Split keeps empty entries and surrounding spaces. "a,b" adds "a" and "b", while an
            // empty effectPrefabName adds a single "".
            string[] arrary = TmodelEffectreqdetail4Proto.effectPrefabName.Split(',');//被逗号分割开，如果有多个模型的话就有多个值
            for (int i = 0; i < arrary.Length; i++)
            {
                mabNamesNeedLoad.Add(arrary[i]);
            }
        }

        // 加载相应的初始化特效
        string[] initEffectList = fightNpcinfo4Proto.initEffect.Split(',');
        // An empty initEffect still adds one "" entry, because splitting "" returns a one-element
        // array.
        for (int i = 0; i < initEffectList.Length; i++)
        {
            mabNamesNeedLoad.Add(initEffectList[i]);
        }
        
        // 加载额外肯定加载的特效，不从资料里看了
        foreach (string item in sureEffectNamesFromEffects)
        {
            // Remaining defaults go last. HashSet enumeration order is not guaranteed, so these
            // names may come out in a different order from the one they were added in.
            mabNamesNeedLoad.Add(item);
        }
        // The result order is: table-row prefab names, then initEffect names, then the remaining
        // defaults.
        return mabNamesNeedLoad;// 返回集合
    }

    // 填入所有指定的玩家要加载的ab名（包含了特效名字）的列表
    // 用这个接口进载入的东西都不会卸载
    // 先调用这个，每帧多少时间实例化就和ab载入速度无关了
    public static List<string> GetLoadListForPlayer(TblfightRoleinfo4Proto fightRoleinfo4Proto)
    {
        List<string> mabNamesNeedLoad = new List<string>();
        // Builds the same 27 default names as the monster method, keyed on the role's assetName.
        HashSet<string> sureEffectNamesFromEffects = new HashSet<string>();
        // 先构造默认每做一个模型必带出来的特效资源，省略一个模型默认表现记录导出到表里的麻烦
        sureEffectNamesFromEffects.Add("effect_" + fightRoleinfo4Proto.assetName + "_walk");
        sureEffectNamesFromEffects.Add("effect_" + fightRoleinfo4Proto.assetName + "_run");
        sureEffectNamesFromEffects.Add("effect_" + fightRoleinfo4Proto.assetName + "_attack01");
        sureEffectNamesFromEffects.Add("effect_" + fightRoleinfo4Proto.assetName + "_attack02");
        sureEffectNamesFromEffects.Add("effect_" + fightRoleinfo4Proto.assetName + "_attack03");
        sureEffectNamesFromEffects.Add("effect_" + fightRoleinfo4Proto.assetName + "_attack04");
        sureEffectNamesFromEffects.Add("effect_" + fightRoleinfo4Proto.assetName + "_attack05");
        sureEffectNamesFromEffects.Add("effect_" + fightRoleinfo4Proto.assetName + "_attack06");
        sureEffectNamesFromEffects.Add("effect_" + fightRoleinfo4Proto.assetName + "_dengchangzhanshi");
        sureEffectNamesFromEffects.Add("effect_" + fightRoleinfo4Proto.assetName + "_idle");
        sureEffectNamesFromEffects.Add("effect_" + fightRoleinfo4Proto.assetName + "_skill01");
        sureEffectNamesFromEffects.Add("effect_" + fightRoleinfo4Proto.assetName + "_skill02");
        sureEffectNamesFromEffects.Add("effect_" + fightRoleinfo4Proto.assetName + "_skill03");
        sureEffectNamesFromEffects.Add("effect_" + fightRoleinfo4Proto.assetName + "_skill04");
        sureEffectNamesFromEffects.Add("effect_" + fightRoleinfo4Proto.assetName + "_skill05");
        sureEffectNamesFromEffects.Add("effect_" + fightRoleinfo4Proto.assetName + "_fangun");
        sureEffectNamesFromEffects.Add("effect_" + fightRoleinfo4Proto.assetName + "_qingshouji");
        sureEffectNamesFromEffects.Add("effect_" + fightRoleinfo4Proto.assetName + "_zhongshouji");
        sureEffectNamesFromEffects.Add("effect_" + fightRoleinfo4Proto.assetName + "_beijifei");
        sureEffectNamesFromEffects.Add("effect_" + fightRoleinfo4Proto.assetName + "_beijitui");
        sureEffectNamesFromEffects.Add("effect_" + fightRoleinfo4Proto.assetName + "_xuanyun");
        sureEffectNamesFromEffects.Add("effect_" + fightRoleinfo4Proto.assetName + "_xuruo");
        sureEffectNamesFromEffects.Add("effect_" + fightRoleinfo4Proto.assetName + "_dead");
        sureEffectNamesFromEffects.Add("effect_" + fightRoleinfo4Proto.assetName + "_shengliqingzhu");
        sureEffectNamesFromEffects.Add("effect_" + fightRoleinfo4Proto.assetName + "_beijidao");
        sureEffectNamesFromEffects.Add("effect_" + fightRoleinfo4Proto.assetName + "_fukongyingzhi");
        sureEffectNamesFromEffects.Add("effect_" + fightRoleinfo4Proto.assetName + "_fukong");

        // 加载相应的动作特效
        List<TmodelEffectreqdetail4Proto> effectsOfModelName = TmodelEffectreqdetail4ProtoArrayCsvHelper.getTmodelEffectreqdetail4ProtoList(
            TmodelEffectreqdetail4ProtoArrayCsvHelper.loadTmodelEffectreqdetail4ProtoArrayFromCsvFile(),
            a => (a.modelName == fightRoleinfo4Proto.assetName));
        // Each call loads and filters the effect CSV by an exact match on modelName, the same way
        // as in the monster method.
        foreach (TmodelEffectreqdetail4Proto TmodelEffectreqdetail4Proto in effectsOfModelName)
        {
            string efn = "effect_" + TmodelEffectreqdetail4Proto.modelName + "_" + TmodelEffectreqdetail4Proto.actionName;
            if (sureEffectNamesFromEffects.Contains(efn))
            {
                // When error logging is enabled, this method logs each default name that a table
                // row replaces before removing it.
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("因为复用而没制作的特效：" + efn);
                }
                sureEffectNamesFromEffects.Remove(efn);
            }

            // Duplicate, empty and space-padded entries pass through unchanged, as in the monster
            // method.
            string[] arrary = TmodelEffectreqdetail4Proto.effectPrefabName.Split(',');//被逗号分割开，如果有多个模型的话就有多个值
            for (int i = 0; i < arrary.Length; i++)
            {
                mabNamesNeedLoad.Add(arrary[i]);
            }
        }
        
        // 加载额外肯定加载的特效，不从资料里看了
        foreach (string item in sureEffectNamesFromEffects)
        {
            // The player list has no initEffect section, so these remaining defaults come straight
            // after the table-row prefab names.
            mabNamesNeedLoad.Add(item);
        }
        return mabNamesNeedLoad;// 返回集合
    }
}
