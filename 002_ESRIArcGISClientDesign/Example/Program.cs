using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Features;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;

namespace DesignHostExample
{
	/// <summary>
	/// Does the designer host's part for the plug-in: finds its registration through the assembly
	/// attribute and prints what the attribute table gives for a type, or for one of its members.
	/// For a type with default initializers it runs them on a new item; for a type with a type
	/// converter, the second argument is a text to convert.
	/// </summary>
	class Program
	{
		static int Main(string[] args)
		{
			if (args.Length == 0)
			{
				Console.WriteLine("usage: DesignHostExample <full type name> [member | text to convert]");
				return 1;
			}

			Assembly plugIn = Assembly.Load("ESRI.ArcGIS.Client.Design");
			ProvideMetadataAttribute registration = plugIn.GetCustomAttributes<ProvideMetadataAttribute>().First();
			AttributeTable table = ((IProvideAttributeTable)Activator.CreateInstance(registration.MetadataProviderType)).AttributeTable;

			TypeIdentifier type = new TypeIdentifier(args[0]);
			Attribute[] typeAttributes = table.GetCustomAttributes(type).ToArray();
			TypeConverterAttribute converter = typeAttributes.OfType<TypeConverterAttribute>().FirstOrDefault();

			if (args.Length > 1 && converter == null)
			{
				foreach (Attribute attribute in table.GetCustomAttributes(type, args[1]))
					Console.WriteLine(Describe(attribute));
				return 0;
			}

			foreach (Attribute attribute in typeAttributes)
				Console.WriteLine(Describe(attribute));

			foreach (FeatureAttribute feature in typeAttributes.OfType<FeatureAttribute>())
			{
				DefaultInitializer initializer = Activator.CreateInstance(feature.FeatureProviderType) as DefaultInitializer;
				if (initializer == null)
					continue;
				ModelItem item = new ModelItem();
				initializer.InitializeDefaults(item);
				foreach (ModelProperty property in item.Properties)
					Console.WriteLine("New item: " + property.Name + " = " + property.ComputedValue);
			}

			if (args.Length > 1)
			{
				TypeConverter typeConverter = (TypeConverter)Activator.CreateInstance(Type.GetType(converter.ConverterTypeName));
				try
				{
					Console.WriteLine("Converted: " + (typeConverter.ConvertFrom(args[1]) ?? "no envelope"));
				}
				catch (Exception e)
				{
					Console.WriteLine("Not converted: " + e.Message);
					return 2;
				}
			}
			return 0;
		}

		static string Describe(Attribute attribute)
		{
			if (attribute is CategoryAttribute)
				return "Category: " + ((CategoryAttribute)attribute).Category;
			if (attribute is EditorAttribute)
				return "Editor: " + ((EditorAttribute)attribute).EditorTypeName.Split(',')[0];
			if (attribute is BrowsableAttribute)
				return "Browsable: " + ((BrowsableAttribute)attribute).Browsable;
			if (attribute is TypeConverterAttribute)
				return "Type converter: " + ((TypeConverterAttribute)attribute).ConverterTypeName.Split(',')[0];
			if (attribute is ToolboxCategoryAttribute)
				return "Toolbox category: " + ((ToolboxCategoryAttribute)attribute).CategoryPath;
			if (attribute is FeatureAttribute)
				return "Feature: " + ((FeatureAttribute)attribute).FeatureProviderType.FullName;
			return attribute.ToString();
		}
	}
}
