using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    /// <summary>
    /// Interface sprites by name from the atlas of a module (SpriteModule: common, item icons,
    /// mecha heads...). The art is not part of this build: each name gives one blank sprite that
    /// carries the asked name, kept per module, so the same name always gives the same sprite and
    /// a window shows which sprite it asked for. An empty name has no sprite (null).
    /// </summary>
    public static class SpriteManager
    {
        private static readonly Dictionary<SpriteModule, Dictionary<string, Sprite>> atlases =
            new Dictionary<SpriteModule, Dictionary<string, Sprite>>();

        public static Sprite GetSprite(string spriteName, SpriteModule module = SpriteModule.Common)
        {
            if (string.IsNullOrEmpty(spriteName))
            {
                return null;
            }

            Dictionary<string, Sprite> atlas;
            if (!atlases.TryGetValue(module, out atlas))
            {
                atlas = new Dictionary<string, Sprite>();
                atlases.Add(module, atlas);
            }

            Sprite sprite;
            if (!atlas.TryGetValue(spriteName, out sprite) || sprite == null)
            {
                Texture2D texture = new Texture2D(2, 2);
                sprite = Sprite.Create(texture, new Rect(0, 0, texture.width, texture.height), new Vector2(0.5f, 0.5f));
                sprite.name = spriteName;
                atlas[spriteName] = sprite;
            }
            return sprite;
        }

        /// <summary>
        /// A picture with words drawn on it is swapped for the same-named sprite of the language
        /// lang ("ja", "ko", "zhtw": each has its own atlas). A language without an atlas of its
        /// own, such as the default "en" in which the art is drawn, keeps the image as it is, and
        /// so does defaultModule when lang is not given.
        /// </summary>
        public static void SetStaticSpriteByLang(string lang, Image image, SpriteModule defaultModule)
        {
            if (image == null || image.sprite == null)
            {
                return;
            }

            SpriteModule module = defaultModule;
            if (!string.IsNullOrEmpty(lang))
            {
                if (!Enum.IsDefined(typeof(SpriteModule), lang))
                {
                    return;
                }
                module = (SpriteModule)Enum.Parse(typeof(SpriteModule), lang);
            }
            image.sprite = GetSprite(image.sprite.name, module);
        }
    }
}
