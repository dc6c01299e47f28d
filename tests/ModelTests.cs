/*
 * Checks field by field that the chat, ranking and market models take their values from the
 * protocol classes, putting expected and actual values in tuples so one Assert.Equal compares them
 * all.
 */
using System.Collections.Generic;
using SprotoType.guild;
using Xunit;

public class ModelTests
{
    [Fact]
    public void ChatMessageMapsTheServerMessage()
    {
        ChatMessage chat = new ChatMessage(new MsgData { msg_id = 1, timestamp = 2, uid = 3, name = "Ann", guildid = 4, type = 5, msg = "Hi", op = 6, op_data = "x", country = 7, user_type = 8 });
        Assert.Equal((1, 2, 3, "Ann", 4, (EChatType)5, "Hi", (EMessageType)6, "x", 7, 8),
            (chat.MessageId, chat.SendTime, chat.SendPlayerId, chat.SenderName, chat.SendGuildId, chat.ChatType, chat.Content, chat.OPType, chat.OPData, chat.CountryFlag, chat.senderType));
        // A MsgData whose user_type was never set must still give senderType 0.
        Assert.Equal(0, new ChatMessage(new MsgData()).senderType);
    }

    [Fact]
    public void LoadRankGuildMapsSkipsNullsAndClears()
    {
        RankGuildInfo info = new RankGuildInfo();
        // The leading null must be skipped, leaving exactly one entry, which Assert.Single
        // returns.
        info.LoadRankGuild(new List<GuildGeneral> { null, new GuildGeneral { rank = 2, guildid = 3, name = "Lions", king_name = "Ann", level = 4, banner = "b", desc = "d", member_total = 12, member_cap = 30, medal_total = 5, win_count = 6, country = 7 } });
        RankGuildKid kid = Assert.Single(info.mRankList);
        // mMembers joins member_total and member_cap with a slash: 12 and 30 give "12/30".
        Assert.Equal((2, 3, "Lions", "Ann", 4, "b", "d", "12/30", 5, 6, 7),
            (kid.mRank, kid.mGuildId, kid.mGuildName, kid.mKingName, kid.mLevel, kid.mBannerStr, kid.mDescription, kid.mMembers, kid.mMedalTotal, kid.mDomainBattleWon, kid.mCountryFlag));
        // Loading an empty list must clear the earlier entry rather than keep it.
        info.LoadRankGuild(new List<GuildGeneral>());
        Assert.Empty(info.mRankList);
    }

    [Fact]
    public void SoldOutOnlyAtTheLimit()
    {
        // 3 of 3 bought is sold out and 2 of 3 is not, so reaching the limit itself is the
        // boundary.
        Assert.True(new BlackMarketGoods { BuyCount = 3, BuyLimit = 3 }.SellOut);
        Assert.False(new BlackMarketGoods { BuyCount = 2, BuyLimit = 3 }.SellOut);
    }
}
