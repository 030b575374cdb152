/*
 * Fills a window's title bar from the window-info config table. On Start it looks up the row whose
 * id is the name of the parent UIWindow object, then writes the main title into the TextCN child
 * and the subtitle into TextEN. Awake caches these children and the host window first, so Start
 * can use them.
 */
using System;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
	public class WinTitlesView : MonoBehaviour
	{
		private Transform tran;

		//没有View后，文字仅仅用来开发调试
		private Text textCNText;
		private Text textENText;
		private UIWindow hostWindow;

		public WinTitlesView()
		{
		}

		private void Awake()
		{
			tran = transform;
			
			textCNText = MonoExt.GetChildComponent<Text>(tran, "TextCN");
			textENText = MonoExt.GetChildComponent<Text>(tran, "TextEN");
			// Searches upward from this object, so the view must sit under a UIWindow; otherwise
			// hostWindow stays null and only an error is logged.
			hostWindow = GetComponentInParent<UIWindow>();
		}
		
		
		private void Start()
		{
			SetWindowTitle();
		}
		
		
		private void SetWindowTitle()
		{
			try
			{
				TuiWindowinfo4Proto windowinfoConfig = null;
				if (hostWindow != null)
				{
					//根据window的类名获取对应配置表的windowMainTitle
					windowinfoConfig = TuiWindowinfo4ProtoArrayCsvHelper.GetById(hostWindow.name);
					if (windowinfoConfig != null)
					{
						if (textCNText != null)
						{
							textCNText.text = windowinfoConfig.windowMainTitle;
						}
						else
						{
							Debug.LogError("SetWindowTitle|出错|textCNText=" + textCNText);
						}
						if (textENText != null)
						{
							textENText.text = windowinfoConfig.windowSubTitle;
						}
						else
						{
							Debug.LogError("SetWindowTitle|出错|textENText=" + textENText);
						}
					}
					else
					{
						Debug.LogErrorFormat("SetWindowTitle|出错{0}窗体的标题绑定没有找到对应Window配置, ",hostWindow.name);
					}
				}
				else
				{
					Debug.LogError("SetWindowTitle|出错|hostWindow="+ hostWindow +"|this="+ this+"|parent="+tran.parent);
				}
			}
			catch (Exception e)
			{
				Debug.LogError("SetWindowTitle|出错|"+this+"|"+e);
				 Debug.LogException(e);
			}
		}
		
	}
}
