/*
 * Runs when a map is created in the designer and sets its Background to White through the
 * Background identifier inherited from Control.
 */
using Microsoft.Windows.Design.Model;
using ESRI.ArcGIS.Client;
using Microsoft.Windows.Design.PropertyEditing;
using ESRI.ArcGIS.Client.Design.Common;
using ESRI.ArcGIS.Client.Design.Types.Core;

namespace ESRI.ArcGIS.Client.Design.DefaultInitializers
{
    internal class MapDefaultInitializer: DefaultInitializer
    {
        public override void InitializeDefaults(ModelItem item)
        {
            //Background = "White"
            item.Properties[MyPlatformTypes.Map.BackgroundProperty].SetValue("White");

        }
    }
}
