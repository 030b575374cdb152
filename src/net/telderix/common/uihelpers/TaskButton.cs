/*
 * Shows a task count badge on the image whose name starts with "ui_" plus the num10image type name
 * plus "_". Awake finds that image and loads the digit sprites from number10SpritePath.
 * SetTaskCount hides the badge below 1, shows sprite index count for 1 through 9, and uses sprite
 * 10 above 9, so the sheet needs at least 11 sprites.
 */
using UnityEngine;
using net.telderix.common.util;
using Telderix.Common;
using UnityEngine.UI;
using UnityEngine.Events;

namespace net.telderix.common.uihelpers{
public class TaskButton : MonoBehaviour {
	Sprite[] number10Sprite;
	Image num10image;
	public string number10SpritePath = string.Empty;
	
	int taskCount;

	void Awake(){
		Image[] imgs =this.gameObject.GetComponentsInChildren<Image>();
		for(int i= 0,	l = imgs.Length;i<l; i++){
			// If several images match, the last one found wins.
			if (imgs[i].name.StartsWith("ui_"+Tui_CommonUtil.CompType.num10image.ToString()+"_")) {
				this.num10image = imgs[i];
			}else if (imgs[i].name.StartsWith("ui_"+Tui_CommonUtil.CompType.image.ToString()+"_") &&imgs[i].name.EndsWith("bg")) {
				continue;
			}
			 
		}
		number10Sprite = PrefabUtils.LoadUIAll<Sprite>(this.number10SpritePath);
	}

	// Use this for initialization
	void Start () {
		
	}
	
	public void SetTaskCount(int count){
		taskCount = count;
		// Zero or negative counts clear and hide the image.
		if(taskCount<1){
			num10image.sprite = null;
			num10image.enabled=false;
		}else if(taskCount > 9){
			num10image.enabled=true;
			num10image.sprite = number10Sprite[10];
		}else{
			num10image.enabled=true;
			num10image.sprite = number10Sprite[taskCount];
		}
	}
	public void SetTaskId(int id){
	}

	public void SetButtonClickEvent(UnityAction<Button> onClickCallback){
		// Forwards the callback with this object as the button holder.
		TUtils.SetButtonClickEvent(this.gameObject,onClickCallback);
	}
}
}
