/*
 * Metadata shared by geometry types. SpatialReference goes in the common category with an
 * expandable converter, so its members can be edited in the grid.
 */
using Microsoft.Windows.Design.Metadata;
using ESRI.ArcGIS.Client.Design.Properties;
using ESRI.ArcGIS.Client.Design.Types.Core;
using System.ComponentModel;
namespace ESRI.ArcGIS.Client.Design
{
	internal class GeometryMetadata : AttributeTableBuilder
	{
        public GeometryMetadata()
        {
            base.AddCallback(PlatformTypes.GeometryType, b =>
            {
                b.AddCustomAttributes("SpatialReference", new CategoryAttribute(Resources.CommonProperties), new TypeConverterAttribute(typeof(ExpandableObjectConverter)));
            });
        }
	}   
}
