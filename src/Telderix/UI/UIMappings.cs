/*
 * Static helpers that turn game enums, config rows and raw numbers into what UI screens show:
 * localized labels, sprites, colours, materials, and formatted time or count strings. Most methods
 * pass one value through a switch to get a localization key or a sprite name, then call
 * Localization.GetTextByKey or SpriteManager.GetSprite. Others read rows from CSV-backed tables
 * such as currency, equipment, attribute or arena-title config. A second group manages a display
 * stage object in a loaded scene. The platform field is resolved lazily by the Platform property,
 * and SetPlatformAnimation records platformState, which PlayZhanShi later reads to adjust a model.
 * The rich-text sprite dictionary and the grey material are also built on first access and then
 * reused.
 */
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using net.telderix.utils;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using UnityEngine;
using UnityEngine.SceneManagement;
using UI;
using Telderix.Common;
using net.telderix.common;
using DG.Tweening;
using net.telderix.gecaoshoulie.mgameproto.challenge;
using net.telderix.gecaoshoulie.mgameproto.common;
namespace Telderix.UI
{
	/// <summary>
	/// Declared as a non-nested static class, which C# requires for the extension methods it
	/// defines (GetAttributeClassHead, GetMoneySmallIcon, ToVariableHmsTime, ToBeforeDateFormat,
	/// ConvertJavaMillisecondsToLocal).
	/// </summary>
	public static class UIMappings
	{
        /// <summary>
        /// Map from rich-text tag to sprite. It stays null until RichTextImageDict is first read,
        /// and after that the same instance is reused, because nothing in this class resets it.
        /// </summary>
        private static Dictionary<string, Sprite> richTextImageDict;
        /// <summary>
        /// Grey material built once by GreyMaterial. The Unity overloaded bool test in the getter
        /// means a destroyed material is rebuilt on the next read, not returned as a dead
        /// reference.
        /// </summary>
        private static Material greyMt;
        /// <summary>
        /// Cached stage transform. Platform fills it only when the zhanshitai scene is loaded.
        /// LoadPlatform fills it without checking the scene. ShowFlag and HideFlag test this field
        /// directly, so they do nothing until one of those two has run.
        /// </summary>
        private static Transform platform;
        /// <summary>
        /// Last stage pose requested through SetPlatformAnimation. PlayZhanShi reads it to decide
        /// whether to correct a model's rotation, so the animation call has to come before the show
        /// call for the correction to apply.
        /// </summary>
        public static PlatformState platformState;
        #region XML菜单

        /// <summary>
        /// Builds the dictionary on first read. The config tables and sprite modules it reads must
        /// therefore be loadable at that moment. Later reads return the cached dictionary even if
        /// those tables or the language change afterwards.
        /// </summary>
        public static Dictionary<string, Sprite> RichTextImageDict
        {
            get
            {
                if (richTextImageDict == null)
                {
                    LoadRichTextImages();
                }
                return richTextImageDict;
            }
        }

        /// <summary>
        /// Fills the dictionary in a fixed order: currencies, equipment, backpack items, the two
        /// arrow glyphs, then chat emotions. On a key collision the entry added first stays and the
        /// later one is only logged. So a currency and an item with the same display name show the
        /// currency icon.
        /// </summary>
        private static void LoadRichTextImages()
        {
            richTextImageDict = new Dictionary<string, Sprite>();
            //货币，装备，背包物品，上下箭头，聊天表情加载完毕后，需要放到图文混排，ImageInRichTextUtils.cs 的m_Images中
            
            #region 货币
            List<TcommMoneyenumeration4Proto> moneyList = TcommMoneyenumeration4ProtoArrayCsvHelper.GetList();
            // Each currency row maps "[moneyName]" to its small top-bar icon from
            // CurrencySmallIcon. A row whose sprite lookup gives null adds nothing and logs
            // nothing.
            for (int i = 0; i < moneyList.Count; i++)
            {
                TcommMoneyenumeration4Proto line = moneyList[i];
                string key = "[" + line.moneyName + "]";
                var value = SpriteManager.GetSprite(line.moneyTopIcon, SpriteModule.CurrencySmallIcon);
                if (value != null)
                {
                    // The ContainsKey test keeps Dictionary.Add from throwing ArgumentException on
                    // a repeated name. The duplicate is reported with its row index instead, and
                    // loading continues with the next row.
                    if (!richTextImageDict.ContainsKey(key))
                    {
                        richTextImageDict.Add(key, value);
                    }
                    else
                    {
                        Debug.LogErrorFormat("LoadRichTextImages|货币|Key重复|index={0}|key={1}", i, key);
                    }
                }
            }
            #endregion

            #region 装备
            // Equipment and backpack rows both use the ObjectIcon module and the same "[name]" key
            // form. An equipment piece and a backpack item that share a name therefore collide,
            // and the equipment icon wins because equipment is loaded first.
            List<TequipTequip4Proto> equipList = TequipTequip4ProtoArrayCsvHelper.GetList();
            for (int i = 0; i < equipList.Count; i++)
            {
                TequipTequip4Proto line = equipList[i];
                string key = "[" + line.equipName + "]";
                var value = SpriteManager.GetSprite(line.equipIcon, SpriteModule.ObjectIcon);
                if (value != null)
                {
                    if (!richTextImageDict.ContainsKey(key))
                    {
                        richTextImageDict.Add(key, value);
                    }
                    else
                    {
                        Debug.LogErrorFormat("LoadRichTextImages|装备|Key重复|index={0}|key={1}", i, key);
                    }
                }
            }
            #endregion

            #region 背包物品
            // Backpack items come third, so their names lose any collision with a currency or
            // equipment name already in the dictionary.
            List<TbackpackItem4Proto> backpackItemList = TbackpackItem4ProtoArrayCsvHelper.GetList();
            for (int i = 0; i < backpackItemList.Count; i++)
            {
                TbackpackItem4Proto line = backpackItemList[i];
                string key = "[" + line.itemName + "]";
                var value = SpriteManager.GetSprite(line.itemIcon, SpriteModule.ObjectIcon);
                if (value != null)
                {
                    if (!richTextImageDict.ContainsKey(key))
                    {
                        richTextImageDict.Add(key, value);
                    }
                    else
                    {
                        Debug.LogErrorFormat("LoadRichTextImages|背包物品|Key重复|index={0}|key={1}", i, key);
                    }
                }
            }
            #endregion
            #region 上下箭头
            // The arrow tags are built from localized text, so the tag differs per language. They
            // are captured when the dictionary is first built and stay as they are, because the
            // dictionary is not rebuilt once created.
            var imgName = "[" + Localization.GetTextByKey("shang_san_jiao") + "]";
            var sprite = SpriteManager.GetSprite("ui_common_upArrow", SpriteModule.Common);
            if (!richTextImageDict.ContainsKey(imgName))
            {
                richTextImageDict.Add(imgName, sprite);
            }
            else
            {
                Debug.LogErrorFormat("LoadRichTextImages|其他图片|Key重复|key={0}", imgName);
            }
            // The down arrow reuses the imgName and sprite variables from the up-arrow step and
            // follows the same collision rule.
            imgName = "[" + Localization.GetTextByKey("xia_san_jiao") + "]";
            sprite = SpriteManager.GetSprite("ui_common_downArrow", SpriteModule.Common);
            if (!richTextImageDict.ContainsKey(imgName))
            {
                richTextImageDict.Add(imgName, sprite);
            }
            else
            {
                Debug.LogErrorFormat("LoadRichTextImages|其他图片|Key重复|key={0}", imgName);
            }
            #endregion
            #region 聊天表情
            // Emotions are loaded last, but their key form cannot collide with the bracketed name
            // keys added before them.
            List<TchatChatsmallemotion4Proto> chatsmallemotion = TchatChatsmallemotion4ProtoArrayCsvHelper.GetList();
            for (int i = 0; i < chatsmallemotion.Count; i++)
            {
                TchatChatsmallemotion4Proto line = chatsmallemotion[i];
                // An emotion key is a percent sign followed by the id, padded to at least two
                // digits. Id 7 gives "%07", 12 gives "%12", and 123 gives "%123". These keys start
                // with '%' rather than '[', so they never equal a name-based key.
                string key = string.Format("%{0:d2}", line.emotionId);
                var value = SpriteManager.GetSprite(line.emotionIcon, SpriteModule.ChatSmallEmotion);

                if (value != null)
                {
                    if (!richTextImageDict.ContainsKey(key))
                    {
                        richTextImageDict.Add(key, value);
                    }
                    else
                    {
                        Debug.LogErrorFormat("LoadRichTextImages|聊天表情|Key重复|index={0}|key={1}", i, key);
                    }
                }
            }
            #endregion
        }
        /// <summary>
        /// 展示舞台
        /// </summary>
        /// <value>The platform.</value>
        public static Transform Platform
        {
            // The lookup runs only when the cached field is null or, by Unity null rules,
            // destroyed. It needs the scene named "zhanshitai" to be loaded and an object named
            // "effect_zhanshitai_ui_01" to exist. Otherwise the property returns null and tries
            // again on the next read.
            get
            {
                if (platform == null)
                {
                    #region aa代码影响Platform为空逻辑产生
                    UnityEngine.SceneManagement.Scene scene = SceneManager.GetSceneByName("zhanshitai");
                    // GetSceneByName returns an invalid Scene struct with an empty name when no
                    // such scene is open. The name and isLoaded checks keep GameObject.Find from
                    // picking up a same-named object while the stage scene is still loading or
                    // absent.
                    if (!string.IsNullOrEmpty(scene.name) && scene.name == "zhanshitai" && scene.isLoaded)
                    {
                        GameObject go = GameObject.Find("effect_zhanshitai_ui_01");
                        if (go != null)
                        {
                            platform = go.transform;
                        }
                    }
                    #endregion
                    // When error logging is on, a found stage logs its position and Euler rotation
                    // next to fixed reference values, so a misplaced stage shows up in the log.
                    // This happens only on the read that resolves the stage.
                    if (platform && BLDebug.isLogErrorEnabled)
                        BLDebug.LogError("zhanshitai | pos: " + platform.transform.position + " | rotation : " + platform.transform.rotation.eulerAngles + "| compare : | pos: (0.0, 1500.0, 0.0) | roation : (40.0, 345.0, 5.57)");

                }

                return platform;
            }
        }

