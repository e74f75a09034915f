using Microsoft.Windows.Design.PropertyEditing;

namespace ESRI.ArcGIS.Client.Design.Editors
{
	// The property editors that the metadata names. Their templates are WPF that the designer
	// shows; they are not part of this library.

	/// <summary>Browses map services for a dynamic layer's Url.</summary>
	public class ServiceBrowserEditor : PropertyValueEditor
	{
	}

	/// <summary>Browses map services for a tiled layer's Url.</summary>
	public class ServiceBrowserEditorTiledLayer : PropertyValueEditor
	{
	}

	/// <summary>Browses feature services for a feature layer's Url.</summary>
	public class ServiceBrowserEditorFeatureLayer : PropertyValueEditor
	{
	}

	/// <summary>Picks a mosaic rule's method.</summary>
	public class MosaicMethodEditor : PropertyValueEditor
	{
	}

	/// <summary>Picks a mosaic rule's operation.</summary>
	public class MosaicOperationEditor : PropertyValueEditor
	{
	}
}
