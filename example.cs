/*
 * Loads the Plugin assembly and runs private Awake on a new instance of its BepInPlugin-marked
 * type, then prints each registered piece's table, English name, description and requirements.
 */
#:project src/Plugin.csproj
#:property PublishAot=false
using System.Reflection;
using BepInEx;
using Jotunn.Managers;

var plugin = Assembly.Load("Plugin").GetTypes().First(t => t.GetCustomAttribute<BepInPlugin>() != null);
plugin.GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance)!.Invoke(Activator.CreateInstance(plugin), null);
var english = LocalizationManager.Instance.GetLocalization().Translations["English"];
// Slicing [1..] drops the first character of Name and Description to form the English key; a
// missing key throws.
foreach (var piece in PieceManager.Instance.Pieces)
    Console.WriteLine($"{piece.Config.PieceTable}: {english[piece.Config.Name[1..]]}, \"{english[piece.Config.Description[1..]]}\", " +
        string.Join(", ", piece.Config.Requirements.Select(r => $"{r.Amount} {r.Item} {(r.Recover ? "recovered" : "not recovered")}")));
