/*
 * Ad-tracking event codes numbered 1 to 7; a zero code matches no member.
 */
namespace Telderix.ElnolinUsdk
{
	public enum UqAdEventType
	{
		UQAdEventDidLogin  = 1,
		UQAdEventDidRegister  = 2,
		UQAdEventDidGuide = 3,
		UQAdEventPay = 4,
		UQAdEventDidRole = 5,
		UQAdEventRetention = 6,	
		UQAdEventLevelAchieved = 7,
	}

}
