// Stand-in for the designer API's attribute tables: the metadata a plug-in adds to types it names.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Windows.Design.Metadata
{
    public delegate void AttributeCallback(AttributeCallbackBuilder builder);

    /// <summary>
    /// Collects callbacks per type; the table runs them only when that type's metadata is asked
    /// for.
    /// </summary>
    public class AttributeTableBuilder
    {
        private readonly Dictionary<TypeIdentifier, List<AttributeCallback>> callbacks = new Dictionary<TypeIdentifier, List<AttributeCallback>>();

        public void AddCallback(TypeIdentifier type, AttributeCallback callback)
        {
            List<AttributeCallback> list;
            if (!callbacks.TryGetValue(type, out list))
            {
                list = new List<AttributeCallback>();
                callbacks.Add(type, list);
            }
            list.Add(callback);
        }

        public void AddTable(AttributeTable table)
        {
            foreach (var pair in table.Callbacks)
            {
                foreach (var callback in pair.Value)
                {
                    AddCallback(pair.Key, callback);
                }
            }
        }

        public AttributeTable CreateTable()
        {
            return new AttributeTable(callbacks.ToDictionary(pair => pair.Key, pair => pair.Value.ToList()));
        }
    }

    public class AttributeCallbackBuilder
    {
        // The type's own attributes are kept under the empty member name.
        private readonly Dictionary<string, List<Attribute>> attributes = new Dictionary<string, List<Attribute>>();

        public void AddCustomAttributes(params Attribute[] attributes)
        {
            AddCustomAttributes("", attributes);
        }

        public void AddCustomAttributes(string memberName, params Attribute[] attributes)
        {
            List<Attribute> list;
            if (!this.attributes.TryGetValue(memberName, out list))
            {
                list = new List<Attribute>();
                this.attributes.Add(memberName, list);
            }
            list.AddRange(attributes);
        }

        internal IEnumerable<Attribute> Get(string memberName)
        {
            List<Attribute> list;
            return attributes.TryGetValue(memberName, out list) ? list : Enumerable.Empty<Attribute>();
        }
    }

    public sealed class AttributeTable
    {
        private readonly Dictionary<TypeIdentifier, AttributeCallbackBuilder> built = new Dictionary<TypeIdentifier, AttributeCallbackBuilder>();

        internal AttributeTable(Dictionary<TypeIdentifier, List<AttributeCallback>> callbacks)
        {
            Callbacks = callbacks;
        }

        internal Dictionary<TypeIdentifier, List<AttributeCallback>> Callbacks { get; }

        /// <summary>
        /// This stub offers only these two lookups. The designer API's AttributeTable also has
        /// ContainsAttributes and AttributedTypes.
        /// </summary>
        public IEnumerable<Attribute> GetCustomAttributes(TypeIdentifier type)
        {
            return Build(type).Get("");
        }

        public IEnumerable<Attribute> GetCustomAttributes(TypeIdentifier type, string memberName)
        {
            return Build(type).Get(memberName);
        }

        /// <summary>
        /// Runs the type's callbacks the first time its metadata is asked for, and keeps what they
        /// added.
        /// </summary>
        private AttributeCallbackBuilder Build(TypeIdentifier type)
        {
            AttributeCallbackBuilder builder;
            if (!built.TryGetValue(type, out builder))
            {
                builder = new AttributeCallbackBuilder();
                List<AttributeCallback> list;
                if (Callbacks.TryGetValue(type, out list))
                {
                    foreach (var callback in list)
                    {
                        callback(builder);
                    }
                }
                built.Add(type, builder);
            }
            return builder;
        }
    }

    public interface IProvideAttributeTable
    {
        AttributeTable AttributeTable { get; }
    }

    /// <summary>
    /// Names, on a plug-in assembly, the class whose attribute table the designer loads.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class ProvideMetadataAttribute : Attribute
    {
        public ProvideMetadataAttribute(Type metadataProviderType)
        {
            MetadataProviderType = metadataProviderType;
        }

        public Type MetadataProviderType { get; }
    }
}
