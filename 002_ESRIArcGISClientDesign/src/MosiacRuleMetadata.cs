/*
 * Metadata for the mosaic rule type. SortValue and Viewpoint can expand into sub-properties, and
 * MosaicMethod and MosaicOperation use dedicated value editors. No member here is given a
 * category.
 */
using Microsoft.Windows.Design.Metadata;
using ESRI.ArcGIS.Client.Design.Properties;
using ESRI.ArcGIS.Client.Design.Types.Core;
using System.ComponentModel;
using Microsoft.Windows.Design.PropertyEditing;
using ESRI.ArcGIS.Client.Design.Editors;

namespace ESRI.ArcGIS.Client.Design
{
	internal class MosiacRuleMetadata : AttributeTableBuilder
	{
        public MosiacRuleMetadata()
        {
            base.AddCallback(PlatformTypes.MosaicRuleType, b =>
                {
                    b.AddCustomAttributes("SortValue", new TypeConverterAttribute(typeof(ExpandableObjectConverter)));
                    b.AddCustomAttributes("Viewpoint", new TypeConverterAttribute(typeof(ExpandableObjectConverter)));
                    // The two enum-like members each get their own editor type instead of the
                    // grid's default editor.
                    b.AddCustomAttributes("MosaicMethod", PropertyValueEditor.CreateEditorAttribute(typeof(MosaicMethodEditor)));
                    b.AddCustomAttributes("MosaicOperation", PropertyValueEditor.CreateEditorAttribute(typeof(MosaicOperationEditor)));
                });
        }
	}
}
