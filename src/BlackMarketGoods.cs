/*
 * Plain data for one black market offer; SellOut derives from the purchase counters.
 */
using System;
using UnityEngine;

public class BlackMarketGoods
{
    public int BoxID;
    public Int64 ItemID;
    public Int64 ItemCount;
    public ECurrencyType ResType;
    public Int64 ResBaseCount;
    public Int64 ResCount;
    public Int64 BuyRate;
    public Int64 BuyCount;
    public Int64 BuyLimit;
    public Int64 BuyDiscount;
    public bool SellOut
    {
        get
        {
            // True only when BuyCount equals BuyLimit exactly.
            return BuyCount == BuyLimit;
        }
    }
}
