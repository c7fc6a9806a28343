using System;
using System.Linq;
using System.Reflection;
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Metadata;

namespace Syncfusion.SfColorPalette.WPF.Expression.Design.Example
{
    // Does the designer host's part: loads the design assembly, reads each attribute table that it provides,
    // and prints whether the toolbox shows or hides each attributed type.
    static class Program
    {
        static void Main()
        {
            Assembly design = Assembly.Load("Syncfusion.SfColorPalette.WPF.Expression.Design");
            foreach (Type provider in design.GetTypes().Where(t => typeof(IProvideAttributeTable).IsAssignableFrom(t)))
            {
                // Passing true lets a provider with a non-public parameterless constructor be
                // created.
                AttributeTable table = ((IProvideAttributeTable)Activator.CreateInstance(provider, true)).AttributeTable;
                foreach (Type type in table.AttributedTypes)
                {
                    // When a type carries several of these attributes, the one added last decides.
                    ToolboxBrowsableAttribute toolbox = table.GetCustomAttributes(type).OfType<ToolboxBrowsableAttribute>().LastOrDefault();
                    // A type with no such attribute prints as shown.
                    Console.WriteLine(type.FullName + ": " + (toolbox == null || toolbox.Browsable ? "shown" : "hidden"));
                }
            }
        }
    }
}
