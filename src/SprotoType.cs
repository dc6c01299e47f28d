/*
 * Declares the plain protocol classes that the tests map into chat and ranking models; MsgData
 * also records, through its user_type setter, whether that field was ever assigned.
 */
using System;

// The guild messages as the game's protocol decodes them
namespace SprotoType.guild
{
    public class MsgData
    {
        public Int64 msg_id, timestamp, uid, guildid, type, op, country;
        public string name, msg, op_data;
        public bool HasUser_type { get; private set; }
        Int64 _user_type;

        public Int64 user_type
        {
            get { return _user_type; }
            // Assigning any value, even 0, sets HasUser_type; a default MsgData leaves it false.
            set { _user_type = value; HasUser_type = true; }
        }
    }

    public class GuildGeneral
    {
        public Int64 rank, guildid, level, member_total, member_cap, medal_total, win_count, country;
        public string name, king_name, banner, desc;
    }
}
