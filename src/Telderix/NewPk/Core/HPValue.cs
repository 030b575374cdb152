/*
 * Tracks a role's current and maximum hit points. Every change to current HP that should follow
 * the game rules goes through the crtValue setter. The setter ignores writes once HP is at or
 * below zero, and it lets an unused revive skill or a true Huanren result hold HP at 1. Otherwise
 * it clamps the value to [0, max], and on zero it records the frame and runs the death steps. Buff
 * methods rescale the maximum first, so the setter clamps against the new maximum.
 */
using Telderix.Common.Security;
using net.telderix.common.exception;
using net.telderix.common.util;

namespace Telderix.NewPk.Core
{
	public class HPValue
	{
		private Role _holder;

		private SecurityLong _startHp = 0L;
		private SecurityLong _maxValue = 0L;
		private SecurityLong _crtValue = 0L;
		
		private int _deadFrameIndex;
		
		public HPValue (Role holderTmp, long crtHp, long maxHp)
		{
			_holder = holderTmp;
			
			_crtValue = crtHp;
			_maxValue = maxHp;

			if(BLDebug.isLogWarningEnabled)
			{
				BLDebug.LogWarning("构造初始化血量信息为：" + _holder.getRoleIdStr() + "|_crtValue="+ _crtValue+ "|_maxValue=" + _maxValue);
			}			
			_startHp = crtHp;
		}

		public long startHp 
		{
			get
			{
				return _startHp;
			}
		}
		
		public long maxValue 
		{
			get
			{
				return _maxValue;
			}
		}

		public int deadFrameIndex
		{
			get
			{
				return _deadFrameIndex;
			}
		}
		
		public long crtValue 
		{
			get
			{
				return _crtValue;
			}
			set
			{
				long oldValue = _crtValue;
				if(BLDebug.isLogEnabled)
				{
					BLDebug.Log(_holder.getRoleIdStr() + "|血量即将从" + _crtValue + "|变为" + value);
				}

				// Once HP is at or below zero, heals and damage alike are ignored; only Reset
				// writes past this check.
				if(_crtValue <= 0)
				{
					if(BLDebug.isLogErrorEnabled)
					{
						BLDebug.LogError(_holder.getRoleIdStr() + "已经死翘翘了，不可能再扣血了");
					}
					return;
				}
				
				//当前不等于目标 并且 血量扣空
				if(_crtValue != value && value <= 0 && _holder != null)
				{
					//先走复活被动技能  后面再走 死士虬甲被动技能
					FuHuoBLPassiveSkill fuhuoPS = _holder.GetFuHuoBLPassiveSkill();
					if(null != fuhuoPS)
					{
						if(fuhuoPS.skillUsed)
						{
							//如果技能已经用过那就到下一步走到死亡状态
							if(BLDebug.isLogWarningEnabled)
							{
								BLDebug.LogWarning(_holder.getRoleIdStr() + "已经复活过一次了，复活技能只能触发一次");
							}
						}
						else
						{
							this._crtValue = 1;
							BLSkillBuffRunnerUtil.TianjiaTeshuBuffByTrigger(_holder, 1, null);							

							fuhuoPS.OnDead();
							return;
						}
					}
					else
					{
						if(BLDebug.isLogWarningEnabled)
						{
							BLDebug.LogWarning(_holder.getRoleIdStr() + "角色没有复活技能，不触发复活逻辑");
						}
					}
					
					// Reached when the revive skill is absent or already spent; a true Huanren
					// result also leaves HP at 1 and skips death.
					BinsiHuanrenBLPassiveSkill binsiPS = _holder.GetBinsiHuanrenBLPassiveSkill();
					if(null != binsiPS)
					{
						//一旦还阳了 那就没有死亡了
						if(binsiPS.Huanren())
						{
							this._crtValue = 1;
							
							return;
						}
					}
				}
				
				_crtValue = value;
				if(_crtValue < 0){
					_crtValue = 0;
				}

				if(_crtValue >= maxValue)
				{
					_crtValue = maxValue;
				}

				if(crtValue == 0)
				{
					_deadFrameIndex = LogicTime.GetCurrent().frameCount;
					_holder.passiveSkillProxy.OnDead();					
					_holder.RemoveAllBLSkillBuffRunnerOnDead();
					
					_holder.OnDead();
				}

				if(PkLogicManager.isLog2FileForceEnable){
					PkLogicManager.Log2FileForce(oldValue + "|to|" + this);
				}
			}
		}

		public void IncreaseMaxByBuff(long wanfenbi, long attrValue)
		{
			// Example: max 1000, current 500, wanfenbi 2000 and attrValue 50 give max 1200+50 =
			// 1250 and current 600+50 = 650, clamped against the already raised max.
			_maxValue = (_maxValue * (10000 + wanfenbi)/10000) + attrValue;
			crtValue = (crtValue * (10000 + wanfenbi)/10000) + attrValue;
		}

		public void IncreaseMaxByBuff(long wanfenbi)
		{
			_maxValue = (maxValue * (10000 + wanfenbi)/10000);
			crtValue = (crtValue * (10000 + wanfenbi)/10000);
		}		
		
		public void DecreaseMaxByBuff(long wanfenbi)
		{
			_maxValue = (maxValue * 10000/(10000 + wanfenbi));
			// Example: max 1000, current 500 and wanfenbi 2000 give max 833 and current 416 by
			// integer division; Max keeps the result at 1 or above.
			crtValue = System.Math.Max(1L, (crtValue * 10000/(10000 + wanfenbi)));
		}
		
		public float GetNormalizedHp()
		{
			// A non-positive maximum reports full health instead of dividing by zero.
			if(maxValue > 0)
			{
				return (float)crtValue / maxValue;
			}
			else
			{
				return 1f;
			}
		}
		
		public void Reset()
		{
			// Writes the field directly, skipping the dead check and the death steps, so it can
			// restore a holder that sits at zero.
			_crtValue = maxValue;
		}
		
		public override string ToString ()
		{
			return string.Format ("[HPValue: maxValue={0}, crtValue={1}]", maxValue, crtValue);
		}
	}
}
