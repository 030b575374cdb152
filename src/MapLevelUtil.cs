/*
 * Reads chapter level data, given as JSON or as text that StringUtil.TryZipedHex2Json turns into
 * JSON, into ChapterGameData and collects distinct values from it: character ids from the spawn
 * batches, PK object model names, and mecha ids from a fight list. Each collector gathers into a
 * set or list, then copies it to an array, and returns an empty array when there is nothing to
 * read. The two small classes at the end only hold default settings for a custom PK level and for
 * one spawn batch.
 */
using Telderix.NewPk.Core;
using net.telderix.common;
using net.telderix.common.entity;
using net.telderix.common.ex;
using net.telderix.common.ld;
using net.telderix.common.util;
using net.telderix.gecaoshoulie.mgameproto.cli;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.utils;
using SimpleJson;
using System;
using System.Collections.Generic;
using UnityEngine;

public class MapLevelUtil
{
    /// <summary>
    /// Empty or null text gives an empty array before any parsing. Otherwise the text is decoded,
    /// deserialized and every character id across all batches is added to a HashSet, so an id
    /// spawned in several batches appears once. The array follows the set's enumeration order, not
    /// spawn order.
    /// </summary>
    public static int[] GetAllMonsterIDs(string json)
    {
        if (String.IsNullOrEmpty(json))
        {
            return new int[0];
        }

        json = StringUtil.TryZipedHex2Json(json);//解压缩冲

        // The deserialized object is used at once, so text that does not parse to an object fails
        // on the next line instead of returning an empty array.
        ChapterGameData chapterGameData = SimpleJson.SimpleJson.DeserializeObject<ChapterGameData>(json);

        CharacterBatch[] batches = chapterGameData.batches;
        HashSet<int> ids = new HashSet<int>();
        if (batches != null)
        {
            for (int i = 0; i < batches.Length; i++)
            {
                CharacterBatch batch = batches[i];
                for (int j = 0; j < batch.characterDatas.Length; j++)
                {
					CharacterData character = batch.characterDatas[j];
                    ids.Add(character.id);
                }
            }
        }

		int[] array = new int[ids.Count];
		ids.CopyTo(array, 0);
		return array;
    }

    /// <summary>
    /// Same collection as the string overload but starts from already parsed data; a null batches
    /// array gives an empty result.
    /// </summary>
    public static int[] GetAllMonsterIDs(ChapterGameData chapterGameData)
    {
        CharacterBatch[] batches = chapterGameData.batches;
        HashSet<int> ids = new HashSet<int>();
        if (batches != null)
        {
            for (int i = 0; i < batches.Length; i++)
            {
                CharacterBatch batch = batches[i];
                for (int j = 0; j < batch.characterDatas.Length; j++)
                {
                    CharacterData character = batch.characterDatas[j];
                    ids.Add(character.id);
                }
            }
        }

        int[] array = new int[ids.Count];
        ids.CopyTo(array, 0);
        return array;
    }

    /// <summary>
    /// Keeps each non-empty goodsModel once and drops any name containing a backslash or a forward
    /// slash, so only bare model names come back.
    /// </summary>
    public static string[] GetAllPKObjectModels(ChapterGameData chapterGameData)
    {
        PKObject[] batches = chapterGameData.pkObjects;
        HashSet<string> models = new HashSet<string>();
        if (batches != null)
        {
            for (int i = 0; i < batches.Length; i++)
            {
                PKObject batch = batches[i];
                if (!String.IsNullOrEmpty(batch.goodsModel) && !batch.goodsModel.Contains("\\") && !batch.goodsModel.Contains("/"))
                {
                    models.Add(batch.goodsModel);
                }
            }
        }

        string[] array = new string[models.Count];
        models.CopyTo(array, 0);
        return array;
    }

    /// <summary>
    /// Passes the text straight to the deserializer without TryZipedHex2Json, so it expects plain
    /// JSON; null or empty input returns null.
    /// </summary>
    public static ChapterGameData LoadMapLevelData(String cfgJsonText)
    {
        if (String.IsNullOrEmpty(cfgJsonText))
        {
            return null;
        }

        return SimpleJson.SimpleJson.DeserializeObject<ChapterGameData>(cfgJsonText);
    }

    /// <summary>
    /// Uses List.Contains rather than a set, so ids keep first-seen order: mechas with ids 5, 3, 5
    /// give [5, 3].
    /// </summary>
    public static int[] GetAllRoleIDs(List<MechaInfo4Fight> mechas)
    {
        if (null == mechas || mechas.Count == 0)
        {
            return new int[0];
        }

        List<int> ids = new List<int>();
        for (int i = 0; i < mechas.Count; i++)
        {
            if(!ids.Contains(mechas[i].mechaId))
            {
            ids.Add(mechas[i].mechaId);
        }
        }

        return ids.ToArray();
    }
}

/// <summary>
/// Settings for a custom PK level; maxGoblinbatchCount defaults to 1.
/// </summary>
public class CustomPKMapLevelInfo
{
    public int levelId = 1;
    /// <summary>
    /// 标题
    /// </summary>
    public string levelTitle = string.Empty;
    /// <summary>
    /// 最大种怪批次数
    /// </summary>
    public int maxGoblinbatchCount = 1;
}

/// <summary>
/// Settings for one spawn batch; batchSeq and buildGoblinFromGoblinDeathBatch both default to 1,
/// and the start delay is 0.
/// </summary>
public class CustomGoblinBatchInfo
{
    public int batchSeq = 1;
    /// <summary>
    /// 批次标题
    /// </summary>
    public string batchTitle = string.Empty;
    public string buildCondition = string.Empty;
    /// <summary>
    /// 种怪出生点
    /// </summary>
    public string buildStartPos = "_world";
    /// <summary>
    /// 种怪从关卡开始后多长时间才开始:单位是毫秒
    /// </summary>
    public float buildGoblinFromLevelStartTime = 0;
    /// <summary>
    /// 种怪从上几批种怪全部死完之后才开始
    /// </summary>
    public int buildGoblinFromGoblinDeathBatch = 1;
}    
