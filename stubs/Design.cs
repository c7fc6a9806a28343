// Stand-in for Microsoft.Windows.Design, the designer's extensibility API that Visual Studio and Blend supply:
// only the members that Metadata.cs and the example call.
using System;
using System.Collections.Generic;

namespace Microsoft.Windows.Design
{
    public sealed class ToolboxBrowsableAttribute : Attribute
    {
        public ToolboxBrowsableAttribute(bool browsable)
        {
            Browsable = browsable;
        }

        public bool Browsable { get; }
    }
}

namespace Microsoft.Windows.Design.Metadata
{
    public interface IProvideAttributeTable
    {
        AttributeTable AttributeTable { get; }
    }

    public delegate void AttributeCallback(AttributeCallbackBuilder builder);

    public sealed class AttributeCallbackBuilder
    {
        internal readonly List<Attribute> Attributes = new List<Attribute>();

        public void AddCustomAttributes(params Attribute[] attributes)
        {
            Attributes.AddRange(attributes);
        }
    }

    public sealed class AttributeTableBuilder
    {
        readonly Dictionary<Type, List<AttributeCallback>> callbacks = new Dictionary<Type, List<AttributeCallback>>();

        public void AddCallback(Type type, AttributeCallback callback)
        {
            if (!callbacks.TryGetValue(type, out List<AttributeCallback> list))
                callbacks[type] = list = new List<AttributeCallback>();
            list.Add(callback);
        }

        public AttributeTable CreateTable()
        {
            return new AttributeTable(callbacks);
        }
    }

    public sealed class AttributeTable
    {
        readonly Dictionary<Type, List<AttributeCallback>> callbacks;

        internal AttributeTable(Dictionary<Type, List<AttributeCallback>> callbacks)
        {
            this.callbacks = callbacks;
        }

        public IEnumerable<Type> AttributedTypes
        {
            get { return callbacks.Keys; }
        }

        public IEnumerable<Attribute> GetCustomAttributes(Type type)
        {
            AttributeCallbackBuilder builder = new AttributeCallbackBuilder();
            if (callbacks.TryGetValue(type, out List<AttributeCallback> list))
                foreach (AttributeCallback callback in list)
                    callback(builder);
            return builder.Attributes;
        }
    }
}
