/*
 * Design-time metadata for the feature layer type. It moves the query, symbol, editing, caching
 * and connection members into the common properties category, lets Geometry expand into
 * sub-properties, and gives Url the feature-layer variant of the service browser editor. Graphics
 * is hidden. Each member is named by a plain string, so renaming a property on the layer is not
 * caught by the compiler.
 */
using Microsoft.Windows.Design.Metadata;
using ESRI.ArcGIS.Client.Design.Properties;
using ESRI.ArcGIS.Client.Design.Types.Core;
using System.ComponentModel;
using Microsoft.Windows.Design.PropertyEditing;
using ESRI.ArcGIS.Client.Design.Editors;
namespace ESRI.ArcGIS.Client.Design
{
	internal class FeatureLayerMetadata : AttributeTableBuilder
	{
        public FeatureLayerMetadata()
        {
            base.AddCallback(PlatformTypes.FeatureLayerType, b =>
            {
                b.AddCustomAttributes("Color", new CategoryAttribute(Resources.CommonProperties));
                b.AddCustomAttributes("DisableClientCaching", new CategoryAttribute(Resources.CommonProperties));
                b.AddCustomAttributes("FeatureSymbol", new CategoryAttribute(Resources.CommonProperties));
                // The expandable converter lets the geometry's own members be edited in place
                // under Geometry in the grid.
                b.AddCustomAttributes("Geometry", new CategoryAttribute(Resources.CommonProperties), new TypeConverterAttribute(typeof(ExpandableObjectConverter)));
                b.AddCustomAttributes("OutFields", new CategoryAttribute(Resources.CommonProperties));
                b.AddCustomAttributes("Text", new CategoryAttribute(Resources.CommonProperties));
                b.AddCustomAttributes("Where", new CategoryAttribute(Resources.CommonProperties));
                // This call sets both the category and the editor, like Url on the map service
                // layers, but uses the feature-layer browser.
                b.AddCustomAttributes("Url", new CategoryAttribute(Resources.CommonProperties), PropertyValueEditor.CreateEditorAttribute(typeof(ServiceBrowserEditorFeatureLayer)));
                b.AddCustomAttributes("AutoSave", new CategoryAttribute(Resources.CommonProperties));
                b.AddCustomAttributes("Mode", new CategoryAttribute(Resources.CommonProperties));
                b.AddCustomAttributes("ObjectIDs", new CategoryAttribute(Resources.CommonProperties));
                b.AddCustomAttributes("OnDemandCacheSize", new CategoryAttribute(Resources.CommonProperties));
                b.AddCustomAttributes("ProxyUrl", new CategoryAttribute(Resources.CommonProperties));
                b.AddCustomAttributes("Token", new CategoryAttribute(Resources.CommonProperties));
                b.AddCustomAttributes("ValidateEdits", new CategoryAttribute(Resources.CommonProperties));
                //Hide properties not applicable yet
                b.AddCustomAttributes("Graphics", new BrowsableAttribute(false));
            });
        }
	}
}
