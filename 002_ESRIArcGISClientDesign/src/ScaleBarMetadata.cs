/*
 * Metadata for the scale bar control. Appearance members go in the common category, while units,
 * earth radius and the Map binding go in a separate scale bar settings category. The type itself
 * is placed in the ESRI toolbox category.
 */
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Metadata;
using ESRI.ArcGIS.Client.Design.Types.Core;
using System.ComponentModel;
using ESRI.ArcGIS.Client.Design.Properties;
using ESRI.ArcGIS.Client.Design.Common;
namespace ESRI.ArcGIS.Client.Design
{
	internal class ScaleBarMetadata : AttributeTableBuilder
	{
		public ScaleBarMetadata()
		{
			// The argument is the private static method group, which becomes the attribute
			// callback. The base prefix makes the call go to the builder's registration method and
			// not to this class's same-named method.
			base.AddCallback(PlatformTypes.ScaleBarType, AddCallback);
		}
		private static void AddCallback(AttributeCallbackBuilder b)
		{
			b.AddCustomAttributes("BarHeight", new CategoryAttribute(Resources.CommonProperties));
			b.AddCustomAttributes("EarthRadius", new CategoryAttribute(Resources.ScaleBarSettings));
			b.AddCustomAttributes("FillColor1", new CategoryAttribute(Resources.CommonProperties));
			b.AddCustomAttributes("FillColor2", new CategoryAttribute(Resources.CommonProperties));
			b.AddCustomAttributes("DisplayUnit", new CategoryAttribute(Resources.ScaleBarSettings));
			b.AddCustomAttributes("MapUnit", new CategoryAttribute(Resources.ScaleBarSettings));
			b.AddCustomAttributes("TargetWidth", new CategoryAttribute(Resources.CommonProperties));
			b.AddCustomAttributes("TextColor", new CategoryAttribute(Resources.CommonProperties));
			b.AddCustomAttributes("Map", new CategoryAttribute(Resources.ScaleBarSettings));
            // With no member name given, the attribute applies to the scale bar type itself. It
            // goes in the ESRI root category, not in ESRI/Layers.
            b.AddCustomAttributes(new ToolboxCategoryAttribute(ToolboxCategoryPaths.ESRI, false));
		}
	}
}
