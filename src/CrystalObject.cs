/*
 * Tracks a crystal's value, lowering it by one per Damaged call and deactivating the object when
 * it reaches zero; IsDamageable just reports validate, which starts false and is cleared on
 * breaking.
 */
using UnityEngine;
using net.telderix.common;
using GlobalVariableProvide = NewModeHelper.GlobalVariableProvide;
using DataAccessHelper = NewModeHelper.DataAccessHelper;

public class CrystalObject : MonoBehaviour {
	public enum CrystalType {Evil,Righteous}

	public CrystalType crystalType;


	public bool validate = false;
	public float currentValue = 100;
	public float maxValue = 100;
	public float radius = 5f;

	public bool IsDamageable(){
		return validate;
	}

	public bool Damaged()
	{
		if (currentValue>0) {
			currentValue--;
		
			if(currentValue==0){
				OnBroken();
				return true;
			}
		}
		return false;
	}

	private void OnBroken()
	{
		validate = false;
		gameObject.SetActive(false);

	}
}
