/*
 * Provides static helpers for the login screen. Two of them map a server status to a sprite in the
 * Login sprite module, one as an icon and one as its background. Another shows the version-update
 * window and reports whether the update is forced, one opens a store link, and one looks up a
 * zone's title in the zone config table.
 */
using UnityEngine;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.login;
using Telderix.Common;
using Telderix.Common.Config;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

namespace Telderix.UI
{
    public static class LoginUtil
    {
        public static Sprite GetServerStateIcon(ServerStatusEnum serverStatus)
        {
            string spriteName = string.Empty;
            // STATUS_CLOSE and STATUS_READY map to the same sprite name. Statuses not listed here
            // leave the name unchanged.
            switch (serverStatus)
            {
                case ServerStatusEnum.STATUS_SMOOTH: //流畅
                    spriteName = "ui_login_liuchang";
                    break;
                case ServerStatusEnum.STATUS_HOT: //火爆
                    spriteName = "ui_login_huobao";
                    break;
                case ServerStatusEnum.STATUS_FULL: //爆满
                    spriteName = "ui_login_baoman";
                    break;
                case ServerStatusEnum.STATUS_CLOSE: //维护  //服务器关闭
                    spriteName = "ui_login_weihu";
                    break;
                case ServerStatusEnum.STATUS_READY: //服务器维护
                    spriteName = "ui_login_weihu";
                    break;
                default:
                    break;
            }
            return SpriteManager.GetSprite(spriteName, SpriteModule.Login);
        }

        public static Sprite GetServerStateIconBackgroudImage(ServerStatusEnum serverStatus)
        {
            string spriteName = string.Empty;
            // Uses the same status-to-name mapping as GetServerStateIcon, so any change there must
            // be made here as well.
            switch (serverStatus)
            {
                case ServerStatusEnum.STATUS_SMOOTH: //流畅
                    spriteName = "ui_login_liuchang";
                    break;
                case ServerStatusEnum.STATUS_HOT: //火爆
                    spriteName = "ui_login_huobao";
                    break;
                case ServerStatusEnum.STATUS_FULL: //爆满
                    spriteName = "ui_login_baoman";
                    break;
                case ServerStatusEnum.STATUS_CLOSE: //维护  //服务器关闭
                    spriteName = "ui_login_weihu";
                    break;
                case ServerStatusEnum.STATUS_READY: //服务器维护
                    spriteName = "ui_login_weihu";
                    break;
                default:
                    break;
            }
            // The background sprite name is the icon name plus "_bg"; for example, STATUS_HOT
            // gives "ui_login_huobao_bg".
            string realSpriteName = spriteName + "_bg";
            return SpriteManager.GetSprite(realSpriteName, SpriteModule.Login);
        }

        public static bool CheckForceUpdateAppVersion(ClientVersionUpdateConfig clientVersionUpdateConfig)
        {
            // A null config or an empty update URL returns false without showing the window.
            if (clientVersionUpdateConfig == null || string.IsNullOrEmpty(clientVersionUpdateConfig.versionUpdateUrl))
            {
                return false;
            }
            // The window opens for both optional and forced updates; the return value only tells
            // the caller whether forceUpdate equals 1.
            CaltariaWinManager.Show<ForceUpdateVersionWindow>(new ForceUpdateVersionWindow.Data() { clientVersionUpdateConfig = clientVersionUpdateConfig });

            return clientVersionUpdateConfig.forceUpdate == 1;
        }

        public static void JumpToMarketForForceUpdateApp(string deepLink)
        {
            Application.OpenURL(deepLink);
        }

        public static string GetZoneName(int zoneId)
        {
            // Looks the zone up by id in the zone config table; when no entry is found, the method
            // logs an error and returns string.Empty.
            TserverGamezone4Proto config = TserverGamezone4ProtoArrayCsvHelper.GetById(zoneId);
            if (config != null)
            {
                return config.zoneTitle;
            }
            if (BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogError("GetZoneName|找不到配置|zoneId=" + zoneId);
            }
            return string.Empty;
        }
    }
}
