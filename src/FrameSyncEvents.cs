/*
 * Converts frame-sync messages between their typed protocol-buffer objects and a generic
 * FrameSyncData envelope that carries a FrameSyncDataType tag and a serialized byte payload, and
 * maps each tag to an event-name string. GetFrameSyncData wraps an outgoing message: it finds the
 * message's runtime class, serializes it and records the matching tag. GetFrameSyncDataObject
 * reverses that for an incoming envelope by switching on the tag and calling the matching class's
 * Deserialize. GetFrameSyncEventName uses the same tag to choose one of the string constants. The
 * three methods share no state, and each returns null for a null input or a tag or class it does
 * not list.
 */
using net.telderix.gecaoshoulie.mgameproto.common;

/// <summary>
/// Stateless static helper, so its methods can be called from any thread or point in the game loop
/// without setup. The three methods each cover the same 25 message kinds, and a kind added to only
/// one or two of them yields null from the others.
/// </summary>
public static class FrameSyncEvents
{
    /// <summary>
    /// Each constant's value is exactly its own name, and GetFrameSyncEventName returns one per
    /// FrameSyncDataType tag. Callers can compare the returned string against these constants
    /// instead of against literals.
    /// </summary>
    public const string OnFrameSyncConnectData = "OnFrameSyncConnectData";
    public const string OnFrameSyncReadyData = "OnFrameSyncReadyData";
    public const string OnFrameSyncStartData = "OnFrameSyncStartData";
    public const string OnFrameSyncChangePosData = "OnFrameSyncChangePosData";
    public const string OnFrameSyncPlaySkillData = "OnFrameSyncPlaySkillData";
    public const string OnFrameSyncMoveStartData = "OnFrameSyncMoveStartData";
    public const string OnFrameSyncMoveSpeedData = "OnFrameSyncMoveSpeedData";
    public const string OnFrameSyncMoveEndData = "OnFrameSyncMoveEndData";
    public const string OnFrameSyncTalkData = "OnFrameSyncTalkData";
    public const string OnFrameSyncLeaveData = "OnFrameSyncLeaveData";
    public const string OnFrameSyncNoopData = "OnFrameSyncNoopData";
    public const string OnFrameSyncSwithHeroData = "OnFrameSyncSwithHeroData";
    public const string OnFrameSyncChangeForwardData = "OnFrameSyncChangeForwardData";
    public const string OnFrameSyncChangeHeroFloatParamData = "OnFrameSyncChangeHeroFloatParamData";
    public const string OnFrameSyncChangeHeroStringParamData = "OnFrameSyncChangeHeroStringParamData";
    public const string OnFrameSyncChangeHeroIntParamData = "OnFrameSyncChangeHeroIntParamData";
    public const string OnFrameSyncChangeFloatParamData = "OnFrameSyncChangeFloatParamData";
    public const string OnFrameSyncChangeStringParamData = "OnFrameSyncChangeStringParamData";
    public const string OnFrameSyncChangeIntParamData = "OnFrameSyncChangeIntParamData";
    public const string OnFrameSyncNpcDeadData = "OnFrameSyncNpcDeadData";
    public const string OnFrameSyncNpcsPositionData = "OnFrameSyncNpcsPositionData";
    public const string OnFrameSyncEndData = "OnFrameSyncEndData";
    public const string OnFrameSyncCheckResultData = "OnFrameSyncCheckResultData";
    public const string OnFrameSyncPlayerOfflineData = "OnFrameSyncPlayerOfflineData";
    public const string OnFrameSyncChangeHostData = "OnFrameSyncChangeHostData";

