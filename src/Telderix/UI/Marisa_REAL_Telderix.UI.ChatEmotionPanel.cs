/*
 * Presents a panel of nine emotion buttons, in two rows, that sends the tapped emotion as a facial
 * expression during a fight. InitUI makes a tap on the panel's own background hide it. It also
 * wires every emotion button to OnClickedEmotionButton, which reads the sprite of the Image on the
 * Transform it receives. The handler does nothing unless a PkSceneManager instance already exists.
 * It maps the sprite name to an emotion id through ChatManager and sends the id only in team or
 * boss fights, logging other fight types instead.
 */
using Telderix.NewPk;
using Telderix.NewPk.Core;
using net.telderix.common;
using UnityEngine;

namespace Telderix.UI
{
	public class ChatEmotionPanel : UIPanel
	{
		public override void InitUI()
		{
			// A tap on the panel's own button closes it.
			GetComponent<UnityEngine.UI.Button>().AppendClick(delegate ()
			{
				Hide();
			});
			UnityEngine.UI.Button childComponent = tran.GetChildComponent<UnityEngine.UI.Button>("OuterBox/Row1/1");
			// Every emotion button uses the same handler, which identifies the emotion by the
			// sprite it finds from the Transform it is given.
			childComponent.AppendClick<Transform>(OnClickedEmotionButton);
			UnityEngine.UI.Button childComponent2 = tran.GetChildComponent<UnityEngine.UI.Button>("OuterBox/Row1/2");
			childComponent2.AppendClick<Transform>(OnClickedEmotionButton);
			UnityEngine.UI.Button childComponent3 = tran.GetChildComponent<UnityEngine.UI.Button>("OuterBox/Row1/3");
			childComponent3.AppendClick<Transform>(OnClickedEmotionButton);
			UnityEngine.UI.Button childComponent4 = tran.GetChildComponent<UnityEngine.UI.Button>("OuterBox/Row1/4");
			childComponent4.AppendClick<Transform>(OnClickedEmotionButton);
			UnityEngine.UI.Button childComponent5 = tran.GetChildComponent<UnityEngine.UI.Button>("OuterBox/Row1/5");
			childComponent5.AppendClick<Transform>(OnClickedEmotionButton);
			UnityEngine.UI.Button childComponent6 = tran.GetChildComponent<UnityEngine.UI.Button>("OuterBox/Row2/6");
			childComponent6.AppendClick<Transform>(OnClickedEmotionButton);
			UnityEngine.UI.Button childComponent7 = tran.GetChildComponent<UnityEngine.UI.Button>("OuterBox/Row2/7");
			childComponent7.AppendClick<Transform>(OnClickedEmotionButton);
			UnityEngine.UI.Button childComponent8 = tran.GetChildComponent<UnityEngine.UI.Button>("OuterBox/Row2/8");
			childComponent8.AppendClick<Transform>(OnClickedEmotionButton);
			UnityEngine.UI.Button childComponent9 = tran.GetChildComponent<UnityEngine.UI.Button>("OuterBox/Row2/9");
			childComponent9.AppendClick<Transform>(OnClickedEmotionButton);
		}

		public override void SetContent(object data)
		{
		}

		public override void RefreshContent()
		{
		}

		public override void ClearContent()
		{
		}

		private void OnClickedEmotionButton(Transform src)
		{
			// The instance is looked up without being created. Outside a fight scene a tap is
			// ignored, and the panel stays open.
			if (!(GecaoMonoBehaviourSingleton4UnityScene<PkSceneManager>.InstanceWithNotCreate == null))
			{
				UnityEngine.UI.Image component = src.GetComponent<UnityEngine.UI.Image>();
				if (!(component == null) && !(component.sprite == null))
				{
					// 0 means unsupported; team fights send 1 and boss fights send 2 to
					// ChatSendFacialExpress.
					int pkType = 0;
					FightClass fightClass = PkLogicManager.GetInstance().fightClass;
					if (fightClass is TeamFightClass)
					{
						pkType = 1;
					}
					else if (fightClass is BossFightClass)
					{
						pkType = 2;
					}
					if (pkType != 0)
					{
						// The emotion id comes from the sprite's name, so each button's sprite
						// name must be one that ChatManager knows.
						int emotionId = GecaoMonoBehaviourSingleton4UnityGolbal<ChatManager>.Instance.GetChatEmotionIdFromIconName(component.sprite.name);
						GecaoMonoBehaviourSingleton4UnityGolbal<ChatManager>.Instance.ChatSendFacialExpress(emotionId, pkType);
					}
					else if (BLDebug.isLogEnabled)
					{
						BLDebug.Log("当前战斗类型不支持聊天表情：" + fightClass);
					}
					// Hides whether or not anything was sent. A missing image or sprite only logs,
					// and the panel stays open.
					Hide();
				}
				else if (BLDebug.isLogErrorEnabled)
				{
					BLDebug.LogErrorFormat("表情的图片引用为空");
				}
			}
		}
	}
}
