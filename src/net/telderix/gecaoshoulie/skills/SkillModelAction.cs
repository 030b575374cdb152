/*
 * Has 45 members with implicit values from 0 in declaration order, so attack01 is 0 and
 * xinshoudengchang is 44. Anywhere a member is stored or compared as an integer, inserting a name
 * mid-list shifts every later value by one.
 */
namespace net.telderix.gecaoshoulie.skills
{
    public enum SkillModelAction
    {
        attack01,
        attack02,
        attack03,
        attack04,
        attack05,
        beijidao,
        beijifei,
        beijifei_02,
        beijifei_03,
        beijifei_04,
        beijifei_05,
        beijitui,
        dead,
        dengchangzhanshi,
        fangun,
        fukong,
        fukongyingzhi,
        hair,
        idle,
        jipao,
        qiechu,
        qieru,
        qingshouji,
        qishen,
        run,
        silie,
        skill01,
        skill01_01,
        skill01_02,
        skill02,
        skill02_01,
        skill02_02,
        skill02_03,
        skill03,
        skill03_cam,
        xuanyun,
        zhanshi,
        zhongshouji,
        /// <summary>
        /// From walk onward the members are appended rather than kept in sequence: walk is 38,
        /// right after zhongshouji at 37, and attack06 is 39, not 5.
        /// </summary>
        walk,
        attack06,
        skill04,
        skill05,
        qingzhushengli,
        xuruo,
        xinshoudengchang
    }
}