    /// <summary>
    /// Decodes an envelope's payload into the typed message chosen by its tag. For example, a tag
    /// of FRAME_SYNC_MOVE_END with some bytes goes to FrameSyncMoveEndData.Deserialize, and the
    /// returned object is exposed only as ProtoBuf.IExtensible, so callers must cast it to that
    /// class. GetFrameSyncEventName gives the matching event name for the same envelope.
    /// </summary>
    public static ProtoBuf.IExtensible GetFrameSyncDataObject(FrameSyncData dnd)
    {
        // A null envelope or a null payload returns null before any deserializer runs. An empty
        // but non-null byte array passes this check and reaches Deserialize.
        if (dnd == null || dnd.frameSyncBytes == null)
        {
            return null;
        }
        // The tag alone picks the deserializer, and the bytes are not inspected first. If the tag
        // and payload disagree, the bytes are parsed as the class the tag names.
        switch (dnd.frameSyncDataType)
        {
            case FrameSyncDataType.FRAME_SYNC_CONNECT:
                // Each case hands the whole payload array to one class's static Deserialize and
                // returns its result directly, so errors from parsing are not caught here.
                return FrameSyncConnectData.Deserialize(dnd.frameSyncBytes);
            case FrameSyncDataType.FRAME_SYNC_READY:
                return FrameSyncReadyData.Deserialize(dnd.frameSyncBytes);
            case FrameSyncDataType.FRAME_SYNC_START:
                return FrameSyncStartData.Deserialize(dnd.frameSyncBytes);
            case FrameSyncDataType.FRAME_SYNC_CHANGE_POS:
                return FrameSyncChangePosData.Deserialize(dnd.frameSyncBytes);
            case FrameSyncDataType.FRAME_SYNC_PLAY_SKILL:
                return FrameSyncPlaySkillData.Deserialize(dnd.frameSyncBytes);
            case FrameSyncDataType.FRAME_SYNC_MOVE_START:
                return FrameSyncMoveStartData.Deserialize(dnd.frameSyncBytes);
            case FrameSyncDataType.FRAME_SYNC_MOVE_SPEED:
                return FrameSyncMoveSpeedData.Deserialize(dnd.frameSyncBytes);
            case FrameSyncDataType.FRAME_SYNC_MOVE_END:
                return FrameSyncMoveEndData.Deserialize(dnd.frameSyncBytes);
            case FrameSyncDataType.FRAME_SYNC_TALK:
                return FrameSyncTalkData.Deserialize(dnd.frameSyncBytes);
            case FrameSyncDataType.FRAME_SYNC_LEAVE:
                return FrameSyncLeaveData.Deserialize(dnd.frameSyncBytes);
            case FrameSyncDataType.FRAME_SYNC_NOOP:
                return FrameSyncNoopData.Deserialize(dnd.frameSyncBytes);
            case FrameSyncDataType.FRAME_SYNC_SWITH_HERO:
                return FrameSyncSwithHeroData.Deserialize(dnd.frameSyncBytes);
            case FrameSyncDataType.FRAME_SYNC_CHANGE_FORWARD:
                return FrameSyncChangeForwardData.Deserialize(dnd.frameSyncBytes);
            case FrameSyncDataType.FRAME_SYNC_CHANGE_HERO_FLOAT_PARAM:
                return FrameSyncChangeHeroFloatParamData.Deserialize(dnd.frameSyncBytes);
            case FrameSyncDataType.FRAME_SYNC_CHANGE_HERO_STRING_PARAM:
                return FrameSyncChangeHeroStringParamData.Deserialize(dnd.frameSyncBytes);
            case FrameSyncDataType.FRAME_SYNC_CHANGE_HERO_INT_PARAM:
                return FrameSyncChangeHeroIntParamData.Deserialize(dnd.frameSyncBytes);
            case FrameSyncDataType.FRAME_SYNC_CHANGE_FLOAT_PARAM:
                return FrameSyncChangeFloatParamData.Deserialize(dnd.frameSyncBytes);
            case FrameSyncDataType.FRAME_SYNC_CHANGE_STRING_PARAM:
                return FrameSyncChangeStringParamData.Deserialize(dnd.frameSyncBytes);
            case FrameSyncDataType.FRAME_SYNC_CHANGE_INT_PARAM:
                return FrameSyncChangeIntParamData.Deserialize(dnd.frameSyncBytes);
            case FrameSyncDataType.FRAME_SYNC_NPC_DEAD:
                return FrameSyncNpcDeadData.Deserialize(dnd.frameSyncBytes);
            case FrameSyncDataType.FRAME_SYNC_NPCS_POSITION:
                return FrameSyncNpcsPositionData.Deserialize(dnd.frameSyncBytes);
            case FrameSyncDataType.FRAME_SYNC_END:
                return FrameSyncEndData.Deserialize(dnd.frameSyncBytes);
            case FrameSyncDataType.FRAME_SYNC_CHECK_RESULT:
                return FrameSyncCheckResultData.Deserialize(dnd.frameSyncBytes);
            case FrameSyncDataType.FRAME_SYNC_PLAYER_OFFLINE:
                return FrameSyncPlayerOfflineData.Deserialize(dnd.frameSyncBytes);
            case FrameSyncDataType.FRAME_SYNC_CHANGE_HOST:
                return FrameSyncChangeHostData.Deserialize(dnd.frameSyncBytes);
            // A tag with no case here, such as a new enum value that was never added to this
            // switch, falls through to the null return below rather than throwing.
            default:
                break;
        }
        // Null here means either an unlisted tag or a Deserialize call that itself returned null.
        // Callers cannot tell these apart from the return value.
        return null;
    }

