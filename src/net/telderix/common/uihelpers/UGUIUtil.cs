/*
 * Static helpers that locate a scene object by name with GameObject.Find and then read or write
 * its Text or InputField, or toggle its active state. Each helper reports a missing object or
 * component through a false or null result, and the show and hide helpers also log a warning when
 * warnings are enabled. getCanvasGameObject never returns null: it tries two names, then any
 * Canvas, and finally creates one.
 */
using UnityEngine;
using net.telderix.common;
using UnityEngine.Events;
using UnityEngine.UI;

namespace net.telderix.common.uihelpers{
	public class UGUIUtil {



		/// <summary>
		/// Returns true only when both the object and its Text component are found.
		/// </summary>
		public static bool setText(string gameObjectName,string textValue) {
			GameObject go =GameObject.Find(gameObjectName);
			if(go!=null){
				Text txt =go.GetComponent<Text>();
				if(txt!=null){
					txt.text=textValue;
					return true;
				}
			}
			return false;
		}

		public static GameObject getCanvasGameObject() {
			GameObject canvaGo=GameObject.Find("Canvas");
			if (canvaGo==null) {
				canvaGo=GameObject.Find("EasyTouchControlsCanvas");
			}
			if (canvaGo==null) {
				// Used only when neither named canvas exists; takes whichever Canvas is found
				// first.
				Canvas canvas=Object.FindObjectOfType<Canvas>();
				if (canvas!=null) {
					canvaGo=canvas.gameObject;
				}
			}
			if (canvaGo==null) {
				// The created object has a Canvas component added and nothing else.
				canvaGo= new GameObject("Canvas");
				canvaGo.AddComponent<Canvas>();
			}
			return canvaGo;
		}


		/**
		 * 设置隐藏
		 */
		public static bool hideIfExists(string gameObjectName) {
			// Returns false and logs a warning when no object has the name.
			GameObject go =GameObject.Find(gameObjectName);
			if(go!=null){
				go.SetActive(false);
				return true;
			}else{
				if(BLDebug.isLogWarningEnabled){
					BLDebug.LogWarning("hideIfExists|but|no GameObject for |"+gameObjectName);
				}
				return false;
			}
		}
		/**
		 * 设置显示
		 */
		public static bool showIfExists(string gameObjectName) {
			// Returns false and logs a warning when no object has the name.
			GameObject go =GameObject.Find(gameObjectName);
			if(go!=null){
				go.SetActive(true);
				return true;
			}else{
				if(BLDebug.isLogWarningEnabled){
					BLDebug.LogWarning("showIfExists|but|no GameObject for |"+gameObjectName);
				}
				return false;
			}
		}
		/**
		 * 获取Text
		 */
		public static string getTextValue(string gameObjectName) {
			// Null means the object or Text is missing, so an empty string is a real value.
			GameObject go =GameObject.Find(gameObjectName);
			if(go==null){
				return null;
			}else{
				Text txt =go.GetComponent<Text>();
				if(txt ==null){
					return null;
				}else{
					return txt.text;
				}
			}
		}
		/**
		 * 获取输入框的Text
		 */
		public static string getInputTextValue(string gameObjectName) {
			// Null means the object or InputField is missing, unlike an empty input.
			GameObject go =GameObject.Find(gameObjectName);
			if(go==null){
				return null;
			}else{
				InputField txt =go.GetComponent<InputField>();
				if(txt ==null){
					return null;
				}else{
					return txt.text;
				}
			}
		}
	}
}
