/*
 * Holds one chat message in client form, filled either field by field after the empty constructor
 * or copied from a guild network message.
 */
using UnityEngine;
using SprotoType;


public class ChatMessage
{
    public int MessageId;                                          //消息Id
    public EChatType ChatType;                                     //消息类型
    public string Content;                                         //消息内容
    public int SendTime;                                           //发送时间
    public int SendPlayerId;                                       //玩家Id
    public string SenderName;                                      //发送者名字
    public int SendGuildId;                                        //玩家所在公会Id
    public EMessageType OPType;                                    //消息操作类型
    public string OPData;                                          //操作数据
    public int CountryFlag;                                        //聊天国家标记
    public int senderType;                                         //发送消息的代表是哪方的玩家

    public ChatMessage() { }

    /// <summary>
    /// Converts the numeric protocol fields with explicit casts to int and to the enum types, and
    /// the enum casts do not check that the value is defined.
    /// </summary>
    public ChatMessage(SprotoType.guild.MsgData msg)
    {
        MessageId = (int)msg.msg_id;
        SendTime = (int)msg.timestamp;
        SendPlayerId = (int)msg.uid;
        SenderName = msg.name;
        SendGuildId = (int)msg.guildid;
        ChatType = (EChatType)msg.type;
        Content = msg.msg;
        OPType = (EMessageType)msg.op;
        OPData = msg.op_data;
        CountryFlag = (int)msg.country;

        // senderType is copied only when the message carries a user type, otherwise it keeps its
        // default of 0.
        if (msg.HasUser_type)
        {
            senderType = (int)msg.user_type;
        }
    }
}
