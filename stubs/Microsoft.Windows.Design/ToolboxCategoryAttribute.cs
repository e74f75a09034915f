// Stand-in for the designer API's toolbox category: where the designer's toolbox lists a type.
using System;

namespace Microsoft.Windows.Design
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ToolboxCategoryAttribute : Attribute
    {
        public ToolboxCategoryAttribute(string categoryPath, bool alwaysShows)
        {
            CategoryPath = categoryPath;
            AlwaysShows = alwaysShows;
        }

        public string CategoryPath { get; }
        public bool AlwaysShows { get; }
    }
}
