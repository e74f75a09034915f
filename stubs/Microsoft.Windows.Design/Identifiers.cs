// Stand-in for the designer API's type and property identifiers, which name a type without loading it.
using System;

namespace Microsoft.Windows.Design.Metadata
{
    public struct TypeIdentifier : IEquatable<TypeIdentifier>
    {
        public TypeIdentifier(string name)
            : this(null, name)
        {
        }

        public TypeIdentifier(string xmlNamespace, string name)
        {
            XmlNamespace = xmlNamespace;
            Name = name;
        }

        public string XmlNamespace { get; }
        public string Name { get; }

        public bool Equals(TypeIdentifier other)
        {
            return XmlNamespace == other.XmlNamespace && Name == other.Name;
        }

        public override bool Equals(object obj)
        {
            return obj is TypeIdentifier && Equals((TypeIdentifier)obj);
        }

        public override int GetHashCode()
        {
            return (XmlNamespace ?? "").GetHashCode() ^ (Name ?? "").GetHashCode();
        }

        public override string ToString()
        {
            return XmlNamespace == null ? Name : XmlNamespace + ":" + Name;
        }
    }

    public struct PropertyIdentifier : IEquatable<PropertyIdentifier>
    {
        public PropertyIdentifier(TypeIdentifier declaringType, string name)
        {
            DeclaringType = declaringType;
            Name = name;
        }

        public TypeIdentifier DeclaringType { get; }
        public string Name { get; }

        public bool Equals(PropertyIdentifier other)
        {
            return DeclaringType.Equals(other.DeclaringType) && Name == other.Name;
        }

        public override bool Equals(object obj)
        {
            return obj is PropertyIdentifier && Equals((PropertyIdentifier)obj);
        }

        public override int GetHashCode()
        {
            return DeclaringType.GetHashCode() ^ (Name ?? "").GetHashCode();
        }
    }
}
