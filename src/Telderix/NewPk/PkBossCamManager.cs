/*
 * Times a boss entrance: Show starts a timer and keeps the viewer and an optional callback. Each
 * OnUpdate then passes deltaTime to the callback until duration ends, and Interrupt returns the
 * timer to its idle value of -1.
 */
using Telderix.NewPk.View;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using System;
using UnityEngine;

namespace Telderix.NewPk
{
	public class PkBossCamManager
	{
        private RoleViewer thisViewer;
        private Action<float> cb;

		/// <summary>
		/// Negative means idle; in that state OnUpdate returns false and does not touch the
		/// callback.
		/// </summary>
		private float timer = -1;
        private float duration = 3f;

		public static PkBossCamManager GetInstance()
		{
			return PkSceneManager.Instance.pkBossCamManager;
		}

		public void Show(RoleViewer bossViewer, Action<float> callback = null)
		{
			timer = 0;
			thisViewer = bossViewer;
            cb = callback;

            var tblItem = TblfightRoleinfo4ProtoArrayCsvHelper.GetBy(item => item.assetName == bossViewer.role.name);
        }

		/// <summary>
		/// Boss 出场需要调用该方法
		/// </summary>
		public bool OnUpdate(float deltaTime)
		{
			if (timer < 0)
			{
				return false;
			}

			// With deltaTime 1, OnUpdate returns true at timer 1 and 2. At 3 it calls Interrupt
			// and returns false, so the callback runs twice, and it does not run on the frame that
			// reaches duration.
			timer += deltaTime;

			if (timer < duration)//boss出场，持续3秒
			{
                cb?.Invoke(deltaTime);
            }
            else
			{
				Interrupt();
				return false;
			}
			return true;
		}

		/// <summary>
		/// Boss展示结束或需要打断时调用
		/// </summary>
		public void Interrupt()
		{
            timer = -1;
        }
    }
}
