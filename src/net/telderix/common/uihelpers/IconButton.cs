/*
 * Drives a button prefab's background, icon and label from inspector fields or from setter calls.
 * Awake looks up three child components by path. Start then pushes the serialized values into
 * them, and each setter updates both the field and its component, so setters must run after Awake.
 */
using Telderix.Common;
using Telderix.UI;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

namespace net.telderix.common.uihelpers
{
    public class IconButton : MonoBehaviour 
    {
        public object data;
		public string text = string.Empty;
        public Sprite bg;
        public Sprite icon;
		
        Image bgImage;
        Image iconImage;
        Text textText;
		
        Transform chacheTransform;
    
        void Awake( )
        {
			chacheTransform = transform;
            // These paths are relative to this transform, so renaming a child in the prefab breaks
            // the lookup.
            bgImage = chacheTransform.GetChildComponent<Image>( "Pause=iconbtn/ui_image_common_bg" );
            iconImage = chacheTransform.GetChildComponent<Image>( "Pause=iconbtn/ui_image_common_icon" );
			textText = chacheTransform.GetChildComponent<Text>( "Pause=iconbtn/ui_label_common_text" );
        }
        
        // Use this for initialization
        void Start( )
        {
            // A null sprite leaves the prefab's own sprite in place. Text, however, is always
            // assigned, so an empty text value clears the label.
            if( bg != null )
            {
                bgImage.sprite = bg;
            }
            if( icon != null )
            {
                iconImage.sprite = icon;
            }
			textText.text = text;
        }
    
		public void SetBg( Sprite pBg )
		{
			bg = pBg;
			bgImage.sprite = bg;
		}
		
		public void SetIcon( Sprite pIcon )
		{
			icon = pIcon;
			iconImage.sprite = icon;
		}
		
		public void SetText( string pText )
		{
			text = pText;
			textText.text = text;
		}
    
        #region ButtonClick

        /// <summary>
        /// Hands this GameObject and the callback to TUtils, which receives the Button.
        /// </summary>
        public void SetButtonClickEvent( UnityAction< Button > onClickCallback )
        {
			TUtils.SetButtonClickEvent( gameObject, onClickCallback );
		}

        #endregion
    }
}
