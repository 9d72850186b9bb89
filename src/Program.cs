// The start. The JSON file stands in for the item data the game's server sends, and the
// console for the tooltip window.
using System;
using System.IO;
using System.Text.Json;

namespace InterMsg
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            JsonElement root = JsonDocument.Parse(File.ReadAllText(args[0])).RootElement;
            JsonSerializerOptions options = new JsonSerializerOptions { IncludeFields = true };
            T read<T>(string key, T none) => root.TryGetProperty(key, out JsonElement v) ? v.Deserialize<T>(options) : none;

            InterClient client = new InterClient { mMainCharacter = read<InterMainCharacter>("mainCharacter", null) };
            string tip = client.tip_make_equip(read<InterItem>("item", null), read<InterItemDef>("itemDef", null),
                read<InterItem>("contrastItem", null), read<InterItemDef>("contrastDef", null),
                read("changeColor", false), read("targetId", -1));
            Console.WriteLine(tip.Replace("<br>", Environment.NewLine));
        }
    }
}
