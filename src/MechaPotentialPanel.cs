/*
 * Keeps four child images under the keys 1 to 4. Setting content from a Data that holds a mecha id
 * hides every one of those images.
 */
using System.Collections.Generic;
using Telderix.UI;
using UnityEngine;
using UnityEngine.UI;

public class MechaPotentialPanel : UIPanel
{
	Dictionary<int, Image> imgs = new Dictionary<int, Image>();  

	public class Data
	{
		public int mechaId;
	}

	public MechaPotentialPanel()
	{
	}

	public override void InitUI()
	{
		// Keys 1 to 4 follow the child names. InitUI must run only once, because Dictionary.Add
		// throws if a key is already present.
		imgs.Add(1, tran.GetChildComponent<Image>("Image1"));
		imgs.Add(2, tran.GetChildComponent<Image>("Image2"));
		imgs.Add(3, tran.GetChildComponent<Image>("Image3"));
		imgs.Add(4, tran.GetChildComponent<Image>("Image4"));
	}

	public override void ClearContent()
	{
		
	}

	public override void RefreshContent()
	{
		
	}

	public override void SetContent(object data)
	{
		var d = data as Data;
		// A null argument, or one that is not a Data, returns early and leaves the images as they
		// are.
		if(d == null)
			return;
		var mechaId = d.mechaId;
		var potentialInfo = net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TtransformerPropertyinfo4ProtoArrayCsvHelper.GetById(mechaId);
		foreach(var img in imgs)
		{
			img.Value.gameObject.SetActive(false);
		}
	}
}