    /// <summary>
    /// Wraps a typed message into an envelope. It sets frameSyncDataType from the message's runtime
    /// class and frameSyncBytes from that class's SerializeToBytes. Its tags match the cases in
    /// GetFrameSyncDataObject, so an envelope built here is decoded there by the same class's
    /// Deserialize.
    /// </summary>
    public static FrameSyncData GetFrameSyncData(ProtoBuf.IExtensible dnd)
    {
        // A null message gives a null envelope, not an envelope with an empty payload.
        if (dnd == null)
        {
            return null;
        }
        // The type checks run top to bottom, and the first one that matches returns. An object of
        // a class not in this chain reaches the final null return.
        if (dnd is FrameSyncConnectData)
        {
            // The 'as' cast cannot yield null here, because the 'is' test just above has already
            // confirmed the type.
            FrameSyncConnectData obj = dnd as FrameSyncConnectData;
            // A new FrameSyncData is built for every call, and the serialized bytes go straight
            // into it. The envelope therefore holds the message's state as of this call, not as of
            // later changes to the message.
            return new FrameSyncData { frameSyncDataType = FrameSyncDataType.FRAME_SYNC_CONNECT, frameSyncBytes = FrameSyncConnectData.SerializeToBytes(obj) };
        }
        else if (dnd is FrameSyncReadyData)
        {
            FrameSyncReadyData obj = dnd as FrameSyncReadyData;
            return new FrameSyncData { frameSyncDataType = FrameSyncDataType.FRAME_SYNC_READY, frameSyncBytes = FrameSyncReadyData.SerializeToBytes(obj) };
        }
        else if (dnd is FrameSyncStartData)
        {
            FrameSyncStartData obj = dnd as FrameSyncStartData;
            return new FrameSyncData { frameSyncDataType = FrameSyncDataType.FRAME_SYNC_START, frameSyncBytes = FrameSyncStartData.SerializeToBytes(obj) };
        }
        else if (dnd is FrameSyncChangePosData)
        {
            FrameSyncChangePosData obj = dnd as FrameSyncChangePosData;
            return new FrameSyncData { frameSyncDataType = FrameSyncDataType.FRAME_SYNC_CHANGE_POS, frameSyncBytes = FrameSyncChangePosData.SerializeToBytes(obj) };
        }
        else if (dnd is FrameSyncPlaySkillData)
        {
            FrameSyncPlaySkillData obj = dnd as FrameSyncPlaySkillData;
            return new FrameSyncData { frameSyncDataType = FrameSyncDataType.FRAME_SYNC_PLAY_SKILL, frameSyncBytes = FrameSyncPlaySkillData.SerializeToBytes(obj) };
        }
        else if (dnd is FrameSyncMoveStartData)
        {
            FrameSyncMoveStartData obj = dnd as FrameSyncMoveStartData;
            return new FrameSyncData { frameSyncDataType = FrameSyncDataType.FRAME_SYNC_MOVE_START, frameSyncBytes = FrameSyncMoveStartData.SerializeToBytes(obj) };
        }
        else if (dnd is FrameSyncMoveSpeedData)
        {
            FrameSyncMoveSpeedData obj = dnd as FrameSyncMoveSpeedData;
            return new FrameSyncData { frameSyncDataType = FrameSyncDataType.FRAME_SYNC_MOVE_SPEED, frameSyncBytes = FrameSyncMoveSpeedData.SerializeToBytes(obj) };
        }
        else if (dnd is FrameSyncMoveEndData)
        {
            FrameSyncMoveEndData obj = dnd as FrameSyncMoveEndData;
            return new FrameSyncData { frameSyncDataType = FrameSyncDataType.FRAME_SYNC_MOVE_END, frameSyncBytes = FrameSyncMoveEndData.SerializeToBytes(obj) };
        }
        else if (dnd is FrameSyncTalkData)
        {
            FrameSyncTalkData obj = dnd as FrameSyncTalkData;
            return new FrameSyncData { frameSyncDataType = FrameSyncDataType.FRAME_SYNC_TALK, frameSyncBytes = FrameSyncTalkData.SerializeToBytes(obj) };
        }
        else if (dnd is FrameSyncLeaveData)
        {
            FrameSyncLeaveData obj = dnd as FrameSyncLeaveData;
            return new FrameSyncData { frameSyncDataType = FrameSyncDataType.FRAME_SYNC_LEAVE, frameSyncBytes = FrameSyncLeaveData.SerializeToBytes(obj) };
        }
        else if (dnd is FrameSyncNoopData)
        {
            FrameSyncNoopData obj = dnd as FrameSyncNoopData;
            return new FrameSyncData { frameSyncDataType = FrameSyncDataType.FRAME_SYNC_NOOP, frameSyncBytes = FrameSyncNoopData.SerializeToBytes(obj) };
        }
        else if (dnd is FrameSyncSwithHeroData)
        {
            FrameSyncSwithHeroData obj = dnd as FrameSyncSwithHeroData;
            return new FrameSyncData { frameSyncDataType = FrameSyncDataType.FRAME_SYNC_SWITH_HERO, frameSyncBytes = FrameSyncSwithHeroData.SerializeToBytes(obj) };
        }
        else if (dnd is FrameSyncChangeForwardData)
        {
            FrameSyncChangeForwardData obj = dnd as FrameSyncChangeForwardData;
            return new FrameSyncData { frameSyncDataType = FrameSyncDataType.FRAME_SYNC_CHANGE_FORWARD, frameSyncBytes = FrameSyncChangeForwardData.SerializeToBytes(obj) };
        }
        else if (dnd is FrameSyncChangeHeroFloatParamData)
        {
            FrameSyncChangeHeroFloatParamData obj = dnd as FrameSyncChangeHeroFloatParamData;
            return new FrameSyncData { frameSyncDataType = FrameSyncDataType.FRAME_SYNC_CHANGE_HERO_FLOAT_PARAM, frameSyncBytes = FrameSyncChangeHeroFloatParamData.SerializeToBytes(obj) };
        }
        else if (dnd is FrameSyncChangeHeroStringParamData)
        {
            FrameSyncChangeHeroStringParamData obj = dnd as FrameSyncChangeHeroStringParamData;
            return new FrameSyncData { frameSyncDataType = FrameSyncDataType.FRAME_SYNC_CHANGE_HERO_STRING_PARAM, frameSyncBytes = FrameSyncChangeHeroStringParamData.SerializeToBytes(obj) };
        }
        else if (dnd is FrameSyncChangeHeroIntParamData)
        {
            FrameSyncChangeHeroIntParamData obj = dnd as FrameSyncChangeHeroIntParamData;
            return new FrameSyncData { frameSyncDataType = FrameSyncDataType.FRAME_SYNC_CHANGE_HERO_INT_PARAM, frameSyncBytes = FrameSyncChangeHeroIntParamData.SerializeToBytes(obj) };
        }
        else if (dnd is FrameSyncChangeFloatParamData)
        {
            FrameSyncChangeFloatParamData obj = dnd as FrameSyncChangeFloatParamData;
            return new FrameSyncData { frameSyncDataType = FrameSyncDataType.FRAME_SYNC_CHANGE_FLOAT_PARAM, frameSyncBytes = FrameSyncChangeFloatParamData.SerializeToBytes(obj) };
        }
        else if (dnd is FrameSyncChangeStringParamData)
        {
            FrameSyncChangeStringParamData obj = dnd as FrameSyncChangeStringParamData;
            return new FrameSyncData { frameSyncDataType = FrameSyncDataType.FRAME_SYNC_CHANGE_STRING_PARAM, frameSyncBytes = FrameSyncChangeStringParamData.SerializeToBytes(obj) };
        }
        else if (dnd is FrameSyncChangeIntParamData)
        {
            FrameSyncChangeIntParamData obj = dnd as FrameSyncChangeIntParamData;
            return new FrameSyncData { frameSyncDataType = FrameSyncDataType.FRAME_SYNC_CHANGE_INT_PARAM, frameSyncBytes = FrameSyncChangeIntParamData.SerializeToBytes(obj) };
        }
        else if (dnd is FrameSyncNpcDeadData)
        {
            FrameSyncNpcDeadData obj = dnd as FrameSyncNpcDeadData;
            return new FrameSyncData { frameSyncDataType = FrameSyncDataType.FRAME_SYNC_NPC_DEAD, frameSyncBytes = FrameSyncNpcDeadData.SerializeToBytes(obj) };
        }
        else if (dnd is FrameSyncNpcsPositionData)
        {
            FrameSyncNpcsPositionData obj = dnd as FrameSyncNpcsPositionData;
            return new FrameSyncData { frameSyncDataType = FrameSyncDataType.FRAME_SYNC_NPCS_POSITION, frameSyncBytes = FrameSyncNpcsPositionData.SerializeToBytes(obj) };
        }
        else if (dnd is FrameSyncEndData)
        {
            FrameSyncEndData obj = dnd as FrameSyncEndData;
            return new FrameSyncData { frameSyncDataType = FrameSyncDataType.FRAME_SYNC_END, frameSyncBytes = FrameSyncEndData.SerializeToBytes(obj) };
        }
        else if (dnd is FrameSyncCheckResultData)
        {
            FrameSyncCheckResultData obj = dnd as FrameSyncCheckResultData;
            return new FrameSyncData { frameSyncDataType = FrameSyncDataType.FRAME_SYNC_CHECK_RESULT, frameSyncBytes = FrameSyncCheckResultData.SerializeToBytes(obj) };
        }
        else if (dnd is FrameSyncPlayerOfflineData)
        {
            FrameSyncPlayerOfflineData obj = dnd as FrameSyncPlayerOfflineData;
            return new FrameSyncData { frameSyncDataType = FrameSyncDataType.FRAME_SYNC_PLAYER_OFFLINE, frameSyncBytes = FrameSyncPlayerOfflineData.SerializeToBytes(obj) };
        }
        else if (dnd is FrameSyncChangeHostData)
        {
            FrameSyncChangeHostData obj = dnd as FrameSyncChangeHostData;
            // Last entry in the chain, matching the last case in both switch statements. A new
            // message kind needs a branch here as well as cases in GetFrameSyncDataObject and
            // GetFrameSyncEventName.
            return new FrameSyncData { frameSyncDataType = FrameSyncDataType.FRAME_SYNC_CHANGE_HOST, frameSyncBytes = FrameSyncChangeHostData.SerializeToBytes(obj) };
        }
        // Reached when the message implements ProtoBuf.IExtensible but is none of the listed
        // classes. Those messages cannot be sent through this envelope.
        return null;
    }

