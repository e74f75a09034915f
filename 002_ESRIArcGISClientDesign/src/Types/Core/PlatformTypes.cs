/*
 * Gives the runtime types that the designer metadata describes as identifiers made from their full
 * names, and adds a helper that builds an envelope from four bounds.
 */
using ESRI.ArcGIS.Client.Geometry;
using Microsoft.Windows.Design.Metadata;

namespace ESRI.ArcGIS.Client.Design.Types.Core
{
	/// <summary>
	/// The runtime types that the metadata names, by full name, the way MyPlatformTypes names Map.
	/// </summary>
	internal static class PlatformTypes
	{
		public static readonly TypeIdentifier ArcGISDynamicMapServiceLayerType = new TypeIdentifier("ESRI.ArcGIS.Client.ArcGISDynamicMapServiceLayer");
		public static readonly TypeIdentifier ArcGISTiledMapServiceLayerType = new TypeIdentifier("ESRI.ArcGIS.Client.ArcGISTiledMapServiceLayer");
		public static readonly TypeIdentifier ElementLayerType = new TypeIdentifier("ESRI.ArcGIS.Client.ElementLayer");
		public static readonly TypeIdentifier FeatureLayerType = new TypeIdentifier("ESRI.ArcGIS.Client.FeatureLayer");
		public static readonly TypeIdentifier GeometryType = new TypeIdentifier("ESRI.ArcGIS.Client.Geometry.Geometry");
		/// <summary>
		/// Unlike the other identifiers, this name is read from the Envelope type itself, so this
		/// file depends on the geometry assembly, and the identifier follows the type if it is
		/// renamed.
		/// </summary>
		public static readonly TypeIdentifier EnvelopeType = new TypeIdentifier(typeof(Envelope).FullName);
		public static readonly TypeIdentifier MarkerSymbolType = new TypeIdentifier("ESRI.ArcGIS.Client.Symbols.MarkerSymbol");
		public static readonly TypeIdentifier MosaicRuleType = new TypeIdentifier("ESRI.ArcGIS.Client.MosaicRule");
		public static readonly TypeIdentifier ScaleBarType = new TypeIdentifier("ESRI.ArcGIS.Client.ScaleBar");

		/// <summary>
		/// The return type is object, so a caller gets an envelope without naming its type. The
		/// bounds are passed on in the order xmin, ymin, xmax, ymax, and nothing here compares
		/// them.
		/// </summary>
		public static object Envelope(double xmin, double ymin, double xmax, double ymax)
		{
			return new Envelope(xmin, ymin, xmax, ymax);
		}
	}
}
