// Stand-in for the designer API's editing model: the item the designer creates, its properties,
// and the default initializers that a plug-in ties to a type.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Microsoft.Windows.Design.Model
{
    using Microsoft.Windows.Design.Metadata;

    public class ModelItem
    {
        public ModelPropertyCollection Properties { get; } = new ModelPropertyCollection();
    }

    public class ModelPropertyCollection : IEnumerable<ModelProperty>
    {
        private readonly Dictionary<PropertyIdentifier, ModelProperty> properties = new Dictionary<PropertyIdentifier, ModelProperty>();

        public ModelProperty this[PropertyIdentifier identifier]
        {
            get
            {
                ModelProperty property;
                if (!properties.TryGetValue(identifier, out property))
                {
                    property = new ModelProperty(identifier.Name);
                    properties.Add(identifier, property);
                }
                return property;
            }
        }

        public IEnumerator<ModelProperty> GetEnumerator()
        {
            return properties.Values.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class ModelProperty
    {
        internal ModelProperty(string name)
        {
            Name = name;
        }

        public string Name { get; }
        public object ComputedValue { get; private set; }

        public void SetValue(object value)
        {
            ComputedValue = value;
        }
    }

    public abstract class DefaultInitializer
    {
        public virtual void InitializeDefaults(ModelItem item)
        {
        }
    }
}

namespace Microsoft.Windows.Design.Features
{
    /// <summary>
    /// Ties a feature provider, such as a default initializer, to the type it is given to.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class FeatureAttribute : Attribute
    {
        public FeatureAttribute(Type featureProviderType)
        {
            FeatureProviderType = featureProviderType;
        }

        public Type FeatureProviderType { get; }
    }
}
