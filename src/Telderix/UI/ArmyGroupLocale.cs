/*
 * Maps the guild screens' texts to integer ids held as compile-time constants, with each id's text
 * shown in its trailing comment. Ids run one by one from 24001 to 24110 with no gaps or repeats.
 * Because the fields are const, their values are copied into callers at compile time, so a changed
 * number only takes effect in code rebuilt against it.
 */
namespace Telderix.UI
{
	/// <summary>
	/// A static class with only const members, so it is never instantiated and its fields need no
	/// initialisation order.
	/// </summary>
	public static class ArmyGroupLocale
	{
		/// <summary>
		/// The first id; every other id in the class counts up from here by one.
		/// </summary>
		public const int armyGroupJoinGroup = 24001;  //加入公会
		public const int armyGroupExitGroup = 24002;  //退出公会
		public const int armyGroupGroupMember = 24003;  //成员
		public const int armyGroupGroupInfo = 24004;  //公会信息
		public const int armyGroupPlayerName = 24005;  //玩家名称
		public const int armyGroupLevel = 24006;   //等级
		public const int armyGroupLast7DActivity = 24007;  //活跃度
		public const int armyGroupOnlineState = 24008;  //在线状态
		public const int armyGroupOperation = 24009;   //劝退操作
		/// <summary>
		/// Per their comments, 24010 and 24011 are single-action labels, while 24014 and 24067
		/// cover refusing all applications at once.
		/// </summary>
		public const int armyGroupRefuse = 24010;  //拒绝
		public const int armyGroupAgree = 24011;   //同意
		public const int armyGroupHighlightOnline = 24012;  //在线
		/// <summary>
		/// Per its comment, the text holds one {0} slot for a count of hours, so formatting it
		/// takes one argument.
		/// </summary>
		public const int armyGroupCommonOnline = 24013;  //离线{0}小时前
		public const int armyGroupAllRefuse = 24014;  //全部拒绝
		/// <summary>
		/// Per the comments, 24015 and 24016 are titles whose longer explanations are 24017 and
		/// 24018.
		/// </summary>
		public const int armyGroupActivityTitle = 24015;  //入公会后战力降至时退出
		public const int armyGroupForceTitle = 24016;  //审核时若战力低于以下则自动拒绝
		public const int armyGroupActivityLimit = 24017;   //仅针对新入会的成员，若入会后战力低于选项中的战力，则会被审批拒绝后退出公会
		public const int armyGroupForceLimit = 24018;   //审批时仅对申请入会的成员生效，若申请入会时战力低于设定的战力，则会被自动拒绝
		public const int armyGroupAutoJoinGroup = 24019;  //允许自动加入公会，取消设定后仍需要通过团长审批才能加入
		public const int armyGroupSet = 24020;  //设置
		public const int armyGroupPosition = 24021;  //职位
		public const int armyGroupTitle = 24022;  //称号
		public const int armyGroupWeekDonation = 24023;	//本周累计贡献值
		public const int armyGroupHistoricalDonation = 24024;  //历史贡献值
		public const int armyGroupBeforeHourOnline = 24025;  //离线{0}小时前上线过
		/// <summary>
		/// Per their comments, 24013, 24025 and 24026 each take one {0}; 24026 counts days and the
		/// other two count hours.
		/// </summary>
		public const int armyGroupBeforeDayOnline = 24026;  //离线{0}天前上线过
		
		//职位权限规则(filter?number=数字:\n数字表示几个副团长|没有副团长填null)
		public const int armyGroupPositionRuleTip = 24027;  
		
