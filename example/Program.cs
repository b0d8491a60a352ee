/*
 * Runs some LANNOLIX extensions on sample values and prints each result: index wrapping and a size
 * check on a list, hex to colour and back, URL joining and a Hashtable key lookup.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using LANNOLIX.Extensions;
using UnityEngine;

var items = new List<string> { "a", "b", "c" };
// Index 3 is one past the last of the 3 items, so it wraps round to 0.
Console.WriteLine($"index 3 wrapped into {items.Count} items: {items.WrapIndex(3)}");
Console.WriteLine($"{items.Count} items greater than 2: {items.IsSize(Compare.GreaterThan, 2)}");

Color color = ColorEx.HexToColor("#FFA500");
Console.WriteLine($"#FFA500 as colour: r={color.r} g={color.g:0.###} b={color.b} a={color.a}, back to hex: {color.ColorToHex()}");

Console.WriteLine($"joined URL: {GeneralEx.CombineUrlToString("https://example.test/ ", "/api/items")}");

var table = new Hashtable { { "Player", "Ann" } };
table.HasStringKey("PLAYER", out string player);
Console.WriteLine($"Hashtable key PLAYER: {player}");
