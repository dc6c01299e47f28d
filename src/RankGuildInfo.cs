/*
 * Turns a list of received guild records into RankGuildKid entries kept in mRankList, skipping
 * null records and keeping the input order.
 */
using System.Collections.Generic;
using UnityEngine;

// Ranking information of guilds
public class RankGuildInfo {

    // The list of Kids
    public List<RankGuildKid> mRankList = new List<RankGuildKid>();

    public RankGuildInfo() {
    }

    public void LoadRankGuild(List<SprotoType.guild.GuildGeneral> ranks) {
        // Clearing first makes each load replace the previous ranking, so an empty list leaves
        // mRankList empty.
        mRankList.Clear();
        if (ranks.Count == 0)
        {
            return;
        }
        foreach (SprotoType.guild.GuildGeneral kidInfo in ranks)
        {
            RankGuildKid kid = BuildKid(kidInfo);
            if (kid != null) {
                mRankList.Add(kid);
            }
        }

    }

    // Build a Kid from the guild info
    private RankGuildKid BuildKid(SprotoType.guild.GuildGeneral kidInfo) {
        // A null record gives null, which LoadRankGuild drops instead of adding.
        if (kidInfo == null) {
            return null;
        }

        // Member count and cap become one display string, for example 12 and 30 give "12/30".
        string members = kidInfo.member_total.ToString() + "/" + kidInfo.member_cap.ToString();

        // Numeric fields are cast to int.
        return new RankGuildKid {
                mRank = (int)kidInfo.rank,
                mGuildId = (int)kidInfo.guildid,
                mGuildName = kidInfo.name,
                mKingName = kidInfo.king_name,
                mLevel = (int)kidInfo.level,
                mBannerStr = kidInfo.banner,
                mDescription = kidInfo.desc,
                mMembers = members,
                mMedalTotal = (int)kidInfo.medal_total,
                mDomainBattleWon = (int)kidInfo.win_count,
                mCountryFlag = (int)kidInfo.country
        };
    }

}
