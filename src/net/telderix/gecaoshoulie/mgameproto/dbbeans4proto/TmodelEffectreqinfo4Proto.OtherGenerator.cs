/*
 * One row of the per-model effect requirement table, held as plain properties for protobuf
 * transfer. It has a creation time, four descriptive strings and one Int32 per animation action
 * (walk, run, attacks, skills, hit reactions, death and so on).
 * TmodelEffectreqinfo4ProtoArrayCsvHelper keys rows by modelName and copies them field by field.
 */
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    /// <summary>
    /// Every property is a value type or a string, so a field-by-field copy shares no mutable state
    /// with its source.
    /// </summary>
    public class TmodelEffectreqinfo4Proto : IBeanProto //动作对应特效需求信息表Table_model_effectReqInfo
    {
		public System.Int64 added_time_long{ get; set; } //创建时间

		/// <summary>
		/// This is the lookup key for GetById and ExistsById. A row whose modelName is the text
		/// "null" serves as their fallback.
		/// </summary>
		public System.String modelName{ get; set; } //模型名称

		public System.String modelTitle{ get; set; } //模型标题

		public System.String effectDesc{ get; set; } //特效描述

		public System.String effectCmt{ get; set; } //备注

		/// <summary>
		/// CloneTmodelEffectreqinfo4Proto copies each property by name, so an action added here
		/// must also be added there.
		/// </summary>
		public System.Int32 walk{ get; set; } //walk(行走)

		public System.Int32 run{ get; set; } //run(跑)

		public System.Int32 attack01{ get; set; } //attack01(攻击01)

		public System.Int32 attack02{ get; set; } //attack02(攻击02)

		public System.Int32 attack03{ get; set; } //attack03(攻击03)

		public System.Int32 attack04{ get; set; } //attack04(攻击04)

		public System.Int32 attack05{ get; set; } //attack05(攻击05)

		public System.Int32 attack06{ get; set; } //attack06(攻击06)

		public System.Int32 dengchangzhanshi{ get; set; } //dengchangzhanshi(登场战术)

		public System.Int32 idle{ get; set; } //idle(待机)

		public System.Int32 skill01{ get; set; } //skill01(技能01)

		public System.Int32 skill02{ get; set; } //skill02(技能02)

		public System.Int32 skill03{ get; set; } //skill03(技能03)

		public System.Int32 skill04{ get; set; } //skill04(技能04)

		public System.Int32 skill05{ get; set; } //skill05(技能05)

		public System.Int32 fangun{ get; set; } //fangun(翻滚)

		public System.Int32 qingshouji{ get; set; } //qingshouji(轻受击)

		public System.Int32 zhongshouji{ get; set; } //zhongshouji(重收击)

		public System.Int32 beijifei{ get; set; } //beijifei(被击飞)

		public System.Int32 beijitui{ get; set; } //beijitui(被击退)

		public System.Int32 xuanyun{ get; set; } //xuanyun(眩晕)

		public System.Int32 xuruo{ get; set; } //虚弱(虚弱)

		public System.Int32 dead{ get; set; } //死亡(死亡)

		public System.Int32 shengliqingzhu{ get; set; } //胜利庆祝(胜利庆祝)

		public System.Int32 beijidao{ get; set; } //被击倒(被击倒)


    }
}
