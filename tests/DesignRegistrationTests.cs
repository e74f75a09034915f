/*
 * Finds the metadata provider that the design assembly registers through its ProvideMetadata
 * attribute, and builds that provider's attribute table before each test. The tests then read
 * attributes by type name and member name, as the designer would. They check categories, editors,
 * visibility, the toolbox category and the Map feature initializer. The Envelope tests create the
 * converter named by the type's TypeConverter attribute and feed it text.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using ESRI.ArcGIS.Client.Geometry;
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Features;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;
using NUnit.Framework;
using CategoryAttribute = System.ComponentModel.CategoryAttribute;

namespace FrontEndAndClientApps.Tests
{
    /// <summary>
    /// Reads the plug-in's metadata the way the designer does: through the registration that its
    /// assembly attribute names.
    /// </summary>
    [TestFixture]
    public class DesignRegistrationTests
    {
        private AttributeTable table;

        [SetUp]
        public void LoadTheRegisteredTable()
        {
            // Single() fails the setup if the assembly carries no ProvideMetadata registration or
            // more than one.
            var registration = Assembly.Load("ESRI.ArcGIS.Client.Design").GetCustomAttributes<ProvideMetadataAttribute>().Single();
            // A new provider, and so a new table, is created for every test.
            table = ((IProvideAttributeTable)Activator.CreateInstance(registration.MetadataProviderType)).AttributeTable;
        }

        /// <summary>
        /// With no member name it reads the type's own attributes, otherwise that member's.
        /// SingleOrDefault gives null when no attribute of kind T is present, and throws when there
        /// are two or more.
        /// </summary>
        private T Get<T>(string type, string member = null) where T : Attribute
        {
            var identifier = new TypeIdentifier(type);
            var attributes = member == null ? table.GetCustomAttributes(identifier) : table.GetCustomAttributes(identifier, member);
            return attributes.OfType<T>().SingleOrDefault();
        }

        [Test]
        public void MembersGetTheirCategoryAndEditor()
        {
            Assert.AreEqual("Common Properties", Get<CategoryAttribute>("ESRI.ArcGIS.Client.FeatureLayer", "Url").Category);
            // The trailing comma ends the type part of an assembly-qualified name, so the assembly
            // part after it is not checked.
            StringAssert.StartsWith("ESRI.ArcGIS.Client.Design.Editors.ServiceBrowserEditorFeatureLayer,", Get<EditorAttribute>("ESRI.ArcGIS.Client.FeatureLayer", "Url").EditorTypeName);
            StringAssert.StartsWith("ESRI.ArcGIS.Client.Design.Editors.ServiceBrowserEditorTiledLayer,", Get<EditorAttribute>("ESRI.ArcGIS.Client.ArcGISTiledMapServiceLayer", "Url").EditorTypeName);
            Assert.AreEqual("Scale Bar Settings", Get<CategoryAttribute>("ESRI.ArcGIS.Client.ScaleBar", "EarthRadius").Category);
        }

        [Test]
        public void HiddenMembersAreNotBrowsable()
        {
            Assert.IsFalse(Get<BrowsableAttribute>("ESRI.ArcGIS.Client.ElementLayer", "Children").Browsable);
            // A member with no Browsable attribute gives null here, not a Browsable(true)
            // instance.
            Assert.IsNull(Get<BrowsableAttribute>("ESRI.ArcGIS.Client.FeatureLayer", "Url"));
        }

        [Test]
        public void ScaleBarGoesToTheToolboxCategory()
        {
            Assert.AreEqual("ESRI", Get<ToolboxCategoryAttribute>("ESRI.ArcGIS.Client.ScaleBar").CategoryPath);
        }

        [Test]
        public void MapInitializerSetsAWhiteBackground()
        {
            var feature = Get<FeatureAttribute>("ESRI.ArcGIS.Client.Map");
            // The cast assumes the Map feature provider is a DefaultInitializer; any other
            // provider kind makes it throw.
            var initializer = (DefaultInitializer)Activator.CreateInstance(feature.FeatureProviderType);
            var item = new ModelItem();

            initializer.InitializeDefaults(item);

            // Background is looked up as declared on the presentation Control type, not on Map.
            var control = new TypeIdentifier("http://schemas.microsoft.com/winfx/2006/xaml/presentation", "Control");
            Assert.AreEqual("White", item.Properties[new PropertyIdentifier(control, "Background")].ComputedValue);
        }

        private object ConvertEnvelope(string text)
        {
            var converterName = Get<TypeConverterAttribute>("ESRI.ArcGIS.Client.Geometry.Envelope").ConverterTypeName;
            // If the converter name cannot be resolved, Type.GetType returns null and
            // CreateInstance throws.
            var converter = (TypeConverter)Activator.CreateInstance(Type.GetType(converterName));
            Assert.IsTrue(converter.CanConvertFrom(typeof(string)));
            return converter.ConvertFrom(text);
        }

        [Test]
        public void EnvelopeConverterReadsFourPaddedNumbers()
        {
            // Spaces around the list are ignored, and the values map in order to XMin, YMin, XMax
            // and YMax.
            var envelope = (Envelope)ConvertEnvelope(" -10, 5.5, 20, 30 ");

            Assert.AreEqual(new[] { -10, 5.5, 20, 30 }, new[] { envelope.XMin, envelope.YMin, envelope.XMax, envelope.YMax });
        }

        [Test]
        public void EnvelopeConverterGivesNullForEmptyText()
        {
            // Empty and whitespace-only text both give null rather than an exception.
            Assert.IsNull(ConvertEnvelope(""));
            Assert.IsNull(ConvertEnvelope("   "));
        }

        [Test]
        public void EnvelopeConverterRejectsOtherThanFourNumbers()
        {
            // A wrong count of parts is an ArgumentException, while a part that is not a number is
            // a FormatException.
            Assert.Throws<ArgumentException>(() => ConvertEnvelope("1,2,3"));
            Assert.Throws<FormatException>(() => ConvertEnvelope("1,x,3,4"));
        }
    }
}