    /// <summary>
    /// Returns the event-name constant for an envelope's tag, using the same tag-to-kind mapping as
    /// GetFrameSyncDataObject. For example, FRAME_SYNC_NPC_DEAD gives "OnFrameSyncNpcDeadData".
    /// </summary>
    public static string GetFrameSyncEventName(FrameSyncData dnd)
    {
        // The payload is not read in this method, but a null payload still returns null. That
        // matches GetFrameSyncDataObject, so an envelope that would decode to null also gets no
        // event name.
        if (dnd == null || dnd.frameSyncBytes == null)
        {
            return null;
        }
        // The case list mirrors the switch in GetFrameSyncDataObject one for one. If the two lists
        // diverge, an envelope could decode to an object with no event name, or get a name while
        // decoding to null.
        switch (dnd.frameSyncDataType)
        {
            case FrameSyncDataType.FRAME_SYNC_CONNECT:
                return OnFrameSyncConnectData;
            case FrameSyncDataType.FRAME_SYNC_READY:
                return OnFrameSyncReadyData;
            case FrameSyncDataType.FRAME_SYNC_START:
                return OnFrameSyncStartData;
            case FrameSyncDataType.FRAME_SYNC_CHANGE_POS:
                return OnFrameSyncChangePosData;
            case FrameSyncDataType.FRAME_SYNC_PLAY_SKILL:
                return OnFrameSyncPlaySkillData;
            case FrameSyncDataType.FRAME_SYNC_MOVE_START:
                return OnFrameSyncMoveStartData;
            case FrameSyncDataType.FRAME_SYNC_MOVE_SPEED:
                return OnFrameSyncMoveSpeedData;
            case FrameSyncDataType.FRAME_SYNC_MOVE_END:
                return OnFrameSyncMoveEndData;
            case FrameSyncDataType.FRAME_SYNC_TALK:
                return OnFrameSyncTalkData;
            case FrameSyncDataType.FRAME_SYNC_LEAVE:
                return OnFrameSyncLeaveData;
            case FrameSyncDataType.FRAME_SYNC_NOOP:
                return OnFrameSyncNoopData;
            case FrameSyncDataType.FRAME_SYNC_SWITH_HERO:
                return OnFrameSyncSwithHeroData;
            case FrameSyncDataType.FRAME_SYNC_CHANGE_FORWARD:
                return OnFrameSyncChangeForwardData;
            case FrameSyncDataType.FRAME_SYNC_CHANGE_HERO_FLOAT_PARAM:
                return OnFrameSyncChangeHeroFloatParamData;
            case FrameSyncDataType.FRAME_SYNC_CHANGE_HERO_STRING_PARAM:
                return OnFrameSyncChangeHeroStringParamData;
            case FrameSyncDataType.FRAME_SYNC_CHANGE_HERO_INT_PARAM:
                return OnFrameSyncChangeHeroIntParamData;
            case FrameSyncDataType.FRAME_SYNC_CHANGE_FLOAT_PARAM:
                return OnFrameSyncChangeFloatParamData;
            case FrameSyncDataType.FRAME_SYNC_CHANGE_STRING_PARAM:
                return OnFrameSyncChangeStringParamData;
            case FrameSyncDataType.FRAME_SYNC_CHANGE_INT_PARAM:
                return OnFrameSyncChangeIntParamData;
            case FrameSyncDataType.FRAME_SYNC_NPC_DEAD:
                return OnFrameSyncNpcDeadData;
            case FrameSyncDataType.FRAME_SYNC_NPCS_POSITION:
                return OnFrameSyncNpcsPositionData;
            case FrameSyncDataType.FRAME_SYNC_END:
                return OnFrameSyncEndData;
            case FrameSyncDataType.FRAME_SYNC_CHECK_RESULT:
                return OnFrameSyncCheckResultData;
            case FrameSyncDataType.FRAME_SYNC_PLAYER_OFFLINE:
                return OnFrameSyncPlayerOfflineData;
            case FrameSyncDataType.FRAME_SYNC_CHANGE_HOST:
                return OnFrameSyncChangeHostData;
            // An unlisted tag yields null, just like the decoder's default case, so callers should
            // check for null before using the name.
            default:
                break;
        }
        // Null covers a null envelope, a null payload and an unlisted tag alike.
        return null;
    }
}
