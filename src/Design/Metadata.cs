/*
 * Hides a fixed set of palette-related types from the WPF designer toolbox by giving the designer
 * an attribute table. When the designer reads the AttributeTable property, a builder is filled
 * with one callback per type, and each callback marks its type with
 * ToolboxBrowsableAttribute(false). The table is then built and returned. No state is kept between
 * reads.
 */
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Metadata;

namespace Syncfusion.SfColorPalette.WPF.Expression.Design
{
    /// <summary>
    /// Implementing IProvideAttributeTable lets the designer find this class and ask it for
    /// design-time metadata, without putting designer attributes on the runtime types themselves.
    /// </summary>
    class Metadata : IProvideAttributeTable
    {
        #region IProvideAttributeTable Members

        public AttributeTable AttributeTable
        {
            get 
            {
                // A new builder is made on every read of the property, so each read returns a
                // freshly built table and nothing is cached or shared between calls.
                AttributeTableBuilder builder = new AttributeTableBuilder();

                // AddCallback defers the work: the lambda runs only when the designer asks for
                // metadata on that type, and the builder b it receives is scoped to that one type.
                builder.AddCallback(typeof(Syncfusion.Windows.Controls.Media.Apex),
                                    b =>
                                    {
                                        // Passing false keeps the type out of the toolbox list.
                                        // The type stays usable in markup and code, because only
                                        // its toolbox visibility changes.
                                        b.AddCustomAttributes(new ToolboxBrowsableAttribute(false));
                                    });
                builder.AddCallback(typeof(Syncfusion.Windows.Controls.Media.Hardcover),
                                    b =>
                                    {
                                        b.AddCustomAttributes(new ToolboxBrowsableAttribute(false));
                                    });
                // The item and button types get the same treatment, so only types not listed here
                // can appear in the toolbox on the strength of this table.
                builder.AddCallback(typeof(Syncfusion.Windows.Controls.Media.ColorItem),
                                    b =>
                                    {
                                        b.AddCustomAttributes(new ToolboxBrowsableAttribute(false));
                                    });
                builder.AddCallback(typeof(Syncfusion.Windows.Controls.Media.ColorPaletteButton),
                                    b =>
                                    {
                                        b.AddCustomAttributes(new ToolboxBrowsableAttribute(false));
                                    });
                builder.AddCallback(typeof(Syncfusion.Windows.Controls.Media.ColorSwatches),
                                    b =>
                                    {
                                        b.AddCustomAttributes(new ToolboxBrowsableAttribute(false));
                                    });
                // SwatchesBase is listed by name. The attribute set here covers only that exact
                // type, and nothing in this table applies it to any other type.
                builder.AddCallback(typeof(Syncfusion.Windows.Controls.Media.SwatchesBase),
                                    b =>
                                    {
                                        b.AddCustomAttributes(new ToolboxBrowsableAttribute(false));
                                    });
                builder.AddCallback(typeof(Syncfusion.Windows.Controls.Media.Metro),
                                    b =>
                                    {
                                        b.AddCustomAttributes(new ToolboxBrowsableAttribute(false));
                                    });
                builder.AddCallback(typeof(Syncfusion.Windows.Controls.Media.Module),
                                    b =>
                                    {
                                        b.AddCustomAttributes(new ToolboxBrowsableAttribute(false));
                                    });
                builder.AddCallback(typeof(Syncfusion.Windows.Controls.Media.Office),
                                    b =>
                                    {
                                        b.AddCustomAttributes(new ToolboxBrowsableAttribute(false));
                                    });
                builder.AddCallback(typeof(Syncfusion.Windows.Controls.Media.Paper),
                                    b =>
                                    {
                                        b.AddCustomAttributes(new ToolboxBrowsableAttribute(false));
                                    });
                builder.AddCallback(typeof(Syncfusion.Windows.Controls.Media.Pushpin),
                                    b =>
                                    {
                                        b.AddCustomAttributes(new ToolboxBrowsableAttribute(false));
                                    });
                builder.AddCallback(typeof(Syncfusion.Windows.Controls.Media.Solstice),
                                    b =>
                                    {
                                        b.AddCustomAttributes(new ToolboxBrowsableAttribute(false));
                                    });
                builder.AddCallback(typeof(Syncfusion.Windows.Controls.Media.Urban),
                                    b =>
                                    {
                                        b.AddCustomAttributes(new ToolboxBrowsableAttribute(false));
                                    });
                // This is the last of fourteen registrations. To hide another type, add one more
                // AddCallback of the same shape before CreateTable is called.
                builder.AddCallback(typeof(Syncfusion.Windows.Controls.Media.Waveform),
                                    b =>
                                    {
                                        b.AddCustomAttributes(new ToolboxBrowsableAttribute(false));
                                    });


                // CreateTable turns every callback registered above into the finished table.
                // Callbacks added after this call are not part of the returned table.
                return builder.CreateTable();
            }
        }

        #endregion
    }
}
