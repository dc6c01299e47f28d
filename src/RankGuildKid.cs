// One guild of the ranking
public class RankGuildKid {
    public int mRank, mGuildId, mLevel, mMedalTotal, mDomainBattleWon, mCountryFlag;
    public string mGuildName, mKingName, mBannerStr, mDescription, mMembers;
}
