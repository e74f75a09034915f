/*
 * Toolbox category paths, built as the ESRI root plus slash-separated subcategories.
 */
namespace ESRI.ArcGIS.Client.Design.Common
{
    internal static class ToolboxCategoryPaths
    {
        public const string ESRI = "ESRI";
        public const string Layers = ESRI + "/Layers";
        public const string Symbols = ESRI + "/Symbols";
    }
}