        /// <summary>
        /// 灰度材质
        /// </summary>
        /// <value>The grey UI fx mt.</value>
        public static Material GreyMaterial
        {
            get
            {
                
                // The shader is requested from ResShaderManager by the name "UI/Grayscale". The
                // `as Shader` cast gives null if the returned object is not a shader. The material
                // made from it is cached in greyMt.
                if (!greyMt)
                {
                   
                    greyMt = new Material(GecaoMonoBehaviourSingleton4UnityGolbal<ResShaderManager>.Instance.Instiantiate("UI/Grayscale") as Shader);
                }
               
                return greyMt;
            }
        }
        /// <summary>
        /// 叠加模式的特效材质
        /// </summary>
        /// <value>The UI mt Add mt.</value>
        public static Material UIFxAdditiveMaterial
        {
            get
            {
                // Loads from Resources on every read. Nothing is stored in a field, unlike
                // GreyMaterial.
                return Resources.Load<Material>("Material/Effect_ui_additive");
            }

        }
        /// <summary>
        /// 获取关卡名称
        /// </summary>
        /// <returns>The checkpoint name.</returns>
        /// <param name="type">Type.</param>
        public static string GetCheckpointName(CheckpointType type)
        {
            // Only CheckpointType.Normal has its own label. Every other value, whatever it is,
            // shows the elite label.
            switch (type)
            {
                case CheckpointType.Normal:
                    return Localization.GetTextByKey("pu_tong_200");
                default:
                    return Localization.GetTextByKey("jing_ying");
            }
        }
        #region 屌丝菜单
        /// <summary>
        /// Qualities to location.
        /// </summary>
        /// <returns>The to location.</returns>
        /// <param name="quality">Quality.</param>
        public static string QualityToLocation(Quality quality)
        {
            string location = string.Empty;

            // Blue, Purple, Orange and Red have localization keys. Any other quality returns an
            // empty string straight away, without calling Localization.
            switch (quality)
            {
                case Quality.Blue:
                    location = "lan";
                    break;
                case Quality.Purple:
                    location = "zi";
                    break;
                case Quality.Orange:
                    location = "cheng";
                    break;
                case Quality.Red:
                    location = "hong";
                    break;
                default:
                    return string.Empty;
            }

            return Localization.GetTextByKey(location); ;
        }

