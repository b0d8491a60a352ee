/*
 * Checks that ForceRebuild recalculates only the axes a layout group's kind lays out. Each test
 * subclass appends H or V to Calls when the horizontal or vertical calculation runs. The expected
 * string therefore gives both which calculations ran and in what order.
 */
using System.Collections.Generic;
using LANNOLIX.Extensions;
using UnityEngine.UI;
using Xunit;

namespace LANNOLIX.Extensions.Tests
{
    public class LayoutGroupExtensionsTests
    {
        [Fact]
        public void ForceRebuild_RecalculatesTheAxesOfTheGroupsKind()
        {
            // A vertical group recalculates only its vertical axis and a horizontal group only its
            // horizontal one, while a grid does vertical first, then horizontal.
            var cases = new Dictionary<LayoutGroup, string>
            {
                { new Vertical(), "V" },
                { new Horizontal(), "H" },
                { new Grid(), "VH" },
            };
            foreach (KeyValuePair<LayoutGroup, string> rebuilt in cases)
            {
                rebuilt.Key.ForceRebuild();
                // The key is typed as LayoutGroup, so it is cast to IRecording to read its calls;
                // each instance is rebuilt once, so Calls holds exactly that rebuild.
                Assert.Equal(rebuilt.Value, ((IRecording)rebuilt.Key).Calls);
            }
        }

        private interface IRecording
        {
            string Calls { get; }
        }

        private class Vertical : VerticalLayoutGroup, IRecording
        {
            public string Calls { get; private set; } = "";
            public override void CalculateLayoutInputHorizontal() => Calls += "H";
            public override void CalculateLayoutInputVertical() => Calls += "V";
        }

        private class Horizontal : HorizontalLayoutGroup, IRecording
        {
            public string Calls { get; private set; } = "";
            public override void CalculateLayoutInputHorizontal() => Calls += "H";
            public override void CalculateLayoutInputVertical() => Calls += "V";
        }

        private class Grid : GridLayoutGroup, IRecording
        {
            public string Calls { get; private set; } = "";
            public override void CalculateLayoutInputHorizontal() => Calls += "H";
            public override void CalculateLayoutInputVertical() => Calls += "V";
        }
    }
}
