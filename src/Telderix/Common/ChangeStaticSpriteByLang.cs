/*
 * On Awake, sets the Image on the same GameObject to the sprite for the player's preferred
 * language, through SpriteManager with the ko sprite module.
 */
using Telderix.UI;
using Telderix.Common;
using UnityEngine;

namespace Telderix.Common
{
	public class ChangeStaticSpriteByLang : MonoBehaviour
	{
		private UnityEngine.UI.Image img;

		void Awake()
        {
			img = gameObject.GetComponent<UnityEngine.UI.Image>();

            string infoLanguage = CaltariaLangUtil.GetPlayerPreferenceLang();//获取玩家语言
			SpriteManager.SetStaticSpriteByLang(infoLanguage, img, SpriteModule.ko);
        
        }
	}
}    