        /// <summary>
        /// 技能类型到语言
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public static string SkillTypeToLocation(SkillType type)
        {
            // An unknown skill type returns an empty string rather than throwing, so callers get a
            // blank label.
            switch (type)
            {
                case SkillType.Normal:
                    return Localization.GetTextByKey("pu_tong");

                case SkillType.Unique:

                    return Localization.GetTextByKey("da_zhao");

                case SkillType.Passive:

                    return Localization.GetTextByKey("bei_dong");
                case SkillType.Halo:

                    return Localization.GetTextByKey("guang_huan");
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Gets the task head by type.
        /// </summary>
        /// <returns>The task head by type.</returns>
        /// <param name="type">Type.</param>
        public static string GetTaskHeadByType(TaskType type)
        {
            string head = string.Empty;
            // Only main and achievement tasks have headers. Any other type logs an error and
            // returns an empty string, so the caller shows a blank header instead of failing.
            switch (type)
            {
                case TaskType.Main:
                    head = "zhu_xian";
                    break;
                case TaskType.Achievements:
                    head = "zhi_xian";
                    break;

                default:
                    if (BLDebug.isLogErrorEnabled)
                        BLDebug.LogErrorFormat("task type = {0} is error type", type);
                    return string.Empty;
            }
            return Localization.GetTextByKey(head);
        }

        /// <summary>
        /// 对机甲属性列表按配置的排序值升序排序
        /// </summary>
        /// <param name="para">属性列表</param>
        public static void SortAttribute(KeyValuePair<MechaAttributeType, long>[] para)
        {
            // Sorts the array in place by the sortOrder column of the mecha attribute table,
            // ascending. Only rows with attrId from 101 to 111 are read, and those ids are cast
            // directly to MechaAttributeType. The table is re-read and the lookup list rebuilt on
            // every call. A null or empty array returns before any table access.
            if (para == null)
                return;
            if (para.Length == 0)
                return;
            List<TcommMechaattribute4Proto> comm_mechaattribute = TcommMechaattribute4ProtoArrayCsvHelper.GetList();
            List<KeyValuePair<MechaAttributeType, long>> sortList = new List<KeyValuePair<MechaAttributeType, long>>();
            comm_mechaattribute.ForEach(line =>
            {
                if (line.attrId >= 101 && line.attrId <= 111)
                {
                    sortList.Add(new KeyValuePair<MechaAttributeType, long>((MechaAttributeType)line.attrId, line.sortOrder));
                }
            });

            Array.Sort(para, delegate (KeyValuePair<MechaAttributeType, long> a, KeyValuePair<MechaAttributeType, long> b)
            {
                // List.Find returns a default pair when no row matches. An attribute missing from
                // the table therefore gets sort value 0 and lands before attributes with a
                // positive sortOrder. Example: with rows 101→3 and 102→1, the input [101, 102]
                // becomes [102, 101].
                long s1 = sortList.Find(obj => obj.Key == a.Key).Value;
                long s2 = sortList.Find(obj => obj.Key == b.Key).Value;

                return s1 < s2 ? -1 : 1;
            }
        );
        }

        /// <summary>
        /// Same ordering as the array overload, but keyed on each MechaAttributeInfo.attrType and
        /// sorting the list in place. List.Sort is not a stable sort, so entries with equal
        /// sortOrder can swap places.
        /// </summary>
        public static void SortAttribute(List<MechaAttributeInfo> para)
        {
            if (para == null)
                return;
            if (para.Count == 0)
                return;
            List<TcommMechaattribute4Proto> comm_mechaattribute = TcommMechaattribute4ProtoArrayCsvHelper.GetList();
            List<KeyValuePair<MechaAttributeType, long>> sortList = new List<KeyValuePair<MechaAttributeType, long>>();
            comm_mechaattribute.ForEach(line =>
            {
                if (line.attrId >= 101 && line.attrId <= 111)
                {
                    sortList.Add(new KeyValuePair<MechaAttributeType, long>((MechaAttributeType)line.attrId, line.sortOrder));
                }
            });

            para.Sort(delegate (MechaAttributeInfo a, MechaAttributeInfo b)
            {
                long s1 = sortList.Find(obj => obj.Key == a.attrType).Value;
                long s2 = sortList.Find(obj => obj.Key == b.attrType).Value;

                return s1 < s2 ? -1 : 1;
            }
        );
        }

        /// <summary>
        /// Aptitude ordering reads the same mecha attribute table, but only rows with attrId 17 to
        /// 22, cast to AptitudeType. Missing types again default to sort value 0.
        /// </summary>
        public static void SortAptitude(KeyValuePair<AptitudeType, long>[] para)
        {
            if (para == null)
                return;
            if (para.Length == 0)
                return;
            List<TcommMechaattribute4Proto> comm_mechaattribute = TcommMechaattribute4ProtoArrayCsvHelper.GetList();
            List<KeyValuePair<AptitudeType, long>> sortList = new List<KeyValuePair<AptitudeType, long>>();
            comm_mechaattribute.ForEach(line =>
            {
                if (line.attrId >= 17 && line.attrId <= 22)
                {
                    sortList.Add(new KeyValuePair<AptitudeType, long>((AptitudeType)line.attrId, line.sortOrder));
                }
            });

            Array.Sort(para, delegate (KeyValuePair<AptitudeType, long> a, KeyValuePair<AptitudeType, long> b)
            {
                long s1 = sortList.Find(obj => obj.Key == a.Key).Value;
                long s2 = sortList.Find(obj => obj.Key == b.Key).Value;

                return s1 < s2 ? -1 : 1;
            }
            );
        }
        /// <summary>
        /// 获取appitude的描述
        /// </summary>
        /// <returns>The head.</returns>
        /// <param name="type">Type.</param>
        public static string GetAptitudeHead(AptitudeType type)
        {
            string aptitudeInfo = string.Empty;
            // Six aptitude types have keys. Any other value returns an empty string without a
            // localization call.
            switch (type)
            {
                case AptitudeType.Attak:
                    aptitudeInfo = "gong_ji_zi_zhi";
                    break;
                case AptitudeType.Defense:
                    aptitudeInfo = "fang_yu_zi_zhi";
                    break;

                case AptitudeType.HealthPoint:
                    aptitudeInfo = "sheng_ming_zi_zhi";
                    break;
                case AptitudeType.Penetration:
                    aptitudeInfo = "chuan_tou_zi_zhi";
                    break;

                case AptitudeType.Cirt:
                    aptitudeInfo = "bao_ji_zi_zhi";
                    break;
                case AptitudeType.CirtDamage:
                    aptitudeInfo = "bao_shang_zi_zhi";
                    break;

                default:
                    return string.Empty;
            }
            return Localization.GetTextByKey(aptitudeInfo);
        }

        public static string GetPropTypeHead(PropType type)
        {
            string propType = string.Empty;
            // Other, All and any unlisted prop type all fall through to the "qi_ta" key. Unlike
            // the neighbouring lookups, no input takes an early empty-string exit here.
            switch (type)
            {
                case PropType.Crystal:
                    propType = "jing_ti";
                    break;
                case PropType.MechaCore:
                    propType = "ji_jia_he_xin";
                    break;
                case PropType.Chip:
                    propType = "xin_pian";
                    break;
                case PropType.Other:
                case PropType.All:
                default:
                    propType = "qi_ta";
                    break;
            }
            return Localization.GetTextByKey(propType);
        }

        /// <summary>
        /// Extension method on AttributeClass. The four listed classes map to keys, and anything
        /// else returns an empty string.
        /// </summary>
        public static string GetAttributeClassHead(this AttributeClass type)
        {
            string attrType = string.Empty;
            switch (type)
            {
                case AttributeClass.Base:
                    attrType = "ji_ben_shu_xing";
                    break;
                case AttributeClass.StarLevel:
                    attrType = "sheng_xing_shu_xing";
                    break;
                case AttributeClass.Polish:
                    attrType = "xi_lian_shu_xing";
                    break;
                case AttributeClass.Suit:
                    attrType = "tao_zhuang_shu_xing";
                    break;
                default:
                    return string.Empty;
            }

            return Localization.GetTextByKey(attrType);
        }

        public static string GetCurrencyHead(CurrencyType type)
        {
            // The enum value is cast to int and used directly as the currency row id. The row's
            // moneyName is returned as stored, without going through Localization. An id with no
            // row gives an empty string.
            TcommMoneyenumeration4Proto currencyPro = TcommMoneyenumeration4ProtoArrayCsvHelper.GetById((int)type);
            if (currencyPro != null)
            {
                return currencyPro.moneyName;
            }
            return string.Empty;
        }

        public static string GetEquipmentLocation(EquipmentType type)
        {
            string location = string.Empty;
            // The nine listed equipment slots map to keys. Any other slot returns an empty string.
            switch (type)
            {

                case EquipmentType.Weapon:
                    location = "wu_qi";
                    break;
                case EquipmentType.Helmet:
                    location = "tou_kui";
                    break;
                case EquipmentType.Armor:
                    location = "xiong_jia";
                    break;
                case EquipmentType.Tasset:
                    location = "hu_tui";
                    break;
                case EquipmentType.Necklace:
                    location = "tui_jin_qi";
                    break;
                case EquipmentType.Amulet:
                    location = "jiang_zhang";
                    break;
                case EquipmentType.Ring:
                    location = "shou_huan";
                    break;
                case EquipmentType.Shoes:
                    location = "xie_zi";
                    break;
                case EquipmentType.Stone:
                    location = "sheng_ji_shi";
                    break;
                default:
                    return string.Empty;
            }
            return Localization.GetTextByKey(location);
        }

        public static string Split
        {
            get
            {
                // Localized label separator. The localization key is the full-width colon
                // character itself, so the translated value can swap in another punctuation form.
                return Localization.GetTextByKey("：");
            }
        }
        /// <summary>
        /// 货币图标(Small) 小图标
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public static Sprite GetMoneySmallIcon(this CurrencyType type)
        {
            // Uses the same enum-to-row-id cast as GetCurrencyHead. A missing row logs and returns
            // null, so callers must handle a null sprite. Otherwise the moneyTopIcon name is
            // looked up in the small currency icon module.
            TcommMoneyenumeration4Proto proto = TcommMoneyenumeration4ProtoArrayCsvHelper.GetById((int)type);
            if (proto == null)
            {
                if (BLDebug.isLogErrorEnabled)
                    BLDebug.LogErrorFormat("The type ={0} is error type", type);
                return null;
            }

            return SpriteManager.GetSprite(proto.moneyTopIcon, SpriteModule.CurrencySmallIcon);
        }

        /// <summary>
        /// 货币图标(Icon) 图片图标
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public static Sprite GetMoneyIcon(CurrencyType type)
        {
            // Same row lookup and null handling as GetMoneySmallIcon, but it takes the row's
            // moneyIcon from the ObjectIcon module.
            TcommMoneyenumeration4Proto proto = TcommMoneyenumeration4ProtoArrayCsvHelper.GetById((int)type);
            if (proto == null)
            {
                if (BLDebug.isLogErrorEnabled)
                    BLDebug.LogErrorFormat("The type ={0} is error type", type);
                return null;
            }

            return SpriteManager.GetSprite(proto.moneyIcon, SpriteModule.ObjectIcon);
        }

        /// <summary>
        /// 货币图标(big UES)
        /// </summary>
        public static Sprite GetMoneyBigIcon(CurrencyType type)
        {
            // Same row lookup again, this time taking the row's superIcon from the Vip sprite
            // module.
            TcommMoneyenumeration4Proto proto = TcommMoneyenumeration4ProtoArrayCsvHelper.GetById((int)type);
            if (proto == null)
            {
                if (BLDebug.isLogErrorEnabled)
                    BLDebug.LogErrorFormat("The type ={0} is error type", type);
                return null;
            }

            return SpriteManager.GetSprite(proto.superIcon, SpriteModule.Vip);
        }

        /// <summary>
        /// Qualities to ox color.
        /// </summary>
        /// <returns>The to ox color.</returns>
        /// <param name="quality">Quality.</param>
        public static string QualityToOxColor(Quality quality)
        {
            // Goes through QualityToColor(Quality), so any quality other than Blue, Purple or
            // Orange gets that method's (1, 0.4, 0.4) default. ColorUtility.ToHtmlStringRGB writes
            // six hex digits with no leading '#' and no alpha.
            Color color = QualityToColor(quality);
            return ColorUtility.ToHtmlStringRGB(color);
        }

        /// <summary>
        /// Gets the type head.
        /// </summary>
        /// <returns>The type head.</returns>
        /// <param name="type">Type.</param>
        public static string GetChatTypeHead(ChatMessageType type)
        {
            string head = string.Empty;
            // Unlike the other label lookups in this class, an unknown chat type throws
            // UIException instead of returning an empty string. Callers must pass only the five
            // listed types.
            switch (type)
            {
                case ChatMessageType.World:
                    head = "shi_jie";
                    break;

                case ChatMessageType.Guild:
                    head = "jun_tuan_164";
                    break;
                case ChatMessageType.Team:
                    head = "zu_dui";
                    break;

                case ChatMessageType.System:
                    head = "xi_tong";
                    break;
                case ChatMessageType.CrossServer:
                    head = "kua_fu";
                    break;

                default:
                    throw new UIException("type ={0} is error type", type);
            }

            return Localization.GetTextByKey(head); ;
        }

        /// <summary>
        /// Gets the type head.
        /// </summary>
        /// <returns>The type head.</returns>
        /// <param name="type">Type.</param>
        public static Sprite GetChatBgTypeHead(ChatMessageType type)
        {

            // World and CrossServer share one background sprite, and Guild and Team share another.
            // Unknown types return null rather than throwing, unlike GetChatTypeHead.
            switch (type)
            {
                case ChatMessageType.World:
                    return SpriteManager.GetSprite("ui_chat_huangdi", SpriteModule.Common);

                case ChatMessageType.Guild:
                    return SpriteManager.GetSprite("ui_chat_lvdi", SpriteModule.Common);
                case ChatMessageType.Team:
                    return SpriteManager.GetSprite("ui_chat_lvdi", SpriteModule.Common);

                case ChatMessageType.System:
                    return SpriteManager.GetSprite("ui_chat_hongdi", SpriteModule.Common);
                case ChatMessageType.CrossServer:
                    return SpriteManager.GetSprite("ui_chat_huangdi", SpriteModule.Common);

                default:
                    return null;
            }
        }



        /// <summary>
        /// 蓝色按钮
        /// </summary>
        /// <returns></returns>
        public static Sprite GetBlueButtonSprite()
        {
            // The blue button uses the plain common-atlas button sprite. The orange variant below
            // differs only by name suffix.
            return SpriteManager.GetSprite("ui_common_anniu", SpriteModule.Common);
        }

        /// <summary>
        /// 橙色按钮
        /// </summary>
        /// <returns></returns>
        public static Sprite GetOrangeButtonSprite()
        {
            return SpriteManager.GetSprite("ui_common_anniu_orange", SpriteModule.Common);
        }

        public static Color QualityToColor(Quality quality)
        {
            // Colours are 0–1 float components; for example, Blue is RGB (0, 0.729, 1). Red and
            // every other unlisted quality share the last colour, so the method never throws.
            switch (quality)
            {
                case Quality.Blue:
                    return new Color(0f, 0.729f, 1f);
                case Quality.Purple:
                    return new Color(0.992f, 0.475f, 0.949f);
                case Quality.Orange:
                    return new Color(0.980f, 0.580f, 0.227f);

                default:
                    return new Color(1f, 0.4f, 0.4f);
            }
        }

        /// <summary>
        /// Qualities to color.
        /// </summary>
        /// <returns>The to color.</returns>
        /// <param name="quality">品质</param>
        public static Color QualityToColor(PropQuality quality)
        {
            // Prop-quality colours come from ColorSet by named text colour. An out-of-range value
            // throws a plain Exception rather than falling back to a default.
            switch (quality)
            {
                case PropQuality.White:
                    return ColorSet.GetColor(CaltariaTextColor.PIN_ZHI_BAI);
                case PropQuality.Green:
                    return ColorSet.GetColor(CaltariaTextColor.PIN_ZHI_LV);
                case PropQuality.Blue:
                    return ColorSet.GetColor(CaltariaTextColor.PIN_ZHI_LAN);
                case PropQuality.Purple:
                    return ColorSet.GetColor(CaltariaTextColor.PIN_ZHI_ZI);
                case PropQuality.Orange:
                    return ColorSet.GetColor(CaltariaTextColor.PIN_ZHI_CHENG);
                case PropQuality.Red:
                    return ColorSet.GetColor(CaltariaTextColor.PIN_ZHI_HONG);
                default:
                    throw new Exception(string.Format("quality = {0} is error type", quality));
            }
        }

        /// <summary>
        /// 获取品质文本颜色的16进制HexColor
        /// </summary>
        /// <param name="quality"></param>
        /// <returns></returns>
        public static string QualityToHexColor(PropQuality quality)
        {
            // Known qualities return ColorSet's hex form. An unknown quality logs and falls
            // through to the eight-digit fallback "FFFFFFFF", so this overload never throws,
            // unlike QualityToColor(PropQuality).
            switch (quality)
            {
                case PropQuality.White:
                    return ColorSet.ToHtmlString(CaltariaTextColor.PIN_ZHI_BAI);
                case PropQuality.Green:
                    return ColorSet.ToHtmlString(CaltariaTextColor.PIN_ZHI_LV);
                case PropQuality.Blue:
                    return ColorSet.ToHtmlString(CaltariaTextColor.PIN_ZHI_LAN);
                case PropQuality.Purple:
                    return ColorSet.ToHtmlString(CaltariaTextColor.PIN_ZHI_ZI);
                case PropQuality.Orange:
                    return ColorSet.ToHtmlString(CaltariaTextColor.PIN_ZHI_CHENG);
                case PropQuality.Red:
                    return ColorSet.ToHtmlString(CaltariaTextColor.PIN_ZHI_HONG);
                default:
                    if (BLDebug.isLogErrorEnabled)
                        BLDebug.LogErrorFormat(string.Format("quality = {0} is error type", quality));
                    break;
            }
            return "FFFFFFFF";
        }






        /// <summary>
        /// 用于外形洗练界面中的icon的背花才
        /// </summary>
        /// <param name="quality"></param>
        /// <returns></returns>
        public static Sprite QualityToIconBg(Quality quality)
        {
            string location = string.Empty;

            // Blue, Purple and Orange each have their own frame. Red and any other value use the
            // "hong" frame from the default case.
            switch (quality)
            {
                case Quality.Blue:

                    location = "ui_common_lan";
                    break;
                case Quality.Purple:

                    location = "ui_common_zi";
                    break;
                case Quality.Orange:

                    location = "ui_common_cheng";
                    break;
                default:

                    location = "ui_common_hong";
                    break;
            }

            return SpriteManager.GetSprite(location, SpriteModule.Common);
        }

        /// <summary>
        /// Gives exactly the same quality-to-sprite mapping as QualityToIconBg, including the
        /// default case.
        /// </summary>
        public static Sprite QualityToIconBgForFight(Quality quality)
        {
            string location = string.Empty;
            switch (quality)
            {
                case Quality.Blue:

                    location = "ui_common_lan";
                    break;
                case Quality.Purple:

                    location = "ui_common_zi";
                    break;
                case Quality.Orange:

                    location = "ui_common_cheng";
                    break;
                default:

                    location = "ui_common_hong";
                    break;
            }

            return SpriteManager.GetSprite(location, SpriteModule.Common);
        }
        /// <summary>
        /// 头像星级蒙版
        /// </summary>
        /// <param name="quality"></param>
        /// <returns></returns>
        public static Sprite QualityToStar(Quality quality)
        {
            string location = string.Empty;

            // An undefined quality only logs, which leaves the sprite name empty. That empty name
            // is still passed to GetSprite.
            switch (quality)
            {

                case Quality.Blue:
                    location = "ui_common_xing_lan";
                    break;
                case Quality.Red:
                    location = "ui_common_xing_hong";
                    break;
                case Quality.Orange:
                    location = "ui_common_xing_cheng";
                    break;
                case Quality.Purple:
                    location = "ui_common_xing_zi";
                    break;
                default:
                    if (BLDebug.isLogErrorEnabled)
                        BLDebug.LogErrorFormat(string.Format("quality ={0}is no define", quality));
                    break;
            }
            return SpriteManager.GetSprite(location, SpriteModule.Common);
        }

        /// <summary>
        /// Uses the same sprite names as QualityToStar(Quality), but an undefined quality throws
        /// instead of logging.
        /// </summary>
        public static Sprite QualityToStarForFight(Quality quality)
        {
            string location = string.Empty;

            switch (quality)
            {
                case Quality.Blue:
                    location = "ui_common_xing_lan";
                    break;
                case Quality.Red:
                    location = "ui_common_xing_hong";
                    break;
                case Quality.Orange:
                    location = "ui_common_xing_cheng";
                    break;
                case Quality.Purple:
                    location = "ui_common_xing_zi";
                    break;
                default:
                    throw new Exception(string.Format("quality ={0}is no define", quality));
            }
            return SpriteManager.GetSprite(location, SpriteModule.Common);
        }

        /// <summary>
        /// The PropQuality overload adds white and green star masks. Any other value throws.
        /// </summary>
        public static Sprite QualityToStar(PropQuality quality)
        {
            string location = string.Empty;
            switch (quality)
            {
                case PropQuality.White:

                    location = "ui_common_xing_bai";
                    break;

                case PropQuality.Green:
                    location = "ui_common_xing_lv";
                    break;
                case PropQuality.Blue:
                    location = "ui_common_xing_lan";
                    break;
                case PropQuality.Red:
                    location = "ui_common_xing_hong";
                    break;

                case PropQuality.Orange:
                    location = "ui_common_xing_cheng";
                    break;
                case PropQuality.Purple:
                    location = "ui_common_xing_zi";
                    break;

                default:
                    throw new Exception(string.Format("quality ={0}is no define", quality));
            }
            return SpriteManager.GetSprite(location, SpriteModule.Common);
        }

        /// <summary>
        /// 对应水火风光暗物理能量
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public static string ElementTypeToLocal(int type)
        {
            // Takes a raw int rather than an enum. The numbers 1 through 7 map, in order, to the
            // seven localization keys in the switch, matching the order in the summary. Any other
            // number, including 0, throws.
            string head = string.Empty;
            switch (type)
            {

                case 1:

                    head = "shui";
                    break;

                case 2:

                    head = "huo";
                    break;
                case 3:

                    head = "feng";
                    break;

                case 4:

                    head = "guang";
                    break;

                case 5:

                    head = "an";
                    break;
                case 6:

                    head = "wu_li";
                    break;
                case 7:

                    head = "neng_liang";
                    break;
                default:
                    throw new Exception(string.Format("ElementType type ={0} is no define", type));
            }

            return Localization.GetTextByKey(head);
        }

        /// <summary>
        /// 元素类型转化成图标
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public static Sprite ElementTypeToIcon2(ElementType type)
        {
            string location = string.Empty;
            // Six element types are listed. Every other value, whatever it is, uses the default
            // "an" sprite, so this method never throws.
            switch (type)
            {
                case ElementType.Physics:
                    location = "ui_common_shuxing_wu";
                    break;

                case ElementType.Energy:
                    location = "ui_common_shuxing_neng";
                    break;

                case ElementType.Water:
                    location = "ui_common_shuxing_shui";
                    break;

                case ElementType.Fire:
                    location = "ui_common_shuxing_huo";
                    break;

                case ElementType.Wind:
                    location = "ui_common_shuxing_feng";
                    break;

                case ElementType.Light:
                    location = "ui_common_shuxing_guang";
                    break;

                default:
                    location = "ui_common_shuxing_an";
                    break;
            }

            return SpriteManager.GetSprite(location, SpriteModule.Common);
        }

        /// <summary>
        /// 对应物品阅读界面，icon里面的品质背景
        /// </summary>
        /// <param name="quality"></param>
        /// <returns></returns>
        public static Sprite QualityToPropCellBg(PropQuality quality)
        {
            string quaBg = string.Empty;
            // The six prop qualities map to 68-pixel cell frames in the ObjectIcon module. An
            // unknown quality logs and leaves the name empty before GetSprite is called.
            switch (quality)
            {
                case PropQuality.White:
                    quaBg = "ui_icon_gezi68";
                    break;
                case PropQuality.Green:
                    quaBg = "ui_icon_gezilv68";
                    break;
                case PropQuality.Blue:
                    quaBg = "ui_icon_gezilan68";
                    break;
                case PropQuality.Red:
                    quaBg = "ui_icon_gezihong68";
                    break;
                case PropQuality.Orange:
                    quaBg = "ui_icon_gezicheng68";
                    break;
                case PropQuality.Purple:
                    quaBg = "ui_icon_gezizi68";
                    break;
                default:
                    if (BLDebug.isLogErrorEnabled)
                        BLDebug.LogErrorFormat(string.Format("quality ={0} is error", quality));
                    break;
            }
            return SpriteManager.GetSprite(quaBg, SpriteModule.ObjectIcon);
        }

        /// <summary>
        /// 对应物品阅读界面，icon里面的品质背景
        /// </summary>
        /// <param name="itemId"></param>
        /// <param name="quality"></param>
        /// <returns></returns>
        public static Sprite QualityToPropCellBg(PropQuality quality, int itemId, long itemCount)
        {
            // Currency-type items ignore the passed quality and derive one from the amount held,
            // so the same currency can show a different frame at different amounts. Other item
            // types use the quality exactly as given, with the same mapping as the
            // two-argument-free overload.
            ItemIdType type = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetItemType(itemId);
            if (type == ItemIdType.Currency_Item)
            {
                quality = GetPropQualityByItemId(itemId, itemCount);
            }

            string quaBg = string.Empty;
            switch (quality)
            {
                case PropQuality.White:
                    quaBg = "ui_icon_gezi68";
                    break;
                case PropQuality.Green:
                    quaBg = "ui_icon_gezilv68";
                    break;
                case PropQuality.Blue:
                    quaBg = "ui_icon_gezilan68";
                    break;
                case PropQuality.Red:
                    quaBg = "ui_icon_gezihong68";
                    break;
                case PropQuality.Orange:
                    quaBg = "ui_icon_gezicheng68";
                    break;
                case PropQuality.Purple:
                    quaBg = "ui_icon_gezizi68";
                    break;
                default:
                    if (BLDebug.isLogErrorEnabled)
                        BLDebug.LogErrorFormat(string.Format("quality ={0} is error", quality));
                    break;
            }

            return SpriteManager.GetSprite(quaBg, SpriteModule.ObjectIcon);
        }

        /// <summary>
        /// Reads an info string of '|'-separated "threshold,quality" pairs for the item. Starting
        /// from quality 1, it walks every pair and keeps the quality of the last pair whose
        /// threshold is at or below itemCount. Example: "0,1|100,3|1000,5" with count 500 gives 3,
        /// with 1000 gives 5, and with 50 gives 1.
        /// </summary>
        private static PropQuality GetPropQualityByItemId(int itemId, long itemCount)
        {
            string info = CurrencyUtil.GetMoneyIconQualityBgInfo(itemId);
            string[] sArray = info.Split('|');
            int propQuality = 1;

            // A negative count skips the thresholds and takes the quality of the first pair. For
            // example, "0,1|100,3" with count -1 gives 1. If that first pair has fewer than two
            // fields, the normal threshold walk runs instead.
            if (itemCount < 0 && sArray.Length > 0)
            {
                string[] qualityArray = sArray[0].Split(',');
                if (qualityArray.Length >= 2)
                {
                    propQuality = int.Parse(qualityArray[1]);
                    return (PropQuality)propQuality;
                }
            }

            for (int i = 0; i < sArray.Length; i++)
            {
                string[] qualityArray = sArray[i].Split(',');
                if (qualityArray.Length >= 2)
                {
                    // long.Parse and int.Parse throw FormatException on a non-numeric field, and
                    // nothing here catches it. Pairs with fewer than two fields are skipped. A
                    // later matching pair overwrites an earlier one, so pair order decides which
                    // match wins.
                    long count = long.Parse(qualityArray[0]);
                    if (itemCount >= count)
                    {
                        propQuality = int.Parse(qualityArray[1]);
                    }
                }
            }

            return (PropQuality)propQuality;
        }
        #endregion

        public static string StopSymbol
        {
            get
            {
                // Localized enumeration separator. As with Split, the key is the punctuation
                // character itself.
                return Localization.GetTextByKey("、");
            }
        }

        /// <summary>
        /// 秒转化成 hms时分秒
        /// </summary>
        /// <param name="time"></param>
        /// <param name="format"></param>
        /// <returns></returns>
        public static string ToHmsTime(long time, string format = "{0}:{1}:{2}")
        {
            // Splits whole seconds into hours, minutes and seconds, padding each value of 9 or
            // less with a leading zero. Example: 3725 gives hour 1, remainder 125, minute 2,
            // second 5, so "01:02:05". Hours are not capped, so 360000 gives "100:00:00".
            long hour = time / 3600;
            time = time % 3600;
            long minute = time / 60;
            long second = time % 60;

            return string.Format(format, hour > 9 ? hour.ToString() : string.Format("0{0}", hour), minute > 9 ? minute.ToString() : string.Format("0{0}", minute)
                , second > 9 ? second.ToString() : string.Format("0{0}", second));
        }
        public static string ToVariableHmsTime(this long time)
        {
            long hour = time / 3600;
            // Inputs under 3600 seconds drop the hour field through ToMsTime. For example, 125
            // gives "02:05", while 3600 gives "01:00:00".
            if (hour == 0)
                return ToMsTime(time);
            else
                return ToHmsTime(time);

        }

        public static string ToVariableHmsTime(this int time)
        {
            // Widens to long and reuses the long overload, so int and long inputs format
            // identically.
            return ToVariableHmsTime((long)time);
        }

        /// <summary>
        /// MM/dd/yyyy
        /// </summary>
        /// <param name="timeMilliseconds"></param>
        /// <returns></returns>
        public static string ToYearMonthDay(long timeMilliseconds)
        {
            // Converts the millisecond timestamp through TimeUtil before formatting. In .NET
            // custom format strings, '/' is replaced by the current culture's date separator.
            DateTime dt = TimeUtil.ConvertJavaMillisecondsToDateTime(timeMilliseconds);
            return dt.ToString("MM/dd/yyyy");
        }

        /// <summary>
        /// 离现在时间之前
        /// </summary>
        /// <param name="time"></param>
        /// <returns></returns>
        public static string ToBeforeDateFormat(this long time)
        {
            // Input is an elapsed span in milliseconds. Under an hour, it reports minutes and
            // raises a result of 0 to 1, so 30,000 ms reads as one minute. Under a day, it reports
            // whole hours, so 5,400,000 ms gives 1. Otherwise it reports whole days, so
            // 172,800,000 ms gives 2. The thresholds are int products that fit well within int
            // range.
            if (time < 1000 * 60 * 60) //小于1小时
            {
                return Localization.GetTextFormatEx("ji_fen_zhong_qian", time / (1000 * 60) == 0 ? 1 : time / (1000 * 60));
            }
            else if (time < 1000 * 60 * 60 * 24) //小于1天
            {
                return Localization.GetTextFormatEx("ji_xiao_shi_qian", time / (1000 * 60 * 60) == 0 ? 1 : time / (1000 * 60 * 60));
            }
            else //大于1天
            {
                return Localization.GetTextFormatEx("ji_tian_qian", time / (1000 * 60 * 60 * 24));
            }
        }

        /// <summary>
        /// 秒转化成 ms时分
        /// </summary>
        /// <param name="time"></param>
        /// <param name="format"></param>
        /// <returns></returns>
        public static string ToMsTime(long time, string format = "{0}:{1}")
        {
            // Minutes are not capped at 59, so 3725 seconds gives "62:05". Values of 9 or less get
            // a leading zero, as in ToHmsTime.
            long minute = time / 60;
            long second = time % 60;

            return string.Format(format, minute > 9 ? minute.ToString() : string.Format("0{0}", minute)
                , second > 9 ? second.ToString() : string.Format("0{0}", second));
        }

        /// <summary>
        /// 秒转化成 天时分秒
        /// </summary>
        /// <param name="time"></param>
        /// <param name="ignore0">为true则忽略数值为0的大单位</param>
        /// <returns></returns>
        public static string ToReadableDhmsTime(long time, bool ignore0 = true)
        {
            // Takes off seconds, minutes and hours with modulo in turn, and leaves whole days.
            // With ignore0, every zero unit is dropped, not only leading ones. So 90061 gives 1
            // day, 1 hour, 1 minute and 1 second, 3600 gives only the hour part, and 0 gives an
            // empty string.
            var sec = time % 60; time /= 60;
            var minute = time % 60; time /= 60;
            var hour = time % 24; time /= 24;
            var day = time;

            return string.Format("{0}{1}{2}{3}",
                (ignore0 && day == 0) ? string.Empty : string.Format("{0}{1}", day, Localization.GetTextByKey("common_shijian_tian")),
                (ignore0 && hour == 0) ? string.Empty : string.Format("{0}{1}", hour, Localization.GetTextByKey("common_shijian_xiaoshi")),
                (ignore0 && minute == 0) ? string.Empty : string.Format("{0}{1}", minute, Localization.GetTextByKey("common_shijian_fen")),
                (ignore0 && sec == 0) ? string.Empty : string.Format("{0}{1}", sec, Localization.GetTextByKey("common_shijian_miao"))
                );
        }

        /// <summary>
        /// 格式化数字为“万”字显示的数字符号串
        /// </summary>
        /// <param name="num"></param>
        /// <returns></returns>
        public static string ToTenThousandString(long num)
        {
            // Produces the same result as ToTenThousandWithADecimalString for any input.
            return ToTenThousandWithADecimalString(num);
        }

        public static string ToTenThousandWithADecimalString(long num)
        {
            // Values of 1,000,000 and up are divided by 1,000,000 and shown with one decimal place
            // in the "yi_149" text; for example, 2,500,000 passes "2.5". Values from 10,000 use
            // the "wan" text. Smaller values, including negatives, print as plain integers.
            if (num >= 1000000)
                return Localization.GetTextFormatEx("yi_149", (num / 1000000f).ToString("F1"));
            else if (num >= 10000)
                return Localization.GetTextFormatEx("wan", (num / 1000f).ToString("F1"));
            else
                return num.ToString();
        }

        public static string ServerToLocalDate(long stime)
        {
            // Formats a server millisecond timestamp as "MM-dd HH:mm" after TimeUtil's conversion.
            return TimeUtil.ConvertJavaMillisecondsToDateTime(stime).ToString("MM-dd HH:mm");
        }

        public static DateTime ConvertJavaMillisecondsToLocal(this long span)
        {
            // Extension-method form of the same TimeUtil conversion that ServerToLocalDate uses.
            return TimeUtil.ConvertJavaMillisecondsToDateTime(span);
        }

        /// <summary>
        /// 一共转化为几进制
        /// </summary>
        /// <param name="n"></param>
        /// <returns></returns>
        public static string NumberToText(int n, int b = 10)
        {
            // Writes n in base b one digit at a time. Each remainder becomes a localized digit
            // word and is pushed onto a stack, and popping then gives most-significant-first
            // order. Example: 305 in base 10 pushes five, zero, three and produces three, zero,
            // five. The do-while loop makes 0 produce one zero word. b must be at least 2: b of 0
            // divides by zero, and b of 1 never shrinks a positive n.
            Stack<string> stack = new Stack<string>();
            do
            {
                int remainder = n % b;
                string key = GetLocalKeyByNum(remainder);
                string value = Localization.GetTextByKey(key);
                stack.Push(value);
                n /= b;
            } while (n > 0);

            StringBuilder returnStr = new StringBuilder();
            // Popping empties the stack in reverse push order, which turns the
            // least-significant-first remainders into normal reading order.
            while (stack.Count > 0)
            {
                returnStr.Append(stack.Pop());
            }
            return returnStr.ToString();
        }
        /// <summary>
        /// 0 and every number outside 1 to 9 map to the zero key. So bases above 10 show their
        /// larger digits as zero, and a negative n yields a single zero word.
        /// </summary>
        public static string GetLocalKeyByNum(int num)
        {
            string key = string.Empty;
            switch (num)
            {
                case 1:
                    key = "common_numtext_one";
                    break;
                case 2:
                    key = "common_numtext_two";
                    break;
                case 3:
                    key = "common_numtext_three";
                    break;
                case 4:
                    key = "common_numtext_four";
                    break;
                case 5:
                    key = "common_numtext_five";
                    break;
                case 6:
                    key = "common_numtext_six";
                    break;
                case 7:
                    key = "common_numtext_seven";
                    break;
                case 8:
                    key = "common_numtext_eight";
                    break;
                case 9:
                    key = "common_numtext_nine";
                    break;
                case 0:
                default:
                    key = "common_numtext_zero";
                    break;
            }
            return key;
        }

        /// <summary>
        /// Loads the show model with lighting.
        /// </summary>
        /// <param name="mechaInfo">Mecha info.</param>
        public static Animator LoadShowModelWithLighting(MechaInfo mechaInfo, bool hideWeapon = true)
        {
            Animator cachedAnimator = null;

            // Creates the display character for the mecha at its reform level. If no character
            // comes back, the method returns null without touching shaders or lights.
            SimpleCharacter character = SimpleCharacter.GetCharacterFromRoleTable(mechaInfo.mechaId, SimpleCharacter.Identity.ForShow, reformLevel: mechaInfo.reformLevel);

            if (character)
            {
                // Looks up the model-action config row by the spawned object's name. When no row
                // exists, the cull flag passed to PCNut.ReplaceShader is 0.
                var cfg = TmodelActionreqinfo4ProtoArrayCsvHelper.GetBy(s => s.modelName == character.gameObject.name);
                int cut = cfg != null ? cfg.isCulloff : 0;
                PCNut.ReplaceShader(character, cut);
                // The light anchor is found by the path "effect_zhanshitai_ui_01/light", so the
                // stage object must be in the scene before a model is loaded here.
                LightUtil.SetLight(character.name, GameObject.Find("effect_zhanshitai_ui_01/light").transform, Vector3.zero);
                cachedAnimator = character.cachedAnimator;
            }
            return cachedAnimator;
        }

        public static SimpleCharacter LoadShowModel(int id)
        {
            return SimpleCharacter.GetCharacterFromRoleTable(id, SimpleCharacter.Identity.ForShow);
        }

        public static Animator LoadMonsterModel(int id)
        {
            // Creates an NPC-table character for display. A failed creation is logged with the id
            // and yields a null Animator.
            SimpleCharacter m = SimpleCharacter.GetCharacterFromNPCTable(id, SimpleCharacter.Identity.ForShow);
            Animator cachedAnimator = null;
            if (m)
            {
                cachedAnimator = m.cachedAnimator;
            }
            else
            {
                if (BLDebug.isLogErrorEnabled)
                    BLDebug.LogErrorFormat("LoadMonsterModel error modelid = {0}", id);
            }

            return cachedAnimator;
        }

        /// <summary>
        /// 显示舞台并且播放展示
        /// 在界面开启的前调用
        /// </summary>
        /// <returns>The platform.</returns>
        public static Transform ShowOrGetPlatform()
        {
            // Reading Platform may run the scene lookup. If a stage exists, the first camera under
            // it is enabled. The return value is null when the stage is unavailable.
            if (Platform != null)
            {
                Platform.GetComponentInChildren<Camera>().enabled = true;
            }
            return Platform;
        }

        /// <summary>
        /// 根据场景名搜寻到舞台
        /// </summary>
        public static void LoadPlatform()
        {
            // Unlike Platform, this does not check the scene. It assumes the stage object exists,
            // because .transform is read straight from GameObject.Find's result.
            if (!platform)
            {
                platform = GameObject.Find("effect_zhanshitai_ui_01").transform;
            }
        }

        /// <summary>
        /// 开启相机
        /// </summary>
        public static void EnableMechaPlatformCamera()
        {
            // Platform is read again inside the if, but once the first read has resolved the
            // stage, later reads only return the cached field.
            if (Platform != null)
            {
                Platform.GetComponentInChildren<Camera>().enabled = true;
            }
        }

        /// <summary>
        /// 关闭相机
        /// </summary>
        public static void DisableMechaPlatformCamera()
        {
            if (Platform != null)
            {
                Platform.GetComponentInChildren<Camera>().enabled = false;
            }
        }

        /// <summary>
        /// Fires the named Animator trigger on the stage's own Animator, then records the matching
        /// PlatformState. Any name other than the four listed records Show. When there is no stage,
        /// nothing fires and platformState keeps its old value.
        /// </summary>
        public static void SetPlatformAnimation(string name)
        {
            if (Platform != null)
            {
                Platform.GetComponent<Animator>().SetTrigger(name);
                switch (name)
                {
                    case "ShowEquip":
                        platformState = PlatformState.ShowEquip;
                        break;

                    case "ShowDetail":
                        platformState = PlatformState.ShowDetail;
                        break;

                    case "ShowReform":
                        platformState = PlatformState.ShowReform;
                        break;

                    case "paihangbang":
                        platformState = PlatformState.PaiHangBang;
                        break;
                    default:
                        platformState = PlatformState.Show;
                        break;
                }
            }
        }
        /// <summary>
        /// 关闭机甲舞台表演
        /// </summary>
        public static void HidePlatform()
        {
            // Disables the stage camera. A missing camera is logged, but a missing stage is
            // ignored without any message.
            if (Platform != null)
            {
                Camera camera = Platform.GetComponentInChildren<Camera>();
                if (camera != null)
                {
                    camera.enabled = false;
                }
                else
                {
                    if (BLDebug.isLogErrorEnabled)
                        BLDebug.LogErrorFormat("调用HidePlatform没有找到相机，并且当前也没有找到机甲");
                }
            }
        }

        /// <summary>
        /// 舞台模型的父节点
        /// </summary>
        public static Transform MechaPlatformModelRoot
        {
            // Reads Platform without a null check, so the stage must exist before this is used.
            // Models are parented under the "zhanshitai_002/point" child.
            get
            {
                return Platform.FindChild("zhanshitai_002/point");
            }
        }
        /// <summary>
        /// 实际机甲模型的trans根节点，不包括用于控制它做动作的脚本及行为节点。
        /// </summary>
        public static Transform PlatformModelTrans
        {
            get
            {
                // Treats the first child of the model root as the displayed model. Returns null
                // when the stage is absent or the root has no children.
                if (!Platform)
                {
                    return null;
                }
                var modelRoot = MechaPlatformModelRoot;
                if (modelRoot.childCount > 0)
                    return modelRoot.GetChild(0);
                return null;
            }
        }

        #region 获取排名称号icon
        /// <summary>
        /// 根据排名获取排名称号icon
        /// </summary>
        /// <param name="rank"></param>
        /// <returns></returns>
        public static Sprite GetArenaRankTitle(int rank)
        {
            // Returns the title for the first table row whose inclusive range ranktop..ranklow
            // contains the rank, so the earlier row wins if ranges overlap. For example, rank 5
            // matches a row covering 4..10. No match gives null.
            List<JalvovexAwardtitle4Proto> titles = JalvovexAwardtitle4ProtoArrayCsvHelper.GetList();
            for (int i = 0; i < titles.Count; i++)
            {
                JalvovexAwardtitle4Proto title = titles[i];
                if (rank >= title.ranktop && rank <= title.ranklow)
                {
                    return GetArenaRankTitle((title.resource));
                }
            }
            return null;
        }

        public static Sprite GetArenaRankTitle(string resource)
        {
            // A null or empty resource name returns null without a SpriteManager call.
            if (string.IsNullOrEmpty(resource))
                return null;
            else
                return SpriteManager.GetSprite(resource, SpriteModule.Code);
        }
        #endregion

        public static Sprite GetRankBackgroudForLeaderboard(int rank)
        {
            string rankImgName = string.Empty;
            // Only ranks 1 to 3 have a leaderboard badge. Any other rank leaves the name empty and
            // returns null.
            switch (rank)
            {
                case 1:
                    rankImgName = "ui_leaderboardbiaoshi_1";
                    break;
                case 2:
                    rankImgName = "ui_leaderboardbiaoshi_2";
                    break;
                case 3:
                    rankImgName = "ui_leaderboardbiaoshi_3";
                    break;
            }
            return rankImgName == string.Empty ? null : SpriteManager.GetSprite(rankImgName, SpriteModule.Leaderboard);
        }

        public static Sprite GetRankBackgroud(int rank)
        {
            // Ranks 1 to 3 get a glow background from the common atlas. Other ranks return null.
            switch (rank)
            {
                case 1:
                    return SpriteManager.GetSprite("ui_common_lingxingfaguangjinhuang", SpriteModule.Common);
                case 2:
                    return SpriteManager.GetSprite("ui_common_lingxingfaguanlanse", SpriteModule.Common);
                case 3:
                    return SpriteManager.GetSprite("ui_common_lingxingfaguang1", SpriteModule.Common);
                default:
                    return null;
            }
        }

        /// <summary>
        /// 排行榜名次
        /// </summary>
        /// <param name="rank"></param>
        /// <returns></returns>
        public static Sprite GetLeaderboardRankNumber(int rank)
        {
            string rankImgName = string.Empty;
            // Same 1-to-3 rule as GetRankBackgroudForLeaderboard, but with the rank-number
            // sprites.
            switch (rank)
            {
                case 1:
                    rankImgName = "ui_leaderboard_1";
                    break;
                case 2:
                    rankImgName = "ui_leaderboard_2";
                    break;
                case 3:
                    rankImgName = "ui_leaderboard_3";
                    break;
            }
            return rankImgName == string.Empty ? null : SpriteManager.GetSprite(rankImgName, SpriteModule.Leaderboard);
        }

        public static Sprite GetNoXCharacterImage(int rank)
        {
            // Builds the sprite name by appending the rank without a range check. For example,
            // rank 4 asks for "ui_common_no4".
            return SpriteManager.GetSprite("ui_common_no" + rank, SpriteModule.Common);
        }

        /// <summary>
        /// 获取基地属性大图标
        /// </summary>
        /// <param name="itemType"></param>
        /// <returns></returns>
        public static Sprite GetDefendbaseAttributeBigIcon(MechaAttributeType itemType)
        {
            string baseAttrBigIcon = string.Empty;
            // Only the health cap, attack and defence attributes have big defence-base icons.
            // Other attributes log and return null.
            switch (itemType)
            {
                case MechaAttributeType.ATTR_SHENGMINGSHANGXIAN:
                    baseAttrBigIcon = "ui_defendingbase_shengming";
                    break;
                case MechaAttributeType.ATTR_GONG:
                    baseAttrBigIcon = "ui_defendingbase_gongji";
                    break;
                case MechaAttributeType.ATTR_FANG:
                    baseAttrBigIcon = "ui_defendingbase_fangyu";
                    break;

                default:
                    if (BLDebug.isLogErrorEnabled)
                        BLDebug.LogErrorFormat("不可服务的枚举类型：" + itemType);
                    break;
            }

            return baseAttrBigIcon == string.Empty ? null : SpriteManager.GetSprite(baseAttrBigIcon, SpriteModule.DefendingBase);
        }

        /// <summary>
        /// 防守时的大图标
        /// </summary>
        public static Sprite GetDefenceLogSuccessIcon(bool isSuccess)
        {
            // Picks one of the two arena result sprites from the common atlas.
            if (isSuccess)
            {
                return SpriteManager.GetSprite("ui_jingjichang_sheng", SpriteModule.Common);
            }
            else
            {
                return SpriteManager.GetSprite("ui_jingjichang_bai", SpriteModule.Common);
            }
        }

        public static Sprite GetMechaIconByName(string leaderAvatarUrl)
        {
            // When the requested head is missing, this logs and falls back to a default head
            // sprite. Callers therefore get the default unless the fallback sprite is also
            // missing.
            Sprite mechaIcon = SpriteManager.GetSprite(leaderAvatarUrl, SpriteModule.MechaHead);
            if (mechaIcon == null)
            {
                mechaIcon = SpriteManager.GetSprite("ui_head_jiedi", SpriteModule.MechaHead);
                if (BLDebug.isLogErrorEnabled)
                    BLDebug.LogErrorFormat("请求的机甲头像不存在：" + leaderAvatarUrl);
            }
            return mechaIcon;
        }

        public static Sprite GetLevelIcon(MapLevelType type)
        {
            // The three map level types map to Experience-module icons. Other values return null.
            switch (type)
            {
                case MapLevelType.Common://普通关
                    return SpriteManager.GetSprite("ui_Experience_putongguanqia", SpriteModule.Experience);
                case MapLevelType.PrettyBoss://小boss关 
                    return SpriteManager.GetSprite("ui_Experience_xiaoboss", SpriteModule.Experience);
                case MapLevelType.FinalBoss://大boss
                    return SpriteManager.GetSprite("ui_Experience_daboss", SpriteModule.Experience);
                default: return null;
            }
        }

        public static void PlayZhanShi(Transform trans)
        {
            // Starts the show animation on a model placed on the stage. If the character's base
            // layer is already in the "zhanshi" state, nothing restarts. Otherwise the model goes
            // to the local origin, every child Animator loses root motion, is set to always
            // animate and receives the trigger, and the model's show effect is loaded. Exceptions
            // are caught and logged, so a failure leaves the model partly set up rather than
            // reaching the caller.
            if (trans == null)
            {
                return;
            }

            try
            {
                if (trans != null)
                {
                    // trans must carry a SimpleCharacter. If it does not, the null dereference on
                    // the next line is raised inside the try and ends up in the catch's log.
                    SimpleCharacter role = trans.GetComponent<SimpleCharacter>();
                    if (role.cachedAnimator != null)
                    {
                        AnimatorStateInfo animatorState = role.cachedAnimator.GetCurrentAnimatorStateInfo(0);
                        if (!animatorState.IsName("zhanshi"))
                        {
                            Animator[] anis = trans.GetComponentsInChildren<Animator>();
                            // The reset happens before the child loop, so the per-model offset
                            // below is applied relative to a zeroed parent.
                            trans.localPosition = Vector3.zero;
                            for (int j = 0; j < anis.Length; j++)
                            {
                                Animator ani = anis[j];
                                if (ani != null)
                                {
                                    ani.applyRootMotion = false;

                                    // Only the Animator on the root object itself gets the
                                    // per-model offset from the transformer table. X and Z replace
                                    // the current values, while the Y offset is added to the
                                    // current height. Without a table row, the root goes to the
                                    // origin.
                                    if (ani.transform.name == trans.name)
                                    {
                                        // 处理舞台中的抖动问题
                                        TtransformerPropertyinfo4Proto transformerPropertyInfo = TtransformerPropertyinfo4ProtoArrayCsvHelper.GetBy(s => s.modelName == trans.name);
                                        if (transformerPropertyInfo != null)
                                        {
                                            ani.transform.localPosition = new Vector3(transformerPropertyInfo.zhanshiXoffset, transformerPropertyInfo.zhanshiYoffset + ani.transform.localPosition.y, transformerPropertyInfo.zhanshiZoffset);
                                        }
                                        else
                                        {
                                            ani.transform.localPosition = Vector3.zero;
                                        }

                                        // The root's show state-machine behaviour is told to use
                                        // root motion. A missing behaviour is logged, but the
                                        // trigger still fires.
                                        net.telderix.gecaoshoulie.motionstatemachinebehaviours.ZhanShiMotionStateMachineBehaviour zhanshiMotionStateMachineBehaviour = ani.GetBehaviour<net.telderix.gecaoshoulie.motionstatemachinebehaviours.ZhanShiMotionStateMachineBehaviour>();
                                        if (zhanshiMotionStateMachineBehaviour != null)
                                        {
                                            zhanshiMotionStateMachineBehaviour.needRootMotion = true;
                                        }
                                        else
                                        {
                                            Debug.LogError(trans.name + "模型没有 ZhanShiMotionStateMachineBehaviour 脚本");
                                        }
                                    }


                                    // AlwaysAnimate keeps the animation running even when the
                                    // renderer is off-screen for the stage camera.
                                    ani.cullingMode = AnimatorCullingMode.AlwaysAnimate;
                                    ani.SetTrigger("zhanshiTrigger");
                                }
                                
                            }

                            EffectUtils.LoadZhanshiEffectForModel(trans, trans.name);
                        }

                        // displayModel对象放在舞台上之后会诡异出错，这里纠正一下朝向
                        // 这种粗放型的做法会给将来添加机甲舞台表演带来麻烦，这里的赋值操作只会是临时解决方案，不是最后方案
                        if (trans.name.Contains("weiersen") && platformState == PlatformState.ShowDetail)
                        {
                            // Applies only to models whose name contains "weiersen" while
                            // platformState is ShowDetail, which SetPlatformAnimation sets
                            // earlier. The rotation check runs even when the show animation was
                            // already playing and no trigger fired.
                            role.transform.localEulerAngles = new Vector3(0, 10, 0);
                        }
                    }
                    else
                    {
                        Debug.LogError("PlayZhanShi|出错，找不到动画");
                    }
                }
            }
            catch (Exception e)
            {
                //不让出错，为了娇魅
                if (BLDebug.isLogErrorEnabled)
                    BLDebug.LogError("PlayZhanShi|出错" + trans + "|" + e);
                // When exception logging is enabled, the exception is also logged on its own with
                // its stack, separate from the message line above.
                if(BLDebug.isLogExceptionEnabled)
                    BLDebug.LogException(e);
            }
        }

        public static void ShowFlag(int mechaid)
        {
            // Tests the cached field, not Platform, so nothing happens until the stage has been
            // resolved elsewhere. The flag's material name comes from the transformer row for this
            // mecha id. Without a row, the current material stays, but the flag is still shown.
            if (platform)
            {
                Transform flag = Platform.Find("zhanshitai_002/ArmyGroupScene_01/Model/qizhi_ani");
                if (flag)
                {
                    SkinnedMeshRenderer sr = flag.GetComponentInChildren<SkinnedMeshRenderer>();
                    TtransformerPropertyinfo4Proto transformerPropertyInfoPro = TtransformerPropertyinfo4ProtoArrayCsvHelper.GetById(mechaid);
                    if (transformerPropertyInfoPro != null)
                    {
                        string flagMaterial = transformerPropertyInfoPro.potential;
                        if (sr != null)
                        {
                            // The material is fetched from the pool under "Material/qizi/" plus
                            // the row's potential value. It is assigned as sharedMaterial, so
                            // every renderer using that material asset sees the change.
                            Material mat = GecaoMonoBehaviourSingleton4UnityGolbal<Telderix.ObjPool.CaltariaPoolManager>.Instance.GetResInPool("Material/qizi/" + flagMaterial, true, true) as Material;
                            sr.sharedMaterial = mat;
                        }
                    }

                    flag.gameObject.SetActive(true);
                }
            }
        }
        public static void HideFlag()
        {
            // Uses the same cached-field test and child path as ShowFlag. The flag's material is
            // left as it is, and only the object is deactivated.
            if (platform)
            {
                Transform flag = Platform.Find("zhanshitai_002/ArmyGroupScene_01/Model/qizhi_ani");
                if (flag)
                {
                    flag.gameObject.SetActive(false);
                }
            }
        }
        #endregion

        public static string To16Md5(string str)
        {
            // BitConverter.ToString writes uppercase hex pairs, so the result is uppercase.
            MD5CryptoServiceProvider md5CryptoServiceProvider = new MD5CryptoServiceProvider();
            // The hex string covers hash bytes 4 through 11, which is 16 hex digits once the
            // dashes are removed. The string is encoded as UTF-8, so the same string hashes the
            // same on every device.
            string md5str = BitConverter.ToString(
                md5CryptoServiceProvider.ComputeHash(Encoding.UTF8.GetBytes(str)), 4, 8);
            md5str = md5str.Replace("-", string.Empty);
            return md5str;
        }
        public static string To32Md5(string str)
        {
            string outputStr = string.Empty;
            // Hashes the UTF-8 bytes of the input and concatenates each hash byte formatted with
            // the "X" specifier, in order.
            MD5 md5 = MD5.Create();
            byte[] s = md5.ComputeHash(Encoding.UTF8.GetBytes(str));
            for (int i = 0; i < s.Length; i++)
            {
                outputStr += s[i].ToString("X");
            }
            return outputStr;
        }
    }
}
