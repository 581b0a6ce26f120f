using System.Collections.Generic;

/// Small working replacement for the JSONObject asset, with only the members Gift calls: it keeps
/// the fields it is given and gives them back. It neither parses nor prints JSON text.
public class JSONObject
{
    public string str;
    public float n;
    Dictionary<string, JSONObject> fields = new Dictionary<string, JSONObject>();

    public bool HasField(string name)
    {
        return fields.ContainsKey(name);
    }

    public JSONObject GetField(string name, JSONObject fallback)
    {
        JSONObject value;
        return fields.TryGetValue(name, out value) ? value : fallback;
    }

    public void AddField(string name, string value)
    {
        fields[name] = new JSONObject { str = value };
    }

    public void AddField(string name, float value)
    {
        fields[name] = new JSONObject { n = value };
    }
}
