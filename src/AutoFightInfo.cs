/*
 * Keeps each player's auto-fight on/off flag per named fight class and saves the flags in
 * PlayerPrefs. InitAutoFightInfo loads the saved string once, until Reset clears the loaded state.
 * SetAutoFightInfo changes one flag and rewrites the whole saved string, while GetAutoFightInfo
 * reads only from memory. Flags are held as "1" or "0".
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

public class AutoFightInfo
{
    private bool _isInited;

    private int _playerId;

    private int _zoneId;

    private Dictionary<string, string> autoFightInfos = new Dictionary<string, string>();

    /// <summary>
    /// Unknown names and any value other than "1" read as off.
    /// </summary>
    public bool GetAutoFightInfo(string fightClassName)
    {
        if (autoFightInfos.ContainsKey(fightClassName))
        {
            return autoFightInfos[fightClassName] == "1";
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// Zone 3 and player 42 give the key "3@42".
    /// </summary>
    public string GetKey()
    {
        return this._zoneId + "@" + this._playerId;
    }

    /// <summary>
    /// Entries are joined as name:flag with '|' between them, for example "a:1|b:0"; an empty
    /// dictionary gives an empty string.
    /// </summary>
    public string GetValue()
    {
        var value = string.Empty;

        foreach (var info in autoFightInfos)
        {
            if (!string.IsNullOrEmpty(value))
            {
                value += "|";
            }
            value += info.Key + ":" + info.Value;
        }

        return value;
    }

	public void InitAutoFightInfo(int zoneId, int playerId)
    {
        // Once inited, later calls keep the first zone and player until Reset is called.
        if (!this._isInited)
        {
            this._zoneId = zoneId;
            this._playerId = playerId;

            this.autoFightInfos = new Dictionary<string, string>();
           
            var key = this.GetKey();
            var value = PlayerPrefs.GetString(key);
            // A missing key yields an empty string, whose single empty piece fails the length
            // check and adds nothing. A repeated name would make Add throw, so the saved text must
            // name each class once.
            var infos = value.Split(new char[] { '|' });

            foreach (var info in infos)
            {
                var ss = info.Split(new char[] { ':' });
                if (ss.Length >= 2)
                {
                    this.autoFightInfos.Add(ss[0], ss[1]);
                }
            }
        }

        this._isInited = true;
    }

    public void Reset()
    {
        this._isInited = false;
        this.autoFightInfos = new Dictionary<string, string>();
    }

    public void SetAutoFightInfo(string fightClassName, bool autoFight)
    {
        var fightClass = TblfightFightclasscfg4ProtoArrayCsvHelper.GetBy(s => s.pkFightClassName == fightClassName);
        // Only fight classes whose config row has recordAutoFightInfo set to 1 are stored. Any
        // other class leaves memory and PlayerPrefs unchanged and only logs an error.
        if (fightClass != null && fightClass.recordAutoFightInfo == 1)
        {
            if (autoFightInfos.ContainsKey(fightClassName))
            {
                autoFightInfos[fightClassName] = autoFight ? "1" : "0";
            }
            else
            {
                autoFightInfos.Add(fightClassName, autoFight ? "1" : "0");
            }

            PlayerPrefs.SetString(GetKey(), GetValue());
        }
        else
        {
            if (BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogError("TfightFightclasscfg4ProtoArrayCsv表里怎么没有这个类型的fightClass" + fightClassName);
            }
        }
    }
}
