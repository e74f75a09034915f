/*
 * Design-time metadata for the dynamic map service layer type. The designer runs the callback when
 * it builds attributes for that type. The callback places the connection, caching, layer-selection
 * and image-format properties in the common properties category and gives Url a service browser
 * editor. It also hides four descriptive or collection properties from the property grid.
 */
using Microsoft.Windows.Design.Metadata;
using System.ComponentModel;
using ESRI.ArcGIS.Client.Design.Editors;
using ESRI.ArcGIS.Client.Design.Properties;
using ESRI.ArcGIS.Client.Design.Types.Core;
using Microsoft.Windows.Design.PropertyEditing;

namespace ESRI.ArcGIS.Client.Design
{
	internal class ArcGISDynamicMapServiceLayerMetadata : AttributeTableBuilder
	{
		public ArcGISDynamicMapServiceLayerMetadata()
		{
            base.AddCallback(PlatformTypes.ArcGISDynamicMapServiceLayerType, b =>
            {
                b.AddCustomAttributes("ProxyURL", new CategoryAttribute(Resources.CommonProperties));
                b.AddCustomAttributes("Token", new CategoryAttribute(Resources.CommonProperties));
                // Url takes two attributes in one call, its category and an editor attribute. The
                // editor is the general service browser, not the tiled or feature layer variant.
                b.AddCustomAttributes("Url", new CategoryAttribute(Resources.CommonProperties), PropertyValueEditor.CreateEditorAttribute(typeof(ServiceBrowserEditor)));
                b.AddCustomAttributes("DisableClientCaching", new CategoryAttribute(Resources.CommonProperties));
                b.AddCustomAttributes("LayerDefinitions", new CategoryAttribute(Resources.CommonProperties));
                b.AddCustomAttributes("VisibleLayers", new CategoryAttribute(Resources.CommonProperties));
                b.AddCustomAttributes("ImageFormat", new CategoryAttribute(Resources.CommonProperties));
                // BrowsableAttribute(false) removes these members from the property grid, but they
                // stay on the type.
                b.AddCustomAttributes("CopyrightText", new BrowsableAttribute(false));
                b.AddCustomAttributes("Description", new BrowsableAttribute(false));
                b.AddCustomAttributes("ServiceDescription", new BrowsableAttribute(false));
                b.AddCustomAttributes("Layers", new BrowsableAttribute(false));
            });
		}
	}
}
