/*
 * Holds string constants that name locally stored preference entries for friend chat, the block
 * list, and sound and music settings; the sealed class carries no state or behavior.
 */
namespace Telderix.Common
{
	public sealed class LocalPrefsConfig : object
	{
		public const string FriendChatObjects="FRIEND_CHAT_OBJECTS";
		public const string FriendChatRecords="FRIEND_CHAT_RECORDS-";
		public const string FriendBlackList="FRIEND_BLACK_LIST-";
		public const string PlayerSettingOpenSoundEffect="PLAYER_SETTING_OPEN_SOUND_EFFECT";
		public const string PlayerSettingSoundVolume="PLAYER_SETTING_SOUND_VOLUME";
		public const string PlayerSettingOpenMusic="PLAYER_SETTING_OPEN_MUSIC";
		public const string PlayerSettingMusicVolume="PLAYER_SETTING_MUSIC_VOLUME";
		
	}
}
