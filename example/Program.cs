using System;
using System.Reflection;
using BepInEx;

// The loader's part: announce the plugin, create it and call Awake.
var plugin = typeof(DeputyTranslationMod.Main).GetCustomAttribute<BepInPlugin>();
Console.WriteLine($"Loading [{plugin.Name} {plugin.Version}]");
new DeputyTranslationMod.Main().Awake();

// The game's part: read the Russian tokens.
foreach (var token in R2API.LanguageAPI.Tokens["RU"])
{
    Console.WriteLine($"{token.Key} = {token.Value}");
}
