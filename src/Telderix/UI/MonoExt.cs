using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using Object = UnityEngine.Object;

namespace Telderix.UI
{
    /// <summary>
    /// Helpers the interface code uses on components, objects, arrays and numbers: finding
    /// children by path, wiring clicks, clearing and resetting transforms, and formatting numbers
    /// for display.
    /// </summary>
    public static class MonoExt
    {
        /// <summary>
        /// The component T on the child at path (slash separated, below me); null when there is
        /// no such child or it lacks T. An empty path means me itself.
        /// </summary>
        public static T GetChildComponent<T>(this Component me, string path) where T : Component
        {
            Transform child = FindChild(me.transform, path);
            return child != null ? child.GetComponent<T>() : null;
        }

        public static T GetChildComponent<T>(this GameObject me, string path) where T : Component
        {
            return me.transform.GetChildComponent<T>(path);
        }

        /// <summary>
        /// The component T on the direct child at index.
        /// </summary>
        public static T GetChildComponent<T>(this Component me, int index) where T : Component
        {
            return me.transform.GetChild(index).GetComponent<T>();
        }

        /// <summary>
        /// The components T of the direct children of the node at path, in child order; children
        /// without T are left out.
        /// </summary>
        public static List<T> GetChildComponents<T>(this Component me, string path) where T : Component
        {
            var result = new List<T>();
            Transform node = FindChild(me.transform, path);
            if (node == null)
            {
                return result;
            }
            for (int i = 0; i < node.childCount; i++)
            {
                T component = node.GetChild(i).GetComponent<T>();
                if (component != null)
                {
                    result.Add(component);
                }
            }
            return result;
        }

        private static Transform FindChild(Transform me, string path)
        {
            path = path == null ? string.Empty : path.Trim('/');
            return path.Length == 0 ? me : me.Find(path);
        }

        public static void AppendClick(this Button me, UnityAction onClick)
        {
            me.onClick.AddListener(onClick);
        }

        /// <summary>
        /// The handler receives the button's own component T, such as its Transform.
        /// </summary>
        public static void AppendClick<T>(this Button me, UnityAction<T> onClick) where T : Component
        {
            me.onClick.AddListener(() => onClick(me.GetComponent<T>()));
        }

        /// <summary>
        /// The handler receives the clicked button itself, typed as the button is (a Button, a
        /// ButtonSimple...).
        /// </summary>
        public static void AppendClick<TButton>(this TButton me, UnityAction<TButton> onClick) where TButton : Button
        {
            me.onClick.AddListener(() => onClick(me));
        }

        /// <summary>
        /// Makes the control clickable and in colour, or not clickable and grey.
        /// </summary>
        public static void SetEnable(this Selectable me, bool enable)
        {
            if (enable)
            {
                me.EnableUISelectable();
            }
            else
            {
                me.DisableUISelectable();
            }
        }

        /// <summary>
        /// Runs action on me only when me exists (a missing child looked up by path is null).
        /// </summary>
        public static void IfExist<T>(this T me, Action<T> action) where T : Object
        {
            if (me != null)
            {
                action(me);
            }
        }

        /// <summary>
        /// Shows or hides the parent object of me, so the siblings around it go with it.
        /// </summary>
        public static void SetActiveParent(this Component me, bool active)
        {
            me.transform.parent.gameObject.SetActive(active);
        }

        /// <summary>
        /// Puts the transform at its parent's origin with no rotation and unit scale.
        /// </summary>
        public static void Normalize(this Transform me)
        {
            me.localPosition = Vector3.zero;
            me.localRotation = Quaternion.identity;
            me.localScale = Vector3.one;
        }

        public static void DestroyAllChildren(this Component me)
        {
            Transform trans = me.transform;
            for (int i = trans.childCount - 1; i >= 0; i--)
            {
                Object.Destroy(trans.GetChild(i).gameObject);
            }
        }

        public static void DestroyAllChildrenImmediate(this Component me)
        {
            Transform trans = me.transform;
            for (int i = trans.childCount - 1; i >= 0; i--)
            {
                Object.DestroyImmediate(trans.GetChild(i).gameObject);
            }
        }

        /// <summary>
        /// Clones prefab under me and gives the clone's component T.
        /// </summary>
        public static T AddToChild<T>(this GameObject me, GameObject prefab) where T : Component
        {
            GameObject clone = Object.Instantiate(prefab);
            clone.SetActive(true);
            clone.transform.SetParent(me.transform, false);
            clone.transform.localScale = Vector3.one;
            return clone.GetComponent<T>();
        }

        /// <summary>
        /// Puts me and everything under it on the layer.
        /// </summary>
        public static void SetModelLayer(this GameObject me, int layer)
        {
            Transform[] all = me.GetComponentsInChildren<Transform>(true);
            for (int i = 0; i < all.Length; i++)
            {
                all[i].gameObject.layer = layer;
            }
        }

        public static void SetModelLayer(this Component me, int layer)
        {
            me.gameObject.SetModelLayer(layer);
        }

        /// <summary>
        /// True for an object that was destroyed (or never set).
        /// </summary>
        public static bool IsDestroyed(this Object me)
        {
            return me == null;
        }

        /// <summary>
        /// Shows the sprite spriteName of module's atlas on the image.
        /// </summary>
        public static void SetSprite(this Image me, string spriteName, SpriteModule module)
        {
            me.sprite = SpriteManager.GetSprite(spriteName, module);
        }

        public static T Find<T>(this T[] array, Predicate<T> match)
        {
            return Array.Find(array, match);
        }

        public static int FindIndex<T>(this T[] array, Predicate<T> match)
        {
            return Array.FindIndex(array, match);
        }

        public static T Find<T>(List<T> list, Predicate<T> match)
        {
            return list.Find(match);
        }

        public static bool Exists<T>(this T[] array, Predicate<T> match)
        {
            return Array.Exists(array, match);
        }

        public static void Foreach<T>(this T[] array, Action<T> action)
        {
            for (int i = 0; i < array.Length; i++)
            {
                action(array[i]);
            }
        }

        /// <summary>
        /// A large amount shortened as the game shows amounts (UIMappings.ToTenThousandString):
        /// from 10,000 up in thousands and from 1,000,000 up in millions, with one decimal, under
        /// the language table's "wan" and "yi_149" texts; smaller amounts show all their digits.
        /// </summary>
        public static string ToTenThousandString(this long me)
        {
            return UIMappings.ToTenThousandString(me);
        }

        public static string ToTenThousandString(this int me)
        {
            return ((long)me).ToTenThousandString();
        }

        /// <summary>
        /// A fraction as a whole percentage: 0.15 shows as "15%".
        /// </summary>
        public static string ToPercent(this float me)
        {
            return Mathf.RoundToInt(me * 100f) + "%";
        }

        /// <summary>
        /// A fraction as a percentage with up to two decimals: 0.125 shows as "12.5%".
        /// </summary>
        public static string ToPercentWithDecimal(this float me)
        {
            return (me * 100f).ToString("0.##") + "%";
        }
    }
}
