/*
 * Loads the design assembly by name and creates its Metadata type, allowing a non-public
 * constructor. It then checks the attribute table that Metadata supplies: the table must cover
 * exactly the fourteen palette types, and each type must carry a single ToolboxBrowsableAttribute
 * set to false.
 */
using System;
using System.Linq;
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Metadata;
using Syncfusion.Windows.Controls.Media;
using Xunit;

namespace Syncfusion.SfColorPalette.WPF.Expression.Design.Tests
{
    public class MetadataTests
    {
        [Fact]
        public void HidesTheFourteenPaletteTypesFromTheToolbox()
        {
            // Passing true makes GetType throw if the Metadata type is absent, so the test fails
            // here instead of at the cast.
            Type metadata = System.Reflection.Assembly.Load("Syncfusion.SfColorPalette.WPF.Expression.Design")
                .GetType("Syncfusion.SfColorPalette.WPF.Expression.Design.Metadata", true);
            AttributeTable table = ((IProvideAttributeTable)Activator.CreateInstance(metadata, true)).AttributeTable;

            Type[] hidden =
            {
                typeof(Apex), typeof(Hardcover), typeof(ColorItem), typeof(ColorPaletteButton), typeof(ColorSwatches),
                typeof(SwatchesBase), typeof(Metro), typeof(Module), typeof(Office), typeof(Paper), typeof(Pushpin),
                typeof(Solstice), typeof(Urban), typeof(Waveform),
            };
            // Sorting both sides by Name ignores key order in the table, and the equality fails on
            // any extra or missing type.
            Assert.Equal(hidden.OrderBy(t => t.Name), table.AttributedTypes.OrderBy(t => t.Name));
            foreach (Type type in hidden)
                Assert.False(Assert.Single(table.GetCustomAttributes(type).OfType<ToolboxBrowsableAttribute>()).Browsable);
        }
    }
}
