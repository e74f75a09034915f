// Stand-in for the designer API's property value editor: the base of the editors a plug-in names.
using System;
using System.ComponentModel;

namespace Microsoft.Windows.Design.PropertyEditing
{
    public class PropertyValueEditor
    {
        public static EditorAttribute CreateEditorAttribute(Type editorType)
        {
            return new EditorAttribute(editorType, typeof(PropertyValueEditor));
        }
    }
}
