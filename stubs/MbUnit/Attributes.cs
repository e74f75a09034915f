// Stand-in for MbUnit's test attributes, which mark a fixture class and its test methods.
using System;

namespace MbUnit.Framework
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class TestFixtureAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Method)]
    public sealed class TestAttribute : Attribute
    {
    }
}
