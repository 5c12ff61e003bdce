// Stand-in for the fastJSON library, which NuGet does not serve. It holds only the members that
// PacProxy calls and hands the work on to Newtonsoft.Json.
using System;
using Newtonsoft.Json;

namespace fastJSON
{
    public class JSON
    {
        public static readonly JSON Instance = new JSON();

        public string ToJSON(object obj)
        {
            return JsonConvert.SerializeObject(obj);
        }

        public object ToObject(string json, Type type)
        {
            return JsonConvert.DeserializeObject(json, type);
        }
    }
}
