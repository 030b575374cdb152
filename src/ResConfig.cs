using net.telderix.common;
using net.telderix.common.util;
using UnityEngine;

public class ResConfig : object
{
    
    /// <summary>PlayerPrefs key of a setting that gives the asset server's address in place of the built-in one.</summary>
    public const string SERVER_URI_KEY = "ResConfig.serverURI";
    /// <summary>
    /// Ends in "/"; version.txt, update paths and file names are appended to it directly.
    /// </summary>
    public static string GetServerURI()
    {
        //测试连接
        string text = "https://assets.example/AssetBundle/AssetBundle_u5_en_release/";
        text += "Andriod/";
        return PlayerPrefs.GetString(SERVER_URI_KEY, text);
       
    }

}
