using System;
using UnityEngine;

[System.Serializable]
public class Gift
{
    public int giftCode;
    public string name;
    public float multiplier;
    public int adder = 1; /// How much is this gift worth?
    string fromUID = string.Empty;

    /// <summary>
    /// Initializes a new instance of the <see cref="Gift"/> class.
    /// </summary>
    /// <param name="pFBID">Friend UID</param>
    /// <param name="source">Source.</param>
    public Gift(string pFBID, Gift source)
    {
        // Copies the value factors from source but takes the sender from pFBID.
        fromUID = pFBID;
        this.giftCode = source.giftCode;
        this.name = source.name;
        this.multiplier = source.multiplier;
        this.adder = source.adder;
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="Gift"/> class.
    /// </summary>
    /// <param name="pFBID">Friend UID</param>
    /// <param name="pName">Gift name.</param>
    /// <param name="pCount">Multiplier count.</param>
    public Gift(string pFBID, string pName, int pCount)
    {
        fromUID = pFBID;
        this.name = pName;
        // With multiplier 0, count always returns pCount whatever the friend's level.
        this.adder = pCount;
        this.multiplier = 0;
        giftCode = 0;
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="Gift"/> class.
    /// </summary>
    /// <param name="data">Json data.</param>
    public Gift(JSONObject data)
    {
        // A missing name or uid keeps the defaults: name null, fromUID empty.
        if (data.HasField("name"))
        {
            name = data.GetField("name",null).str;
        }
        if (data.HasField("uid"))
        {
            fromUID = data.GetField("uid",null).str;
        }
        if (data.HasField("code"))
        {
            giftCode = (int)data.GetField("code",null).n;
        }
        else
        {
            giftCode = 0;
        }
        if (data.HasField("mul"))
        {
            multiplier = data.GetField("mul",null).n;
        }
        else
        {
            multiplier = 0;
        }
        if (data.HasField("add"))
        {
            adder = (int)data.GetField("add",null).n;
        }
        else
        {
            // A missing "add" gives 0 here, not the field default of 1.
            adder = 0;
        }
    }

    /// <summary>
    /// Gets the FB identifier.
    /// </summary>
    /// <value>The FB identifier.</value>
    public string FBID { get { return fromUID; } set { fromUID = value; } }

    public int count(Friend pFriend)
    {
        // The cast truncates toward zero: multiplier 0.5, level 7, adder 1 gives 4.5, returned as
        // 4.
        return (int)(multiplier * pFriend.level + adder);
    }
    public JSONObject serialize()
    {
        JSONObject o = new JSONObject();
        // Code, mul and add are written only when positive; the JSON constructor reads absent ones
        // as 0, so zero or negative values come back as 0.
        if (giftCode > 0)
        {
            o.AddField("code", giftCode);
        }
        o.AddField("name", this.name);
        if (multiplier > 0)
        {
            o.AddField("mul", this.multiplier);
        }
        if (adder > 0)
        {
            o.AddField("add", this.adder);
        }
        o.AddField("uid", this.fromUID);
        return o;
    }
}
