/*
 * Checks Gift's copy, fixed-count, JSON read and serialize paths, packing fields into one array so
 * a single assert compares them all.
 */
using Xunit;

public class GiftTests
{
    /// <summary>
    /// The order is giftCode, name, multiplier, adder, FBID, and each test's expected array follows
    /// it.
    /// </summary>
    static object[] Fields(Gift gift)
    {
        return new object[] { gift.giftCode, gift.name, gift.multiplier, gift.adder, gift.FBID };
    }

    [Fact]
    public void CopyTakesTemplateValuesAndNewSender()
    {
        Gift template = new Gift("a", "Rose", 2) { giftCode = 5, multiplier = 1.5f };
        Gift copy = new Gift("b", template);
        Assert.Equal(new object[] { 5, "Rose", 1.5f, 2, "b" }, Fields(copy));
        Assert.Equal("a", template.FBID);
    }

    [Fact]
    public void FixedCountGiftCountsSameAtEveryLevel()
    {
        Gift gift = new Gift("a", "Heart", 3);
        Assert.Equal(3, gift.count(new Friend { level = 1 }));
        // Both levels expect the fixed count 3, so level has no effect on a gift built by this
        // constructor.
        Assert.Equal(3, gift.count(new Friend { level = 40 }));
    }

    [Fact]
    public void ReadsGiftFromJson()
    {
        JSONObject data = new JSONObject();
        data.AddField("name", "Rose");
        data.AddField("uid", "a");
        data.AddField("code", 5);
        data.AddField("mul", 1.5f);
        data.AddField("add", 2);
        Gift gift = new Gift(data);
        Assert.Equal(new object[] { 5, "Rose", 1.5f, 2, "a" }, Fields(gift));
    }

    [Fact]
    public void MissingJsonFieldsKeepDefaultsAndAddReadsZero()
    {
        Gift gift = new Gift(new JSONObject());
        // An empty object leaves name null but FBID an empty string, with every number at zero.
        Assert.Equal(new object[] { 0, null, 0f, 0, string.Empty }, Fields(gift));
    }

    [Fact]
    public void CountTruncates()
    {
        Gift gift = new Gift("a", "Rose", 1) { multiplier = 0.5f };
        // Level 7 times 0.5 is 3.5, and adding adder 1 gives 4.5, so expecting 4 shows the
        // fraction is dropped.
        Assert.Equal(4, gift.count(new Friend { level = 7 }));
    }

    [Fact]
    public void SerializedGiftReadsBackEqual()
    {
        Gift gift = new Gift("a", "Rose", 2) { giftCode = 5, multiplier = 1.5f };
        Gift back = new Gift(gift.serialize());
        Assert.Equal(new object[] { 5, "Rose", 1.5f, 2, "a" }, Fields(back));
    }

    [Fact]
    public void NonPositiveValuesAreLeftOutAndReadBackAsZero()
    {
        Gift gift = new Gift("a", "Rose", -3) { multiplier = -1f };
        JSONObject data = gift.serialize();
        // giftCode is left unset here and adder -3 and multiplier -1 are non-positive, so none of
        // the three keys is written.
        Assert.False(data.HasField("code") || data.HasField("mul") || data.HasField("add"));
        Gift back = new Gift(data);
        Assert.Equal(new object[] { 0, 0f, 0 }, new object[] { back.giftCode, back.multiplier, back.adder });
    }
}
