/*
 * Checks ColorEx with xUnit. Colours from hex strings, names and Color32 values come out of
 * ColorToHex as upper-case RRGGBBAA text. Bad input logs an error and gives white, and equality,
 * default and random colours are checked too. Parallel tests are switched off for the whole
 * assembly, because Logged.Errors swaps the process-wide standard error and tests running at once
 * would mix their logs.
 */
using System.Collections.Generic;
using System.Linq;
using LANNOLIX.Extensions;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LANNOLIX.Extensions.Tests
{
    public class ColorExTests
    {
        [Fact]
        public void HexStringsAndNames_BecomeColoursAndBack()
        {
            Assert.Equal("FFA500FF", ColorEx.orange.ColorToHex());
            Assert.Equal("00000000", ColorEx.clear.ColorToHex());
            // The last two digits carry alpha: 80 hex is 128, which is kept through the float
            // colour and back.
            Assert.Equal("FF008080", ColorEx.HexToColor("#ff008080").ColorToHex());
            // The 3-digit form doubles each digit, so abc becomes AABBCC, and alpha defaults to
            // FF.
            Assert.Equal("AABBCCFF", ColorEx.NewColor("#abc").ColorToHex());
            Assert.Equal("FF0000FF", ColorEx.ColorNameToColor("Red").ColorToHex());
            Assert.Equal("0A0B0C0D", new Color32(10, 11, 12, 13).ColorToHex());
            Assert.Equal(1f, ColorEx.HexToFloat("#00ff00", 1));
        }

        [Fact]
        public void BadColourStrings_LogAnErrorAndGiveWhite()
        {
            string log = Logged.Errors(() =>
            {
                Assert.True(ColorEx.HexToColor("#fff0").IsColorEqual(Color.white));
                Assert.True(ColorEx.NewColor("#12345").IsColorEqual(Color.white));
                Assert.True(ColorEx.ColorNameToColor("notacolour").IsColorEqual(Color.white));
            });
            // Splitting on Invalid gives one more part than there are matches, so 3 logged errors
            // give 4 parts and the test subtracts 1.
            Assert.Equal(3, log.Split("Invalid").Length - 1);
        }

        [Fact]
        public void NewColor_AndComparisons()
        {
            Assert.True(ColorEx.NewColor(1f, 0f, 0f).IsColorEqual(ColorEx.red));
            Assert.False(ColorEx.NewColor(1f, 0f, 0f, 0.5f).IsColorEqual(ColorEx.red));
            Assert.True(ColorEx.NewColor((byte)0, (byte)0, (byte)255).IsColorEqual(ColorEx.blue));
            Assert.Equal(new[] { 1f, 0f, 0f, 1f }, ColorEx.red.ToFloatArray());
            Assert.True(new Color32(1, 2, 3, 4).IsColor32Equal(new Color32(1, 2, 3, 4)));
            Assert.False(new Color32(1, 2, 3, 4).IsColor32Equal(new Color32(1, 2, 3, 5)));
            Assert.True(new Color32().IsDefaultColor32());
            // logDefault is not the all-zero Color32, so SetDefaultColorToWhite can put it in
            // place of an unset value.
            Assert.False(ColorEx.logDefault.IsDefaultColor32());

            var unset = new Color32();
            ColorEx.SetDefaultColorToWhite(ref unset);
            Assert.True(unset.IsColor32Equal(ColorEx.logDefault));
            var black = (Color32)ColorEx.black;
            // Black has alpha 255 and so is not the default; it must come back unchanged.
            ColorEx.SetDefaultColorToWhite(ref black);
            Assert.Equal("000000FF", black.ColorToHex());
        }

        [Fact]
        public void RandomColours_AreOpaque_AndBasicColoursComeInTurn()
        {
            List<Color32> randoms = Enumerable.Range(0, 20).Select(_ => ColorEx.random).ToList();
            // Every random colour is fully opaque, and the next line only asks that the 20 are not
            // all the same.
            Assert.All(randoms, colour => Assert.Equal(255, colour.a));
            Assert.True(randoms.Select(colour => colour.ColorToHex()).Distinct().Count() > 1);

            List<string> basics = Enumerable.Range(0, 8).Select(_ => ColorEx.randomBasicColor.ColorToHex()).ToList();
            // The first 7 basic colours are all different and the 8th repeats the 1st, so the
            // colours come round in a fixed cycle of 7.
            Assert.Equal(7, basics.Take(7).Distinct().Count());
            Assert.Equal(basics[0], basics[7]);
        }
    }
}
