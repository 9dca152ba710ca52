/*
 * Loads a tab-separated config file into Fast_chatData values keyed by each line's leading integer
 * id.
 */
using System.Collections.Generic;

namespace Config;

public class Fast_chatData
{
    public int id;
    public string text;
}

// Reads Config/<filename>.txt: id<tab>text a line.
public class DATA
{
    public static object GetItemsByFilename(string filename)
    {
        var items = new Dictionary<int, object>();
        foreach (var line in System.IO.File.ReadAllLines("Config/" + filename + ".txt"))
        {
            var cells = line.Split('\t');
            var id = int.Parse(cells[0]);
            // Indexer assignment lets a repeated id overwrite the earlier line rather than throw.
            items[id] = new Fast_chatData { id = id, text = cells[1] };
        }
        return items;
    }
}
