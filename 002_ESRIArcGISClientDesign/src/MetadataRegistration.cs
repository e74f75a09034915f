/*
 * Builds the one attribute table that the designer loads for this plug-in. Each metadata class
 * gives its own table, and all of them go into a single builder. Two more callbacks are then added
 * directly. Every read of AttributeTable makes new metadata objects and a new table, so nothing is
 * kept between reads.
 */
using System.ComponentModel;
using ESRI.ArcGIS.Client.Design.Common;
using ESRI.ArcGIS.Client.Design.DefaultInitializers;
using ESRI.ArcGIS.Client.Design.Types.Core;
using Microsoft.Windows.Design.Features;
using Microsoft.Windows.Design.Metadata;

[assembly: ProvideMetadata(typeof(ESRI.ArcGIS.Client.Design.MetadataRegistration))]

namespace ESRI.ArcGIS.Client.Design
{
	/// <summary>
	/// The designer finds this class through the assembly attribute above and loads its table.
	/// </summary>
	internal class MetadataRegistration : IProvideAttributeTable
	{
		public AttributeTable AttributeTable
		{
			get
			{
				AttributeTableBuilder builder = new AttributeTableBuilder();
				builder.AddTable(new ArcGISDynamicMapServiceLayerMetadata().CreateTable());
				builder.AddTable(new ArcGISTiledMapServiceLayerMetadata().CreateTable());
				builder.AddTable(new ElementLayerMetadata().CreateTable());
				builder.AddTable(new FeatureLayerMetadata().CreateTable());
				builder.AddTable(new GeometryMetadata().CreateTable());
				builder.AddTable(new MarkerSymbolMetadata().CreateTable());
				builder.AddTable(new MosiacRuleMetadata().CreateTable());
				builder.AddTable(new ScaleBarMetadata().CreateTable());
				// Map is named through MyPlatformTypes rather than PlatformTypes. The feature
				// attribute is how a host finds MapDefaultInitializer, and the example host
				// creates it and runs it on a new item.
				builder.AddCallback(MyPlatformTypes.Map.TypeId, b => b.AddCustomAttributes(new FeatureAttribute(typeof(MapDefaultInitializer))));
				// The example host uses whatever TypeConverterAttribute the table gives a type to
				// convert its text argument, so this is what makes Envelope convertible from text.
				builder.AddCallback(PlatformTypes.EnvelopeType, b => b.AddCustomAttributes(new TypeConverterAttribute(typeof(ExpandableEnvelopeConverter))));
				return builder.CreateTable();
			}
		}
	}
}
