/*
 * Reads typed settings from the common configuration table, looked up by key name. Every typed
 * getter fetches the raw string through getStrByKey and returns the caller's default when no value
 * is found. Otherwise it parses the trimmed, lower-cased text, falling back to the default with an
 * error log when parsing throws. Each getter has an overload without a zone that passes
 * DEFAULT_ZONEID.
 */
using System;
using UnityEngine;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

public class CommonConfManager
{
    /// <summary>
    /// The zone passed by the overloads that take no zone argument.
    /// </summary>
    private static int DEFAULT_ZONEID = -1;
    /// <summary>
    /// Joins the key and the zone, so "rate" and 2 give "rate$$$2".
    /// </summary>
    private static string genKey4Zone(String key, int zoneid)
    {
        return key + "$$$" + zoneid;
    }

    public static bool getBoolean(String key, bool def)
    {
        return getBoolean(key, DEFAULT_ZONEID, def);
    }
    /// <summary>
    /// Accepts "true" or "false" in any case with surrounding spaces; otherwise the text must be an
    /// integer, and only values above zero mean true. " TRUE " gives true, "3" gives true, "0" or
    /// "-1" give false, and "yes" falls back to def.
    /// </summary>
    public static bool getBoolean(String key, int zoneid, bool def)
    {
        String s = getStrByKey(key, zoneid);
        if (s == null)
        {
            if (BLDebug.isLogErrorEnabled && BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogErrorFormat("CommonConfManager.getBoolean({0},{1})=null,return {2}", key, zoneid, def);
            }
            return def;
        }

        if ("true".Equals(s.Trim().ToLower()))
        {
            return true;
        }
        if ("false".Equals(s.Trim().ToLower()))
        {
            return false;
        }
        // Any parse failure, including overflow, lands in the catch and returns def.
        try
        {
            int value = int.Parse(s.Trim().ToLower());
            return value > 0;
        }
        catch
        {
            if (BLDebug.isLogErrorEnabled && BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogErrorFormat("CommonConfManager.getBoolean({0},{1})={2},Exception|return {3}", key, zoneid, s, def);
            }
        }
        return def;
    }

    public static short getShort(String key, short def)
    {
        return getShort(key, DEFAULT_ZONEID, def);
    }
    /// <summary>
    /// Values outside -32768 to 32767, such as "70000", overflow short.Parse and return def.
    /// </summary>
    public static short getShort(String key, int zoneid, short def)
    {
        String s = getStrByKey(key, zoneid);
        if (s == null)
        {
            if (BLDebug.isLogErrorEnabled && BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogErrorFormat("CommonConfManager.getShort({0},{1})=null,return {2}", key, zoneid, def);
            }
            return def;
        }

        try
        {
            return short.Parse(s.Trim().ToLower());
        }
        catch
        {
            if (BLDebug.isLogErrorEnabled && BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogErrorFormat("CommonConfManager.getShort({0},{1})={2},Exception|return {3}", key, zoneid, s, def);
            }
        }
        return def;
    }

    public static int getInt(String key, int def)
    {
        return getInt(key, DEFAULT_ZONEID, def);
    }
    /// <summary>
    /// Surrounding spaces and a leading sign are accepted, so " -5 " returns -5, while "5.0" throws
    /// and returns def.
    /// </summary>
    public static int getInt(String key, int zoneid, int def)
    {
        String s = getStrByKey(key, zoneid);
        if (s == null)
        {
            if (BLDebug.isLogErrorEnabled && BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogErrorFormat("CommonConfManager.getInt({0},{1})=null,return {2}", key, zoneid, def);
            }
            return def;
        }

        try
        {
            return int.Parse(s.Trim().ToLower());
        }
        catch
        {
            if (BLDebug.isLogErrorEnabled && BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogErrorFormat("CommonConfManager.getInt({0},{1})={2},Exception|return {3}", key, zoneid, s, def);
            }
        }
        return def;
    }

    public static long getLong(String key, long def)
    {
        return getLong(key, DEFAULT_ZONEID, def);
    }
    public static long getLong(String key, int zoneid, long def)
    {
        String s = getStrByKey(key, zoneid);
        if (s == null)
        {
            if (BLDebug.isLogErrorEnabled && BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogErrorFormat("CommonConfManager.getLong({0},{1})=null,return {2}", key, zoneid, def);
            }
            return def;
        }

        try
        {
            return long.Parse(s.Trim().ToLower());
        }
        catch
        {
            if (BLDebug.isLogErrorEnabled && BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogErrorFormat("CommonConfManager.getLong({0},{1})={2},Exception|return {3}", key, zoneid, s, def);
            }
        }
        return def;
    }

    public static float getFloat(String key, float def)
    {
        return getFloat(key, DEFAULT_ZONEID, def);
    }
    /// <summary>
    /// Parsing follows the current culture's number format, so the decimal separator in the stored
    /// text must match that culture.
    /// </summary>
    public static float getFloat(String key, int zoneid, float def)
    {
        String s = getStrByKey(key, zoneid);
        if (s == null)
        {
            if (BLDebug.isLogErrorEnabled && BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogErrorFormat("CommonConfManager.getFloat({0},{1})=null,return {2}", key, zoneid, def);
            }
            return def;
        }

        try
        {
            return float.Parse(s.Trim().ToLower());
        }
        catch
        {
            if (BLDebug.isLogErrorEnabled && BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogErrorFormat("CommonConfManager.getFloat({0},{1})={2},Exception|return {3}", key, zoneid, s, def);
            }
        }
        return def;
    }

    public static double getDouble(String key, double def)
    {
        return getDouble(key, DEFAULT_ZONEID, def);
    }
    /// <summary>
    /// The same culture rule as in getFloat applies to double.Parse.
    /// </summary>
    public static double getDouble(String key, int zoneid, double def)
    {
        String s = getStrByKey(key, zoneid);
        if (s == null)
        {
            if (BLDebug.isLogErrorEnabled && BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogErrorFormat("CommonConfManager.getDouble({0},{1})=null,return {2}", key, zoneid, def);
            }
            return def;
        }

        try
        {
            return double.Parse(s.Trim().ToLower());
        }
        catch
        {
            if (BLDebug.isLogErrorEnabled && BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogErrorFormat("CommonConfManager.getDouble({0},{1})={2},Exception|return {3}", key, zoneid, s, def);
            }
        }
        return def;
    }

    public static String getString(String key, String def)
    {
        return getstring(key, DEFAULT_ZONEID, def);
    }
    /// <summary>
    /// Unlike the numeric getters, the found text is returned exactly as stored, without trimming
    /// or lower-casing.
    /// </summary>
    public static String getstring(String key, int zoneid, String def)
    {
        String s = getStrByKey(key, zoneid);
        if (s == null)
        {
            if (BLDebug.isLogErrorEnabled && BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogErrorFormat("CommonConfManager.getstring({0},{1})=null,return {2}", key, zoneid, def);
            }
            return def;
        }
        return s;
    }

    /// <summary>
    /// Rows are matched on keyName alone, and zoneid takes no part in the lookup. A row whose
    /// valueStr is null reads as absent to every getter and yields its default.
    /// </summary>
    public static String getStrByKey(String key, int zoneid)
    {
        TcommCommconf4Proto commconf = TcommCommconf4ProtoArrayCsvHelper.GetBy(x => x.keyName == key);
        if (commconf != null)
        {
            return commconf.valueStr;
        }
        return null;
    }
    public static void doReloadAllConf()
    {
    }
}
