/*
 * Shows a tooltip for one mecha skill. SetContent fills the name, description, level-based effect
 * text, icon and type text from HeroGrowUtil using the skill id. It then moves the tip up or down
 * so it sits beside the cell it belongs to. InitUI caches the child widgets and hides the panel,
 * and ShowSkillDetailInfoTip makes the tip root visible again.
 */
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
	public class MechaGrowthSkillTipPanel : UIPanel
	{
		public class Data
		{
			public Transform dockTransform;
			public MechaSkillInfo skillInfo;
			public float cellHeight;
		}

		RectTransform tipRoot;
		CaltariaTextExt descText;
		CaltariaTextExt effectDescText;
		Image iconImage;
		CaltariaTextExt nameText;
		CaltariaTextExt typeText;

		public override void InitUI()
		{
			tipRoot = GetComponent<RectTransform>();
			descText = tran.GetChildComponent<CaltariaTextExt>("Desc");
			effectDescText = tran.GetChildComponent<CaltariaTextExt>("EffectDesc");
			iconImage = tran.GetChildComponent<Image>("Icon");
			nameText = tran.GetChildComponent<CaltariaTextExt>("Name");
			typeText = tran.GetChildComponent<CaltariaTextExt>("Type");

			Hide();
		}

		public override void SetContent(object data)
		{
			// This is a direct cast, so a wrong type throws InvalidCastException. A null argument
			// fails at the first d.skillInfo access.
			var d = (Data)data;

			nameText.SetText(HeroGrowUtil.GetSkillName(d.skillInfo.skillId));
			descText.SetText(HeroGrowUtil.GetSkillDescription(d.skillInfo.skillId));
			effectDescText.SetText(HeroGrowUtil.GetNumberDescritionOfSkill(d.skillInfo.skillId, d.skillInfo.skillLevel));
			iconImage.sprite = HeroGrowUtil.GetSkillIcon(d.skillInfo.skillId);
			typeText.SetText(HeroGrowUtil.GetSkillTypeOfLocationText(d.skillInfo.skillId));

			Vector3 p = d.dockTransform.position;
			Vector3 p2 = tipRoot.position;
			// The panel's own world y is the reference point: it decides whether the tip opens
			// downward or upward.
			float panelCenterY = tran.position.y;
			// First the tip is moved to the dock's world height, so the local adjustment below
			// starts from the cell's level.
			p2.y = p.y;
			tipRoot.position = p2;
			float halfHeightOfTipRoot = tipRoot.sizeDelta.y/2f;
			p2 = tipRoot.localPosition;
			// If the cell is above the panel centre, the tip drops by half its height plus half a
			// cell. Otherwise it rises by half a cell. For example, with sizeDelta.y 200 and
			// cellHeight 100, the upper case moves it by -150 and the lower case by +50.
			p2.y = p.y > panelCenterY ? 
								p2.y - halfHeightOfTipRoot - d.cellHeight*.5f :
								p2.y + d.cellHeight - d.cellHeight*.5f;
			tipRoot.localPosition = p2;
		}

		public override void RefreshContent()
		{

		}

		public override void ClearContent()
		{

		}

		public void ShowSkillDetailInfoTip(Transform winCenterRoot, Transform dockTransform, float cellHeight)
		{
			tipRoot.gameObject.SetActive(true);
		}
	}
}