		public const int armyGroupAddFriend = 24028;  //添加好友
		public const int armyGroupBecomeChief = 24029;  //请第4个转让方大哥
		public const int armyGroupBecomeViceChief = 24030;  //请第2个转让副大哥
		public const int armyGroupBecomeBaby = 24031;  //请第1个转让小弟
		public const int armyGroupSackMember = 24032;  //请第3个劝退会员
		public const int armyGroupGroup = 24033;  //社团
		public const int armyGroupGroupID = 24034;  //公会ID
		public const int armyGroupLeader = 24035;  //团长
		public const int armyGroupMemberCount = 24036;  //成员数
		public const int armyGroupRank = 24037;   //排名
		public const int armyGroupGroupMoney = 24038;  //公会资金
		public const int armyGroupTeamBonus = 24039;  //社团加成
		public const int armyGroupHealthLevel = 24040;  //健康度
		public const int armyGroupMergeGroup = 24041;  //并社
		public const int armyGroupEdit = 24042;   //修改
		public const int armyGroupDismissGroup = 24043;   //解散公会
		public const int armyGroupEditWarning = 24044;  //修改资料需要（请转让前先获得200钻石）
		public const int armyGroupOk = 24045;  //确定
		public const int armyGroupGroupName = 24046;  //公会名称
		public const int armyGroupGroupMemberCount = 24047;  //公会人数
		public const int armyGroupApply = 24048;  //申请
		public const int armyGroupGroupNameTip = 24049;  //请输入公会名称（需不输钻石修改）
		public const int armyGroupCreateGroup = 24050;  //创建公会
		public const int armyGroupRestDonationCount = 24051;  //剩余捐赠次数
		public const int armyGroupMyDonation = 24052;  //我的贡献度
		public const int armyGroupDonationTip = 24053;  //每次捐赠增加公会资金20点，个人贡献10点
		public const int armyGroupDonate = 24054;  //捐赠
		public const int armyGroupGroupLevel = 24055;  //公会等级：
		public const int armyGroupApplyMergeGroup = 24056;  //申请并社
		public const int armyGroupDismissGroupCountDown = 24057;  //解散公会倒计时
		public const int armyGroupMergeGroupTip = 24058;  //大公会（成员人数>=15）才配拥有并社功能
		/// <summary>
		/// 24059, 24060, 24061 and 24065 are templates: per their comments, 24059 needs one
		/// argument and the other three need two ({0} and {1}).
		/// </summary>
		public const int armyGroupLeaderTemplate = 24059;  //社长：  {0}
		public const int armyGroupGroupMemberCountTemplate = 24060;  //社员数：{0}/{1}
		public const int armyGroupHealthLevelColorTemplate = 24061;  //[{0}]健康度+{1}%[-]
		public const int armyGroupMergeInfo = 24062;  //并社请求信息
		public const int armyGroupApplied = 24063;  //已申请
		/// <summary>
		/// Per their comments, 24056, 24062 to 24064, 24079 and 24085 all concern merging, and
		/// 24058 holds the rule text for who may merge.
		/// </summary>
		public const int armyGroupConfirmMerge = 24064;  //确认并社
		public const int armyGroupMemberCountTemplate = 24065;  //社员人数：{0}/{1}
		public const int armyGroupCancel = 24066;  //取消
		public const int armyGroupConfirmRefuseAllJoin = 24067;  //是否确定拒绝全部加入本公会的申请？
		public const int armyGroupValidateNumberTip = 24068;  //战力体输入不完整或为0
		public const int armyGroupReset = 24069;  //重置
		/// <summary>
		/// 24070 and 24081 each take one {0} argument, per their comments.
		/// </summary>
		public const int armyGroupAlreadyFriendTip = 24070;  //{0}已经是您的好友，无需添加。
		public const int armyGroupConfirmRelieveBaby = 24071;  //是否确定解除副公会长的职务？原有职务成员将变为公会成员。
		public const int armyGroupConfirmBecomeBaby = 24072;  //是否确定将这位公会成员任命为副公会长？
		public const int armyGroupConfirmRelieveViceChief = 24073;  //确定解除这位成员的职务？原有职务成员将变为公会成员。
		public const int armyGroupConfirmBecomeViceChief = 24074;  //是否确定将这位公会成员任命为副社长？
		public const int armyGroupConfirmBecomeChief = 24075;  //是否确定将公会长交接给此成员，转让后，您的权限可能会被缩小。
		public const int armyGroupConfirmSackMember = 24076;  //确定将此公会成员劝退？
		public const int armyGroupRelieveBaby = 24077;  //解除小弟
		public const int armyGroupRelieveViceChief = 24078;  //解除副社长
		public const int armyGroupCancelMergeGroup = 24079;  //取消并社请求
		/// <summary>
		/// Per comments and names, 24043, 24057, 24086, 24096 and 24097 belong to the same
		/// dismissal flow as 24080.
		/// </summary>
		public const int armyGroupConfirmDismissGroup = 24080;  //执行解散公会计划
		public const int armyGroupYouAreLeaderTip = 24081;  //亲爱的{0}，你已经是社长了
		public const int armyGroupConfirmExitGroup = 24082;  //确定退出公会吗？
		public const int armyGroupAddFriendTip = 24083;	//快去添加会长为好友
		public const int armyGroupPositionRule = 24084;	//权限规则
		public const int armyGroupConfirmRefuseAllMerge = 24085;	//是否确定拒绝全部来等并社的请求?
		
