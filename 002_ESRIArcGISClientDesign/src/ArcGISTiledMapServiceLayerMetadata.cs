/*
 * Design-time metadata for the tiled map service layer, matching the dynamic layer's metadata on a
 * smaller set of members. ProxyURL, Token and Url go in the common properties category, and Url
 * gets the tiled-layer variant of the service browser editor. The three descriptive properties are
 * hidden.
 */
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.PropertyEditing;
using ESRI.ArcGIS.Client.Design.Editors;
using System.ComponentModel;
using ESRI.ArcGIS.Client.Design.Types.Core;
using ESRI.ArcGIS.Client.Design.Properties;

namespace ESRI.ArcGIS.Client.Design
{
	internal class ArcGISTiledMapServiceLayerMetadata : AttributeTableBuilder
	{
		public ArcGISTiledMapServiceLayerMetadata()
		{
            base.AddCallback(PlatformTypes.ArcGISTiledMapServiceLayerType, b =>
            {
                b.AddCustomAttributes("ProxyURL", new CategoryAttribute(Resources.CommonProperties));
                b.AddCustomAttributes("Token", new CategoryAttribute(Resources.CommonProperties));
                // The editor type here differs from the dynamic layer's, so each layer kind has
                // its own service browser.
                b.AddCustomAttributes("Url", new CategoryAttribute(Resources.CommonProperties), PropertyValueEditor.CreateEditorAttribute(typeof(ServiceBrowserEditorTiledLayer)));
                b.AddCustomAttributes("CopyrightText", new BrowsableAttribute(false));
                b.AddCustomAttributes("Description", new BrowsableAttribute(false));
                b.AddCustomAttributes("ServiceDescription", new BrowsableAttribute(false));
            });
            
		}
	}
}
