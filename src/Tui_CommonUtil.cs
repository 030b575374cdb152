/*
 * Maps lowercase UI component-type names to the Unity or project component types they stand for.
 * The keys spell most CompType names, but tips, window, panel, pane, dialog, PVELevelItem and
 * PVEChapterInfo have no entry, so an indexer lookup for any of them throws KeyNotFoundException.
 */
using UnityEngine;
using UnityEngine.UI;
using log = net.telderix.common.LogManagerGecao;
using System;
using net.telderix.common;
using System.Collections.Generic;
using net.telderix.common.uihelpers;
using GecaoBossHpBar = Telderix.NewPk.View.BLBossHPBar;

public class Tui_CommonUtil  {

	public enum CompType{
		btn, label, inputtext, textarea, password, image, hpbar, tips, 
		lpbtn, window, panel, pane, dialog, scrollpanelupdown, scrollpanelleftright,
		checkbox, radio,taskbtn,num10image,num100image,iconbtn,joystick,table,
		PVELevelItem,PVEChapterInfo
	}

	public static Dictionary<string,Type> TYPE_MAP = new Dictionary<string, Type>();
	/// <summary>
	/// The static constructor fills the map once, before the class is first used. Several keys
	/// share a type; for example, four keys map to Text.
	/// </summary>
	static Tui_CommonUtil(){
		TYPE_MAP.Add("btn", typeof(Button));
		TYPE_MAP.Add("label", typeof(Text));
		TYPE_MAP.Add("inputtext", typeof(Text));
		TYPE_MAP.Add("textarea", typeof(Text));
		TYPE_MAP.Add("password", typeof(Text));
		TYPE_MAP.Add("image", typeof(Image));
		TYPE_MAP.Add("hpbar", typeof(GecaoBossHpBar));
		TYPE_MAP.Add("lpbtn", typeof(LongPressButton));
		TYPE_MAP.Add("scrollpanelupdown", typeof(ScrollPanelUpDown));
		TYPE_MAP.Add("scrollpanelleftright", typeof(ScrollPanelLeftRight));
		TYPE_MAP.Add("checkbox", typeof(Toggle));
		TYPE_MAP.Add("radio", typeof(Toggle));
		TYPE_MAP.Add("taskbtn", typeof(TaskButton));
		TYPE_MAP.Add("num10image", typeof(Image));
		TYPE_MAP.Add("num100image", typeof(Image));
		TYPE_MAP.Add("iconbtn", typeof(IconButton));
		TYPE_MAP.Add("joystick", typeof(Image));
		TYPE_MAP.Add("table",typeof(Table));
	}
}