		//解散公会预告
		public const int armyGroupGroupDismissNotice = 24086;
		//被合并通知
		public const int armyGroupGroupMergedNotice = 24087;
		//被劝退通知
		public const int armyGroupSackedNotice = 24088;
		//去查看
		public const int armyGroupGo = 24089;
		//加入公会的公会通知
		public const int armyGroupJoinedNotice = 24090;
		//点击公会的人事变动
		public const int armyGroupRelievedNotice = 24091;
		/// <summary>
		/// 24092 and 24093 carry no comment; by their names they belong with the notices that start
		/// at 24086.
		/// </summary>
		public const int armyGroupBecomeNotice = 24092;
		public const int armyGroupGroupNotExistNotice = 24093;
		
		/// <summary>
		/// Ids 24094 to 24107, except 24105, carry no text comment, and every name in this run ends
		/// in Tip.
		/// </summary>
		public const int armyGroupApplySuccessTip = 24094;
		public const int armyGroupEditSuccessTip = 24095;
		public const int armyGroupAfterDismissTip = 24096;
		public const int armyGroupCancelDismissTip = 24097;
		public const int armyGroupSackSuccessTip = 24098;
		public const int armyGroupBecomeSuccessTip = 24099;
		/// <summary>
		/// The sack, become and relieve success tips (24098 to 24100) are ids separate from the
		/// confirmation ids 24071 to 24076 for the same actions.
		/// </summary>
		public const int armyGroupRelieveSuccessTip = 24100;
		public const int armyGroupAgreeApplyTip = 24101;
		public const int armyGroupRefuseApplyTip = 24102;
		public const int armyGroupRefuseAllApplyTip = 24103;
		public const int armyGroupSetSuccessTip = 24104;
		//本次贡献{0}分，距离下一次贡献还有{1}秒
		public const int armyGroupDonatationSuccessTip = 24105;
		/// <summary>
		/// 24106 and 24107 resume the Tip run after 24105, which takes two arguments per its
		/// comment.
		/// </summary>
		public const int armyGroupMergeSuccessTip = 24106;
		public const int armyGroupRefuseMergeTip = 24107;
		
		//搜索公会数量过多导致的查找不全的提示
		public const int armyGroupSearchGroupTip = 24108;
		
		//健康度规则(brr=$$family数量:百分比-人均７日活跃度;      chip=$$gelly数量:百分比-审批时间#       gem=$$crystal数量:百分比-打工安排小时-完成次数       cost=$$card数量:百分比 - 内政社务处理-及时处理X小时内.keep=$$flash数量:完美管理状态保持3天每天多加百分比))
		public const int armyGroupHealthDegreeRule = 24109;
		
		//合并公会未选择公会
		public const int armyGroupNoSelectMergeGroup = 24110;
	}
}
