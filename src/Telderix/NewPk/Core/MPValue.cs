/*
 * Holds a role's current and maximum mana, plus two hp2 settings that are only stored and
 * reported. The crtValue setter clamps every write into [0, max]. The buff methods rescale the
 * maximum before the current value, so the clamp uses the new maximum.
 */
using Telderix.Common.Security;
using net.telderix.common.util;

namespace Telderix.NewPk.Core
{
				public class MPValue
				{
								public MPValue (long maxMp, float hp2mp, int hp2mpMax)
								{
												_maxValue = maxMp;
												_hp2Value = hp2mp;
												_hp2ValueMax = hp2mpMax;
								}
								
								private SecurityFloat _crtValue = 0f;
								private SecurityLong _maxValue = 0L;
								
								private SecurityFloat _hp2Value = 0f;
								private SecurityLong _hp2ValueMax = 0L;

								public float crtValue {
												get {
																return _crtValue;
												}
												set {
																float oldValue = _crtValue;
																// Clamping happens before logging, so the logged
																// ToString shows the clamped value.
																_crtValue = UnityEngine.Mathf.Clamp (value, 0, this.maxValue);
                if(PkLogicManager.isLog2FileForceEnable)
                {
                    PkLogicManager.Log2FileForce(oldValue + "|to|" + this);
                }
												}
								}
								
								public long maxValue {
												get {
																return _maxValue;
												}
								}
								
								public float hp2Value {
												get {
																return _hp2Value;
												}
								}
								
								public long hp2ValueMax {
												get {
																return _hp2ValueMax;
												}
								}
								
								public void IncreaseMaxByBuff (long wanfenbi)
								{
												// Example: max 100, current 50 and wanfenbi 2000
												// give max 120 and current 60.
												_maxValue = _maxValue * (10000 + wanfenbi) / 10000;
												crtValue = crtValue * (10000 + wanfenbi) / 10000;
								}
								
								public void DecreaseMaxByBuff (long wanfenbi)
								{
												// The max uses integer division: with wanfenbi 2000,
												// a max of 100 becomes 83, while a current of 60
												// becomes 50 as a float.
												_maxValue = _maxValue * 10000 / (10000 + wanfenbi);
												crtValue = crtValue * 10000 / (10000 + wanfenbi);
								}
								
								public float GetNormalizedMP ()
								{
												// Unlike HPValue, a non-positive maximum reports 0
												// rather than full.
												if (maxValue > 0) {
																return crtValue / this.maxValue;
												} else {
																return 0f;
												}
								}
								
								public override string ToString ()
								{
												return string.Format ("[MPValue: crtValue={0}, maxValue={1}, hp2Value={2}, hp2ValueMax={3}]", 
				                      crtValue, maxValue, hp2Value, hp2ValueMax);
								}
				}
}
