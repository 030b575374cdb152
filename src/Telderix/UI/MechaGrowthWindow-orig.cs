/*
 * Two button helpers for MechaGrowthWindow. Each one finds the nearest window among its parents in
 * Awake and, on click, asks it to show the next or the previous active mecha.
 */
using DG.Tweening;
using Telderix.Common;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Events;
using UnityEngine.UI;

namespace Telderix.UI
{
	[RequireComponent(typeof(Button))]
	public class MechaGrowthShowNextMechaButton : MonoBehaviour
	{
		private MechaGrowthWindow hostWindow;

		private void Awake()
		{
			// The window is looked up only once, so the button must already sit under a
			// MechaGrowthWindow when Awake runs.
			hostWindow = GetComponentInParent<MechaGrowthWindow>();
			GetComponent<Button>().onClick.AddListener(OnClicked);
		}

		private void OnClicked()
		{
			hostWindow.ShowNextActiveMecha();
		}
	}

	[RequireComponent(typeof(Button))]
	public class MechaGrowthShowPreMechaButton : MonoBehaviour
	{
		private MechaGrowthWindow hostWindow;

		private void Awake()
		{
			hostWindow = GetComponentInParent<MechaGrowthWindow>();
			GetComponent<Button>().onClick.AddListener(OnClicked);
		}

		private void OnClicked()
		{
			hostWindow.ShowPreActiveMecha();
		}
	}
}
