/*
 * Builds a Gift from field data, copies it for a new sender, makes a fixed-count gift, and sends
 * one through serialize and back, printing each result.
 */
using System;

public class Program
{
    public static void Main()
    {
        JSONObject data = new JSONObject();
        data.AddField("name", "Rose");
        // Whole numbers bind to the float AddField overload, so code and add are stored as
        // numbers, not strings.
        data.AddField("code", 5);
        data.AddField("mul", 1.5f);
        data.AddField("add", 2);
        Gift template = new Gift(data);
        Console.WriteLine("read: " + template.name + ", code " + template.giftCode);

        Gift copy = new Gift("friend-1", template);
        Friend friend = new Friend { level = 3 };
        Console.WriteLine("copy for " + copy.FBID + ": counts " + copy.count(friend) + " at level " + friend.level);

        Gift fixedGift = new Gift("friend-2", "Heart", 10);
        Console.WriteLine("fixed " + fixedGift.name + " from " + fixedGift.FBID + ": counts " + fixedGift.count(friend));

        Gift back = new Gift(copy.serialize());
        Console.WriteLine("read back: " + back.name + " from " + back.FBID + ", counts " + back.count(friend));
    }
}
