/*
 * Type converter for envelope properties. It accepts either a list-separated string of four
 * numbers or whatever the base expandable converter handles, so the property can be typed as text
 * and also expanded.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using ESRI.ArcGIS.Client.Design.Types.Core;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Design.Common;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;

namespace ESRI.ArcGIS.Client.Design
{
    internal class ExpandableEnvelopeConverter : ExpandableObjectConverter
    {
         public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            if (sourceType == typeof(string))
                return true;
            return base.CanConvertFrom(context, sourceType);
        }

         public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
         {
             if (value is string)
                 return convertFromString(value as string);
             return base.ConvertFrom(context, culture, value);
         }

         /// <summary>
         /// A null, empty or all-whitespace string yields null instead of an envelope.
         /// </summary>
         private object convertFromString(string text)
         {
             if (text == null)
                 return null;
             string complete = text.Trim();
             if (complete.Length == 0)
             {
                 return null;
             }
             else
             {
                 CultureInfo invariant = CultureInfo.InvariantCulture;
                 // The invariant list separator is a comma, so input is read the same way under
                 // any user culture.
                 char separator = invariant.TextInfo.ListSeparator[0];
                 string[] parts = complete.Split(separator);
                 double[] values = new double[parts.Length];
                 // Every part is parsed before the count is checked. A part that is not a number
                 // therefore fails in double.Parse before the four-value check runs.
                 for (int i = 0; i < parts.Length; ++i)
                     values[i] = double.Parse(parts[i], invariant);
                 if (values.Length != 4)
                     throw new ArgumentException("Input string was not in a correct format", "XMin,YMin,XMax,YMax");
                 // Example: "0, 0, 10, 20" splits into four parts, which parse with their spaces,
                 // and gives an envelope with XMin 0, YMin 0, XMax 10, YMax 20.
                 return PlatformTypes.Envelope(values[0], values[1], values[2], values[3]);
             }
         }
    }
}
