/*
 * Message id numbers for the KCP layer, plus offsets into a 3-byte message header.
 */
using UnityEngine;

namespace Telderix.Net.KCP {
    class KCMD {
        /// <summary>
        /// Game messages lie between kMsgBegin 4096 and kMsgEnd 16383, including 4107 to 4111
        /// declared after kMsgEnd; connection messages from 16385 lie above that range. These are
        /// static fields, not const, so they cannot serve as switch case labels.
        /// </summary>
        public static ushort kMsgBegin = 4096;
        public static ushort kMsgJoinBattle = 4097;
        public static ushort kMsgReadyBattle = 4098;
        public static ushort kMsgStartGame = 4099;
        public static ushort kMsgRoundReady = 4100;
        public static ushort kMsgStartRound = 4101;
        public static ushort kMsgFrameInput = 4102;
        public static ushort kMsgFrameOutput = 4103;
        public static ushort kMsgRoundEnd = 4104;
        public static ushort kMsgRoundInfo = 4105;
        public static ushort kMsgGameOver = 4106;
        public static ushort kMsgEnd = 16383;
        public static ushort kMsgFrameInputStart = 4107;
        public static ushort kMsgFrameInputEnd = 4108;
        public static ushort kMsgShowAction = 4109;
        public static ushort kMsgShowPose = 4110;
        public static ushort kMsgCtrlBegin = 4111;
        public static ushort kMsgConnect = 16385;
        public static ushort kMsgConv = 16386;
        public static ushort kMsgDisConnect = 16387;
        public static ushort kMsgPing = 16388;
        public static ushort kMsgPong = 16389;

        /// <summary>
        /// With the id at offset 0 and the length at offset 2 inside 3 bytes, the id has two bytes
        /// and the length field one.
        /// </summary>
        public const int HEADLEN = 3;//头长度
        public const int CMD_IDX = 0;//msgid 
        public const int LEN_IDX = 2;
    }
}
