/*
 * Fight tuning enums. DAMAGE_CHANNEL picks which defense reduces a hit, and each of its members
 * carries an EnumLabel attribute with its display text. GlobalFightParam names the global fight
 * coefficients: members 0 to 62 have explicit values, and three more follow implicitly.
 */
using UnityEngine;

namespace Telderix.Gecaoshoulie {
/// <summary>
/// Starts at 1, so default(DAMAGE_CHANNEL), which is 0, is not a named channel.
/// </summary>
public enum DAMAGE_CHANNEL
{
	//防御减物理伤害
	[net.telderix.common.uihelpers.EnumLabel("物理伤害")]
	ATK = 1,
	//防御减魔法伤害
	[net.telderix.common.uihelpers.EnumLabel("魔法伤害")]
	ATS = 2,
}

/// <summary>
/// Explicit values run from 0 through 62 without gaps, so a member can act as a dense index; for
/// example, (int)MaxEnergy is 51.
/// </summary>
public enum GlobalFightParam
{
	/// <summary>
	/// Being 0, this member is also default(GlobalFightParam), so an unset field of this type reads
	/// as this parameter.
	/// </summary>
	zhihuiguandengjihanshupianyi = 0,//智慧升级几次函数偏移                                                
	zizhixishu = 1,//资质系数                                                
	wulifangyuzhuanlvxishu = 2,//物理防御转率系数                   
	wulifangyudengjixishu = 3,//物理防御等级系数                    
	wulifangyubaodixishu = 4,//物理防御抱低系数                    
	nengliangfangyuzhuanlvxishu = 5,//能量防御转率系数                            
	nengliangfangyudengjixishu = 6,//能量防御等级系数                           
	nengliangfangyubaodixishu = 7,//能量防御抱底系数                           
	wuligongjixishu = 8,//物理攻击系数                                      
	nenglianggongjixishu = 9,//能量攻击系数                                       
	baojizhuanlvxishu = 10,//暴击转率系数                    
	baojidengjixishu = 11,//暴击等级系数                    
	baoshangzhuanlvxishu = 12,//暴伤转移系数                       
	baoshangdengjixishu = 13,//暴伤等级系数                          
	shanghaifudongxishu = 14, //伤害系数
	zhanlichachengfangxishuda = 15,// 战力差乘方系数大                      
	zhanlichachengfangxishuxiao = 16,//战力差乘方系数小                            
	zhanlichaxishixishu = 17,//战力差系系数                                          
	gaozhanlixishixishu = 18,//高战力系系数                                      
	dizhanlixishixishu = 19,//低战力系系数                                    
	zhanlixiuzhengshangxian = 20,//战力修正上限                      
	zhanlixiuzhengxiaxian = 21,//战力修正下限                                
	shuxingjiazhi = 22, //属性价值
	jichubaojilv = 23,//基础暴击率                    
	jichubaoshangbeilv = 24,//基础暴伤倍率                       
	putongshuxingkezhixishu = 25,//普通属性克制系数              
	xiyoushuxingkezhixishu = 26,//稀有属性克制系数               
	xiaoguomingzhongzhuanlvxishu = 27,//效果命中转率系数                        
	xiaoguomingzhongdengjihanshuchangshu = 28,// 效果命中等级函数常数                          
	xiaoguomingzhongdengjixuejianxishu = 29,//效果命中等级削减系数                          
	xiaoguomingzhongchangshuxishu = 30,//效果命中常数系数              
	xiaoguodikangzhuanlvxishu = 31,//效果抵抗转率系数                      
	xiaoguodikangdengjihanshuchangshu = 32,// 效果抵抗等级函数常数                          
	xiaoguodikangdengjixuejianxishu = 33,//效果抵抗等级削减系数                         
	xiaoguodikangchangshuxishu = 34,//效果抵抗常数系数                
	fukonggaoduchangliang = 35,//浮空高度常量                                      
	fukongzongzhoujiasuduchangliang = 36,//浮空重置加速度常量                                    
	fukongdunzhentingdunshijian = 37,//浮空顿帧停顿时间                                
	fukongdunzhencishushangxian = 38,//浮空顿帧次数上限                                  
	fukongdunzhentingzhishanghaibili = 39,//浮空顿帧停止伤害比例   
	jituishijianchangliang = 40,//击退时间常量                   
	lianzhanjiangeshijian = 41,//连斩间隔时间                    
	zhongyingzhiweiyixishu = 42,//中硬直位移系数                       
	qingyingzhiweiyixishu = 43,//轻硬直位移系数                        
	jidaoweiyixishu = 44,//击倒位移系数                      
	zhongyingzhishijianchangliang = 45,//中硬直时间常量                          
	qingyingzhishijianchangliang = 46,//轻硬直时间常量                          
	jidaoshijianchangliang = 47,//击倒时间常量                        
	jituisuduzhongzhi = 48, //击退速度终值
	/// <summary>
	/// Entries 49 to 54 are the energy and shield-recovery group; the last three members repeat the
	/// trailing comments of 53, 54 and 52.
	/// </summary>
	HPToEnergy = 49, // 血量转换成能量
	HPToEnergyMax = 50, // 血量最大值
	MaxEnergy = 51, // 魔法值最大值
	TimeToRecover = 52, // 能量回复所需时间
	SlowShiedRecoverSpeed = 53, // 慢速回复能量的速度
	FastShiedRecoverSpeed = 54, // 快速回复能量的速度
	zhanlibichengfangxishu = 55, // 战力比乘方系数
	zhanlisuofangxishu = 56, //战力比缩放系数
	jifeihengxiangxishu = 57, // 击飞横向系数
	jifeizongxiangxishu = 58, //击飞纵向系数
	hudunjianshanglv= 59, //护盾减伤率
	bianshihuifunengliang= 60, //变身回复能量值
	jipaosuduxianzhi = 61, //击飞速度上限值
	jingyingguaifangdaxishu = 62, //精英怪防御大系数
	/// <summary>
	/// Has no explicit value, so C# continues from 62: this member is 63,
	/// FastShiedRecoverSpeed4Hero is 64 and TimeToRecover4Hero is 65. A member inserted before them
	/// shifts all three.
	/// </summary>
	SlowShiedRecoverSpeed4Hero, // 慢速回复能量的速度
	FastShiedRecoverSpeed4Hero, // 快速回复能量的速度
	TimeToRecover4Hero, // 能量回复所需时间
}
}
