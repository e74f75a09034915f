/*
 * Metadata for the element layer type. Its only effect is to hide the Children collection from the
 * property grid.
 */
using Microsoft.Windows.Design.Metadata;
using ESRI.ArcGIS.Client.Design.Properties;
using ESRI.ArcGIS.Client.Design.Types.Core;
using System.ComponentModel;
namespace ESRI.ArcGIS.Client.Design
{
	internal class ElementLayerMetadata : AttributeTableBuilder
	{
		public ElementLayerMetadata()
		{
            base.AddCallback(PlatformTypes.ElementLayerType, b => 
            {                
                //Hide properties not applicable yet
                b.AddCustomAttributes("Children", new BrowsableAttribute(false));
            });
		}
	}
}
