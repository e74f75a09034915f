/*
 * Designer identifiers for types and properties that can be named without a direct reference to
 * the runtime types. Control is identified by XAML namespace and name, and Map by its full CLR
 * name.
 */
using Microsoft.Windows.Design.Metadata;

namespace ESRI.ArcGIS.Client.Design.Common
{
    class MyPlatformTypes
    {
        public class Control
        {
            public static readonly TypeIdentifier TypeId = new TypeIdentifier("http://schemas.microsoft.com/winfx/2006/xaml/presentation", "Control");
            public static readonly PropertyIdentifier BackgroundProperty = new PropertyIdentifier(TypeId, "Background");
            public static readonly PropertyIdentifier BorderBrushProperty = new PropertyIdentifier(TypeId, "BorderBrush");
            public static readonly PropertyIdentifier BorderThicknessProperty = new PropertyIdentifier(TypeId, "BorderThickness");
        }
        public class Map : Control
        {
            /// <summary>
            /// The new TypeId hides the inherited one only. The inherited property identifiers
            /// still point at Background and the others on Control.
            /// </summary>
            public static readonly new TypeIdentifier TypeId = new TypeIdentifier("ESRI.ArcGIS.Client.Map");
        }
    }
}
