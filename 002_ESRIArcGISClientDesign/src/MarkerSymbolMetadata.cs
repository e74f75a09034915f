/*
 * Metadata for marker symbols. OffsetX and OffsetY go in the common properties category, and every
 * other member keeps its default placement.
 */
using Microsoft.Windows.Design.Metadata;
using ESRI.ArcGIS.Client.Design.Properties;
using ESRI.ArcGIS.Client.Design.Types.Core;
using System.ComponentModel;
namespace ESRI.ArcGIS.Client.Design
{
	internal class MarkerSymbolMetadata : AttributeTableBuilder
	{
        public MarkerSymbolMetadata()
        {
            base.AddCallback(PlatformTypes.MarkerSymbolType, b =>
            {
                b.AddCustomAttributes("OffsetX", new CategoryAttribute(Resources.CommonProperties));
                b.AddCustomAttributes("OffsetY", new CategoryAttribute(Resources.CommonProperties));
            });
        }
    
	}
}
