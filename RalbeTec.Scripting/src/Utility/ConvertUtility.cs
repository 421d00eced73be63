/*
 * Deep-copies an object by serializing it to JSON and back. Replace makes the deserializer create
 * new collections rather than append to ones the constructor already filled.
 */
using Newtonsoft.Json;

namespace RalbeTec.Scripting.Utility
{
    public static class ConvertUtility
    {
        public static T Clone<T>(T source)
        {
            var sourceJson = JsonConvert.SerializeObject(source);
            return JsonConvert.DeserializeObject<T>(sourceJson, new JsonSerializerSettings { ObjectCreationHandling = ObjectCreationHandling.Replace });
        }
    }
}
